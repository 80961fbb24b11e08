/*
 * Shows tyre speed indexes in an editable grid bound to a dataset table, which a table adapter
 * fills and saves. Load fills the table and records the highest id. Adding a row gives it the next
 * id from that counter, and saving commits the grid, writes through the adapter, then refills.
 * Typing in the search box filters the rows by label. Exceptions go to the shared error routine
 * instead of propagating.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Windows.Forms;
using Keys = System.Windows.Forms.Keys;

namespace BraleZo.GestionCommerciale.stocks.pneus
{
    public partial class Form_pn_indice_vitesse : Form
    {
        /// <summary>
        /// Highest pniv_id at the last fill, kept client-side. On an empty table it keeps its prior
        /// value, so the first new row gets 1.
        /// </summary>
        private int id_max;

        public Form_pn_indice_vitesse()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);

        }

        #region routine

        private void raz()
        {
            try
            {
                this.pneu_indice_vitesseTableAdapter.Fill(this.dataSet_4.pneu_indice_vitesse);
                if (dataSet_4.pneu_indice_vitesse.Rows.Count > 0)
                {
                    // The max aggregate selects the rows holding the top id, and the first one
                    // supplies it. The row-count check above keeps [0] from failing on an empty
                    // table.
                    this.id_max = Convert.ToInt32(dataSet_4.pneu_indice_vitesse.Select("pniv_id>=max(pniv_id)")[0]["pniv_id"]);

                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void filtrer()
        {
            try
            {
                // Doubling quotes keeps the filter literal valid, so "l'a" becomes like '%l''a%'.
                // Empty text gives '%%', which matches any non-null label.
                this.pneuindicevitesseBindingSource.Filter = " pniv_libelle like '%" + recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'";
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Nvo()
        {
            try
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();

                // Incremented before use, so with id_max 7 unsaved new rows get 8, then 9.
                this.id_max = this.id_max + 1;

                row.Cells["pniv_id"].Value = this.id_max;

                this.ultraGrid.Focus();
                // Activating the label cell and entering edit mode lets the user type the label at
                // once.
                row.Cells["pniv_libelle"].Activate();
                this.ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);

            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Enregistrer()
        {
            try
            {
                // Commits a cell still being edited to the dataset, otherwise the adapter would
                // not see that last edit.
                this.ultraGrid.UpdateData();
                this.pneu_indice_vitesseTableAdapter.Update(dataSet_4.pneu_indice_vitesse);
                // Refilling reloads saved rows and recomputes id_max.
                raz();
                // When the form is shown as a dialog, this closes it with OK.
                this.DialogResult = DialogResult.OK;

            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        #endregion

        #region utilisateur

        private void nvo_toolStripButton_Click(object sender, System.EventArgs e)
        {
            this.Nvo();
        }

        private void enr_toolStripButton_Click(object sender, System.EventArgs e)
        {
            this.Enregistrer();
        }

        private void Form_editeur_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // The form sees these shortcuts before the focused control because KeyPreview is
                // set.
                if (e.KeyCode == Keys.S && e.Control == true)
                {
                    Enregistrer();
                }
                else if (e.KeyCode == Keys.N && e.Control == true)
                {
                    this.Nvo();
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Form_editeur_Load(object sender, System.EventArgs e)
        {
            raz();


        }




        #endregion

        private void recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            this.filtrer();
        }

    }
}
