/*
 * Event handlers for the commercial document entry form. They react to date changes, toolbar
 * clicks and grid keystrokes, edits, deletions and double-clicks by calling form methods such as
 * NvoLigne, ChercherArt, CalculMontantLigne, Remise_globale and Imprimer. Every handler that does
 * work inside its own body wraps it in try/catch and reports the exception text through
 * ClassErreur.Erreur, tagged with the current company name and Program.maj. The grid handlers pick
 * what to do from the active or edited cell's column key.
 */
using System;
using System.Drawing.Printing;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Data.SqlClient;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.Win.InterfaceCommerciale 
{
    /// <summary>Form SaisieCommercial.</summary>
    public partial class FormSaisieCommercial : Form
    {

        private void DateDocUltraDateTimeEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The validity date is kept one month after the document date. AddMonths clamps to
                // the end of the month, so 31 January gives 28 or 29 February.
                dateValidUltraDateTimeEditor.DateTime = dateDocUltraDateTimeEditor.DateTime.AddMonths(1);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Listdev_toolStripButton1_Click(object sender, EventArgs e)
        {
            ListeDevis();
        }

        private void Listbc_toolStripButton1_Click(object sender, EventArgs e)
        {
            ListeBons();
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F2 and F3 are tested before ActiveCell, so adding a line or a comment works even
                // when no cell is active.
                if (e.KeyCode == Keys.F2)
                {
                    NvoLigne();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    NvoCommentaire();
                }
                else if (ultraGrid.ActiveCell != null)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // Return on a non-empty art_libelle cell whose row's art_id text is not
                        // "0" starts the article lookup. Return on any other cell acts like Tab
                        // and moves to the next cell.
                        if (ultraGrid.ActiveCell.Column.Key == "art_libelle" && ultraGrid.ActiveCell.Text.Trim().Length > 0 && ultraGrid.ActiveRow.Cells["art_id"].Text != "0")
                        {
                            ChercherArt();
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Activating a cell puts it straight into edit mode. A cell that cannot be edited
                // is skipped by sending Tab.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // The Montant branch recomputes the line discount only when suremise is blank,
                // then HT, then the document total. The order matters because the total is
                // computed after the line's HT.
                if (e.Cell.Column.Key == "Montant")
                {
                    if (e.Cell.Row.Cells["suremise"].Text.Trim().Length == 0)
                    {
                        CalculRemiseLigne(e.Cell.Row);
                    }

                    CalculHT(e.Cell.Row);
                    CalculTotal();
                }
                else if (e.Cell.Column.Key == "Montant HT")
                {
                    // A change to Montant HT only recomputes this line's TTC. The document total
                    // is not recalculated here.
                    CalculTTC(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "Qté")
                {
                    // Clearing the quantity, Remise or suremise leaves the line amount unchanged.
                    // Only a non-blank value triggers CalculMontantLigne.
                    if (e.Cell.Text.Trim().Length > 0)
                    {
                        CalculMontantLigne(e.Cell.Row);
                    }
                }
                else if (e.Cell.Column.Key == "Remise")
                {
                    if (e.Cell.Text.Trim().Length > 0)
                    {
                        CalculMontantLigne(e.Cell.Row);
                    }
                }
                else if (e.Cell.Column.Key == "suremise")
                {
                    if (e.Cell.Text.Trim().Length > 0)
                    {
                        CalculMontantLigne(e.Cell.Row);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // While vider is set, rows are deleted without any question from this handler.
                // Otherwise the grid's built-in prompt is turned off and replaced by a Yes/No box,
                // and answering No cancels the deletion.
                if (!vider)
                {
                    e.DisplayPromptMsg = false;

                    if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimer cette ligne ?", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.Disposed == false)
                {
                    // This matches every column whose key contains "montant" in any case, so both
                    // Montant and Montant HT. Dots are turned into commas before the edit is
                    // committed, so "12.50" is stored as "12,50".
                    if (ultraGrid.ActiveCell.Text.Trim().Length > 0 && ultraGrid.ActiveCell.Column.Key.ToLower().Contains("montant"))
                    {
                        ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }

        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                // Double-clicking a Montant cell opens the line discount for that cell.
                // Double-clicking any other column does nothing.
                if (e.Cell.Column.Key == "Montant")
                {
                    Remise_ligne(e.Cell);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void TotalUltraLabel_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the total label applies a discount to the whole document.
            Remise_globale();
        }

        private void TypeDocComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected item is compared by reference with stfac, so only that exact object
                // counts as an invoice. An invoice is dated now and its date cannot be edited.
                if (typeDocComboBox.SelectedItem != null && typeDocComboBox.SelectedItem == (object)stfac)//facture
                {
                    dateDocUltraDateTimeEditor.DateTime = DateTime.Now ;
                    dateDocUltraDateTimeEditor.Enabled = false;
                    // Only companies of type "meuble" see the delivery code panel, and its
                    // selection is cleared each time an invoice is chosen.
                    if (Class_societe._type_societe == "meuble")
                    {
                        code_liv_panel1.Visible = true;
                        code_liv_comboBox1.SelectedItem = null;
                    }
                }
                else
                {
                        // Any other document type makes the date editable again. The date already
                        // shown is kept.
                        dateDocUltraDateTimeEditor.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Accompte_button1_Click(object sender, EventArgs e)
        {
            Accompte();
        }
    }
}
