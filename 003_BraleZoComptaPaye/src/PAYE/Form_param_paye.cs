/*
 * Edits the single row of infos_paye in a grid and saves it. Charger loads the row into dt_infos,
 * adding a blank row if the table is empty. Enregistrer reads that same row and writes it back
 * with an update or an insert, then refreshes Class_infos_paye and reloads. The toolbar buttons
 * open the other payroll parameter tables as modal dialogs. VerifGrilleCoeffs is static and only
 * checks whether the coefficient table has any rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Paramétrage de la paye : la ligne de infos_paye (codes et options de la société pour la
    /// paye, lus par Class_infos_paye), et l'accès aux tableaux de paramètres de la paye (grille
    /// d'ancienneté, coefficients conventionnels, retraites complémentaires, taux de cotisations).
    /// </summary>
    public partial class Form_param_paye : Form
    {
        /// <summary>
        /// Shared by Charger and Enregistrer. Enregistrer reads Rows[0], which Charger guarantees
        /// exists.
        /// </summary>
        DataTable dt_infos = new DataTable();

        public Form_param_paye()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Vrai quand le tableau des coefficients et salaires minimum conventionnels a au moins une
        /// ligne (le salaire de base ou la prime d'ancienneté peuvent en être tirés).
        /// </summary>
        public static bool VerifGrilleCoeffs()
        {
            try
            {
                ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
                bd.Cmd.CommandText = "select count(*) from salaire_mini_conv_coef_montant";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // count(*) always returns exactly one row. Convert.ToInt32 accepts whatever
                // numeric type the provider returns for it.
                return Convert.ToInt32(dt.Rows[0][0]) > 0;
            }
            catch (Exception ex)
            {
                // Any error is logged and reported as false, so a failed connection looks the same
                // as an empty table.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        private void Form_param_paye_Load(object sender, EventArgs e)
        {
            Charger();
        }

        void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from infos_paye";
                // A fresh table on each load keeps a reload from merging with the rows already
                // loaded.
                dt_infos = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_infos);
                // Une seule ligne de paramètres : elle est créée vide au premier enregistrement.
                if (dt_infos.Rows.Count == 0)
                {
                    dt_infos.Rows.Add(dt_infos.NewRow());
                }
                ultraGrid1.DataSource = dt_infos;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Enregistrer()
        {
            try
            {
                // This commits any cell still being edited into dt_infos; without it, the last
                // change would not be saved.
                ultraGrid1.UpdateData();
                ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
                // The connection is opened by hand here because ExecuteScalar and ExecuteNonQuery
                // need an open connection.
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "select count(*) from infos_paye";
                // Existence is checked in the database, not in dt_infos, because Charger may have
                // added a blank row that was never saved.
                bool existe = Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0;
                string colonnes = "", valeurs = "", affectations = "";
                DataRow r = dt_infos.Rows[0];
                // Every column becomes a parameter with the same name. For example, columns x and
                // y give "x,y", "@x,@y" and "x=@x,y=@y".
                foreach (DataColumn c in dt_infos.Columns)
                {
                    colonnes += (colonnes == "" ? "" : ",") + c.ColumnName;
                    valeurs += (valeurs == "" ? "" : ",") + "@" + c.ColumnName;
                    affectations += (affectations == "" ? "" : ",") + c.ColumnName + "=@" + c.ColumnName;
                    bd.AjouterParam("@" + c.ColumnName, r[c]);
                }
                if (existe)
                {
                    // There is no where clause, so the update sets every row of infos_paye.
                    bd.Cmd.CommandText = "update infos_paye set " + affectations;
                }
                else
                {
                    bd.Cmd.CommandText = "insert into infos_paye (" + colonnes + ") values (" + valeurs + ")";
                }
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // Les paramètres relus servent aux bulletins suivants.
                Class_infos_paye.Charger_infos_paye();
                MessageBox.Show("Enregistrement effectué avec succès !");
                // Reloading rebinds the grid to the values now stored in the database.
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void enregistrer_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void fermer_toolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void anciennete_toolStripButton_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            Form_grille_anciennete f = new Form_grille_anciennete();
            f.ShowDialog();
            f.Dispose();
        }

        private void coeffs_toolStripButton_Click(object sender, EventArgs e)
        {
            FormTableauCoeffsConvMini f = new FormTableauCoeffsConvMini();
            f.ShowDialog();
            f.Dispose();
        }

        private void retraite_toolStripButton_Click(object sender, EventArgs e)
        {
            retraite_complementaire.Form_retraite_complementaire f = new retraite_complementaire.Form_retraite_complementaire();
            f.ShowDialog();
            f.Dispose();
        }
    }
}
