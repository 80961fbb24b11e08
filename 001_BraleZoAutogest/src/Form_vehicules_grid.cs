/*
 * Shows the vehicle table in a grid and turns the chosen row into a Class_vehicule for the caller.
 * The form is hidden rather than closed, so the same instance can be shown again, and the table is
 * reloaded each time it becomes visible. A double-click or Enter builds the vehicle, sets
 * DialogResult to OK and hides the form. A close by the user sets Cancel and hides it instead.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Liste des véhicules (vehicule_loc) ouverte par Form_vehicule : un double-clic ou Entrée
    /// choisit le véhicule (vehicule, DialogResult OK) ; la fermeture par l'utilisateur cache la
    /// fenêtre pour qu'elle serve encore.
    /// </summary>
    public partial class Form_vehicules_grid : Form
    {
        /// <summary>
        /// Holds the last chosen vehicle; it is replaced only when a selection succeeds.
        /// </summary>
        public Class_vehicule vehicule;

        public Form_vehicules_grid()
        {
            InitializeComponent();
        }

        private void Form_vehicules_grid_Load(object sender, EventArgs e)
        {
            try
            {
                VEHICULE_locTableAdapter.Fill(DataSet1.VEHICULE_loc);
            }
            catch (Exception ex)
            {
                // A fill error is reported through ClassErreur.Erreur and the form stays open.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Form_vehicules_grid_VisibleChanged(object sender, EventArgs e)
        {
            // La liste est relue à chaque affichage : Form_vehicule a pu créer ou modifier un véhicule.
            if (Visible)
            {
                Form_vehicules_grid_Load(sender, e);
            }
        }

        private static DateTime Date(UltraGridRow row, string colonne)
        {
            // An empty cell becomes Class_var.date_null; this includes a database null, since
            // DBNull gives "" as a string. Other values go through Convert.ToDateTime.
            return row.Cells[colonne].Value.ToString() == "" ? Class_var.date_null : Convert.ToDateTime(row.Cells[colonne].Value);
        }

        private static int Entier(UltraGridRow row, string colonne)
        {
            // Numbers follow the same rule: an empty cell gives 0, so an unset mileage reads as 0.
            return row.Cells[colonne].Value.ToString() == "" ? 0 : Convert.ToInt32(row.Cells[colonne].Value);
        }

        private void Selectionner_vehicule()
        {
            try
            {
                UltraGridRow row = vehicules_ultraGrid.ActiveRow;
                // With no active row, nothing is chosen and DialogResult is left unchanged.
                if (row == null)
                    return;
                // The arguments follow the constructor's order. vl_inactif counts as inactive only
                // for "O" or "o".
                vehicule = new Class_vehicule(Entier(row, "vl_num_vehic"), row.Cells["vl_immat"].Value.ToString(), row.Cells["vl_marque"].Value.ToString(),
                    row.Cells["vl_model"].Value.ToString(), row.Cells["vl_cat"].Value.ToString(), row.Cells["vl_dies"].Value.ToString(), Date(row, "vl_premimm"),
                    Entier(row, "vl_km"), row.Cells["vl_pret"].Value.ToString(), row.Cells["vl_dispo"].Value.ToString(), Date(row, "vl_contech"),
                    Entier(row, "vl_vidange"), Entier(row, "vl_distrib"), Entier(row, "vl_freinav"), Entier(row, "vl_freinar"), Entier(row, "vl_pneuav"),
                    Entier(row, "vl_pneuar"), Date(row, "vl_radiateur"), Date(row, "vl_essuig"), Entier(row, "vl_bougie"), Entier(row, "vl_kmhorsloc"),
                    row.Cells["vl_inactif"].Value.ToString().ToUpper() == "O");
                // If a conversion above throws, the catch reports it, and neither vehicule nor
                // DialogResult is set.
                DialogResult = DialogResult.OK;
                this.Hide();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void vehicules_ultraGrid_DoubleClickRow(object sender, EventArgs e)
        {
            Selectionner_vehicule();
        }

        private void vehicules_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Selectionner_vehicule();
            }
        }

        private void Form_vehicules_grid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close with no result yet is cancelled. The form is then hidden with
            // DialogResult Cancel so the instance stays usable. Any other close reason, or a
            // result already set, lets the form close.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }
    }
}
