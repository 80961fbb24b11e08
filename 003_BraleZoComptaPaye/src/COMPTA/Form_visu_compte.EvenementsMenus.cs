/*
 * Handles the UI events of the account view form. The amount box in the toolbar shows a hint menu
 * while it has focus. Clicking a grid cell while a filter is typed clears the filter and returns
 * to that row. The "letter all" item is shown or hidden from the period balance label, and menu
 * items call the form's own methods. Most handlers catch any exception and pass its text, with the
 * current company name and version, to RecupErreur.ClassErreur.Erreur.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_compte : Form
    {
        private void Montant_toolStripTextBox1_Enter(object sender, EventArgs e)
        {
            try
            {
                montant_toolStripTextBox1.BackColor = System.Drawing.Color.Orange;
                montant_toolStripTextBox1.SelectAll();
                // The hint names the keys for each filter: Enter for amount, PageDown for
                // reference, PageUp for label. It is shown in contextMenuStrip2, 10 px from the
                // form's left edge and 30 px below the top of the toolbar.
                pointéToolStripMenuItem.Text = " Appuyez sur \"Entrée\" pour filtrer sur montant, \"PgeDown\" pour filtrer sur référence, \"PgeUp\" sur libellé";
                contextMenuStrip2.Show(this, 10, toolStrip1.Top + 30);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+ Class_variables_publiques._version_cours);
            }
        }

        private void Montant_toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                montant_toolStripTextBox1.BackColor = System.Drawing.Color.White;
                // Closing the hint menu on Leave pairs with the Show in the Enter handler, so the
                // hint stays up only while the box has focus.
                contextMenuStrip2.Close();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_variables_publiques._version_cours);
            }
        }

        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
        }

        private void UltraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            // A click only resets the view when filter text is present. Otherwise it leaves the
            // grid as it is. The index passed on is the clicked row's index in the grid as
            // currently shown.
            if (montant_toolStripTextBox1.Text.Trim().Length > 0)
            {
                int index = e.Cell.Row.Index;
                ReactiverLigne(index);
            }
        }

        private void ReactiverLigne(int index)
        {
            try
            {
                // The box and rech are emptied before Filtrer_montant is called, so the refilter
                // runs with no criteria.
                montant_toolStripTextBox1.Text = "";
                rech = "";
                Filtrer_montant();
                // After the refilter, the row at the same index becomes active and is scrolled to
                // the top of the visible region.
                ultraGrid1.ActiveRow = ultraGrid1.Rows[index];
                ultraGrid1.ActiveRowScrollRegion.FirstRow = ultraGrid1.ActiveRow;
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_variables_publiques._version_cours);
            }
        }

        private void ToutLettrerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToutLettrer();
        }

        private void Per_solde_ultraLabel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The item is visible only when the balance converts to zero once the CR and DB
                // suffixes are removed. For example, "0,00 CR" gives 0, so it is shown, while
                // "12,50 DB" or an empty label hides it. Text that does not convert goes to the
                // catch block and leaves visibility unchanged.
                if (per_solde_ultraLabel.Text.Trim().Length == 0)
                {
                    toutLettrerToolStripMenuItem.Visible = false;
                }
                else if (System.Convert.ToDecimal(per_solde_ultraLabel.Text.Replace("CR", "").Replace("DB", "")) == 0m)
                {
                    toutLettrerToolStripMenuItem.Visible = true;
                }
                else
                {
                    toutLettrerToolStripMenuItem.Visible = false;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_variables_publiques._version_cours);
            }
        }

        private void Form_visu_compte_SizeChanged(object sender, EventArgs e)
        {
        }

        private void ultraGrid1_SizeChanged(object sender, EventArgs e)
        {
            ModifierTaille();
        }

        private void voirLaFactureOriginaleF9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VoirFacOrigine();
        }

        private void ChangerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangerDeCompte();
        }

        /// <summary>
        /// This handler and the previous one call the same ChangerDeCompte method.
        /// </summary>
        private void modifierLeComptectrlCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangerDeCompte();
        }

        private void LettrerctrlLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LettrerSelection();
        }

        private void AfficherLesDatesDeSaisieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Unhides the ec_date_util, ec_date_let and ec_util columns of band 0. A column
                // key missing from the layout throws and is logged.
                ultraGrid1.DisplayLayout.Bands[0].Columns["ec_date_util"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ec_date_let"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ec_util"].Hidden = false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_variables_publiques._version_cours);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and when it exists.
            // Base disposal runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
