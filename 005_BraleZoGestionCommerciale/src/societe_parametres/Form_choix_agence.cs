/*
 * Shows the agence table in a grid, sorted by ag_nom_courant, and lets the user pick one row. On
 * load, Raz fills the table, and Selectionner copies the chosen row into the public fields.
 * Pressing Enter or double-clicking a row leads to Selectionner, which closes the dialog with OK.
 * The caller reads _agence_id and _agence_lib after the dialog returns.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using static BraleZo.ComptaPaye.Class_societe;
using static BraleZo.Utilisateur.Class_var;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class Form_choix_agence : Form
    {
        /// <summary>
        /// Set only by Selectionner. If the dialog closes through the empty-table path, they keep 0
        /// and "".
        /// </summary>
        public int _agence_id;
        public string _agence_lib = "";
        public Form_choix_agence()
        {
            InitializeComponent();

            Appliquer_couleur(this);
        }

        void Raz()
        {
            try
            {                
                this.agenceBindingSource.Sort = "ag_nom_courant asc";
                this.agenceTableAdapter.Fill(this.gestion_comm.agence);
                if (gestion_comm.agence.Rows.Count == 0)
                {
                    // With no agencies, the form ends at once with OK and no selection made.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),( _nom_courant + " " + Program.maj));
            }
        }

        void Selectionner()
        {
            try
            {
                // Without an active row, nothing is copied and the dialog stays open.
                if (ultraGrid.ActiveRow != null)
                {
                    _agence_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["ag_id"].Value);
                    _agence_lib = ultraGrid.ActiveRow.Cells["ag_nom_courant"].Value.ToString();
                    // Setting DialogResult closes the modal form only after both fields hold the
                    // row's values.
                    DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),( _nom_courant + " " + Program.maj));
            }
        }
        private void Form_choix_agence_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    // Makes the orange selected-row highlight follow keyboard and mouse
                    // activation, one row at a time.
                    ultraGrid.ActiveRow.Selected = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),( _nom_courant + " " + Program.maj));
            }
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Selectionner();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),( _nom_courant + " " + Program.maj));
            }
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                Selectionner();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),( _nom_courant + " " + Program.maj));
            }
        }
    }
}
