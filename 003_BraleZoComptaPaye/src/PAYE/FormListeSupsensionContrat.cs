/*
 * Lists, edits and saves the contract suspensions of one employee's job, each row a start date, an
 * end date and a reason code. The constructor loads the stored rows into a DataTable bound to the
 * grid. The toolbar buttons add or delete grid rows, but the database changes only when saving.
 * Saving deletes every stored suspension of that employee and job and reinserts the kept rows in
 * one transaction, then reloads. A start after its end cancels the whole save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Suspensions du contrat d'un salarié pour un emploi (table suspension_contrat) : début, fin
    /// et code du motif, que la DSN déclare pour les périodes qu'elles recouvrent. Enregistrer
    /// remplace la liste de cet emploi.
    /// </summary>
    public partial class FormListeSupsensionContrat : Form
    {
        /// <summary>
        /// Together with num_emploi, this key filters the load, the delete and every insert, so a
        /// saved list always replaces exactly that employee's list for that job. Both are fixed for
        /// the life of the form.
        /// </summary>
        readonly int num_sala;
        readonly int num_emploi;
        /// <summary>
        /// Grid source. Charger replaces it with a fresh table on each load, so Enregistrer walks
        /// the last loaded rows plus the user's edits.
        /// </summary>
        DataTable dt = new DataTable();

        public FormListeSupsensionContrat(int num_sala, int num_emploi, string nom)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.num_sala = num_sala;
            this.num_emploi = num_emploi;
            Text = "Suspensions de contrat de " + nom;
            Charger();
        }

        /// <summary>
        /// Each call builds a new connection object from the shared settings, so Charger and
        /// Enregistrer never share a command or its parameters.
        /// </summary>
        ClassBD Bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        void Charger()
        {
            try
            {
                ClassBD bd = Bd();
                bd.Cmd.CommandText = "select sp_debut, sp_fin, sp_motif_code from suspension_contrat where sp_num_sala=@num_sala and sp_num_emploi=@num_emploi order by sp_debut";
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_emploi", num_emploi);
                // A new table, rather than a cleared one, so columns and row states from an
                // earlier load do not carry over.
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

        bool Enregistrer()
        {
            ClassBD bd = Bd();
            try
            {
                // Pushes any cell still being edited into dt before the rows are read. Without it,
                // the last typed value would be missed.
                ultraGrid1.UpdateData();
                bd.Cmd.Connection.Open();
                // The delete and the inserts run in one transaction. A failure or the date check
                // therefore leaves the stored list as it was.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_emploi", num_emploi);
                bd.Cmd.CommandText = "delete from suspension_contrat where sp_num_sala=@num_sala and sp_num_emploi=@num_emploi";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into suspension_contrat (sp_debut, sp_fin, sp_motif_code, sp_num_sala, sp_num_emploi) values (@sp_debut, @sp_fin, @sp_motif_code, @num_sala, @num_emploi)";
                foreach (DataRow r in dt.Rows)
                {
                    // Rows removed in the grid stay removed because the delete above already
                    // cleared them. Reading their columns would throw.
                    if (r.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // Une suspension sans dates ni motif n'est pas gardée.
                    if (r["sp_debut"] == DBNull.Value || r["sp_fin"] == DBNull.Value || r["sp_motif_code"].ToString().Trim() == "")
                    {
                        continue;
                    }
                    // Example: a start of 15/03 and an end of 10/03 rolls back everything,
                    // including rows inserted earlier in this loop, and returns false without
                    // reloading, so the edits stay on screen.
                    if (Convert.ToDateTime(r["sp_debut"]) > Convert.ToDateTime(r["sp_fin"]))
                    {
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("La date de début ne peut être postérieure à la date de fin !");
                        return false;
                    }
                    bd.AjouterParam("@sp_debut", r["sp_debut"]);
                    bd.AjouterParam("@sp_fin", r["sp_fin"]);
                    bd.AjouterParam("@sp_motif_code", r["sp_motif_code"]);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Reloading resets every row state to unchanged, so a second save starts again
                // from the stored rows.
                Charger();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back only when a transaction was begun on an open connection. An error
                // raised before BeginTransaction just closes the connection.
                if (bd.Trans != null && bd.Cmd.Connection.State == ConnectionState.Open)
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
            try
            {
                ultraGrid1.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void supprimer_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow != null)
                {
                    // Only the bound table changes here. The stored list follows on the next save.
                    ultraGrid1.ActiveRow.Delete(false);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void enregistrer_toolStripButton_Click(object sender, EventArgs e)
        {
            // The success message appears only when Enregistrer returns true, since its failure
            // paths already show their own message.
            if (Enregistrer())
            {
                MessageBox.Show("Enregistrement effectué avec succès !");
            }
        }
    }
}
