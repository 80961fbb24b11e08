/*
 * Edits the whole elem_paye_repet table in one grid and writes it back as a block. Charger fills
 * the form-level table dt and binds it to the grid, and the add and delete buttons change dt
 * through the grid. Enregistrer empties the database table, inserts every kept row of dt in one
 * transaction, then reloads. Each database call builds its own ClassBD, so dt is the only state
 * the steps share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Eléments de paye répétitifs (table elem_paye_repet) : pour un salarié et un emploi, une
    /// rubrique reprise sur chaque paye entre deux dates (montant, heures, libellé). Enregistrer
    /// remplace toute la liste.
    /// </summary>
    public partial class Form_elem_paye_repet : Form
    {
        /// <summary>
        /// Enregistrer writes back exactly what this table holds, so any row missing from it is
        /// gone after the next save.
        /// </summary>
        DataTable dt = new DataTable();

        public Form_elem_paye_repet()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        /// <summary>
        /// Builds a new ClassBD from the connection settings in Class_var on every call, so each
        /// load or save has its own command and connection.
        /// </summary>
        ClassBD Bd()
        {
            return new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
        }

        void Charger()
        {
            try
            {
                ClassBD bd = Bd();
                bd.Cmd.CommandText = "select epr_sal, epr_emploi, epr_rub, epr_libelle, epr_debut, epr_fin, epr_dat1, epr_dat2, epr_heures, epr_montant, epr_fix " +
                    "from elem_paye_repet order by epr_sal, epr_emploi, epr_rub";
                // A fresh table on each load drops unsaved edits and resets row states.
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Ajouter()
        {
            try
            {
                ultraGrid1.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Supprimer()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null)
                {
                    // The false argument skips the grid's confirmation prompt. A row read from the
                    // base stays in dt marked Deleted until the next save.
                    ultraGrid1.ActiveRow.Delete(false);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        bool Enregistrer()
        {
            ClassBD bd = Bd();
            try
            {
                // Pushes a cell still in edit into dt, otherwise the last typed value would not be
                // saved.
                ultraGrid1.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                // Emptying and refilling happen in one transaction, so if any insert fails the
                // delete is rolled back too.
                bd.Cmd.CommandText = "delete from elem_paye_repet";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into elem_paye_repet (epr_sal, epr_emploi, epr_rub, epr_libelle, epr_debut, epr_fin, epr_dat1, epr_dat2, epr_heures, epr_montant, epr_fix) " +
                    "values (@epr_sal, @epr_emploi, @epr_rub, @epr_libelle, @epr_debut, @epr_fin, @epr_dat1, @epr_dat2, @epr_heures, @epr_montant, @epr_fix)";
                foreach (DataRow r in dt.Rows)
                {
                    // Reading the fields of a deleted DataRow throws, so these rows are skipped
                    // first.
                    if (r.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // Une ligne sans salarié ni rubrique n'est pas gardée.
                    if (r["epr_sal"].ToString().Trim() == "" || r["epr_rub"].ToString().Trim() == "")
                    {
                        continue;
                    }
                    // Parameter names come from dt's column names, so the select in Charger and
                    // this insert must list the same columns.
                    foreach (DataColumn c in dt.Columns)
                    {
                        bd.AjouterParam("@" + c.ColumnName, r[c]);
                    }
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
                Charger();
                return true;
            }
            catch (Exception ex)
            {
                // Trans is still null when the failure comes before BeginTransaction, for example
                // when the connection cannot open.
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        private void ajouter_toolStripButton_Click(object sender, EventArgs e)
        {
            Ajouter();
        }

        private void supprimer_toolStripButton_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void enregistrer_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}
