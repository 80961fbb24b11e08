/*
 * Event handlers for a reservation form with two Infragistics grids: a sales grid
 * (vente_ultraGrid) and a payments grid (reglt_ultraGrid1). Key presses and cell updates in the
 * sales grid drive line entry: a reference triggers an article lookup, then quantity, discount and
 * amount are entered and each row's Montant is recalculated. Calculer_total then sums every
 * Montant into the total, subtracts the deposit and the payment rows, and writes the remaining
 * balance. Several handlers use SendKeys to fire further grid events, so Enter and Tab presses
 * chain from one handler to the next. Most handlers catch exceptions and pass them to
 * ClassErreur.Erreur, tagged with the current company name and Program.maj.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.ComptaPaye;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using AutoUpdaterDotNET;
using System.Linq;
using System.IO.Ports;
using System.Security.Cryptography;
using OpenNETCF.Desktop.Communication;
using System.Net.Sockets;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public partial class Form_fiche_reservation_labo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the active row's Montant from a discount text, which is either a percentage
        /// ("10%") or an absolute amount. With PU 20 and Qté 3, "10%" gives 20*3*(100-10)/100 =
        /// 54.00 before Class_params.Arrondir is applied, and "5" gives 60-5 = 55.00. _calc_rem is
        /// cleared while the method runs and set back to true in finally, so any call made while
        /// one is already running does nothing.
        /// </summary>
        private void CalculRemise(string rem)
        {
            if (_calc_rem) {
                try {
                    _calc_rem = false;
                    // This return is inside the try block, so the finally block still sets
                    // _calc_rem back to true.
                    if (rem.Trim() == "")
                        return;
                    // Rows without an article (art_id null or DBNull) keep their Montant; the
                    // method only moves on to the tab step below.
                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value
                    && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                    {
                        if (rem.Contains("%"))
                        {
                            string pourcentage = rem.Replace("%", "");
                            // A percentage that cannot be parsed is swallowed here and Montant
                            // stays as it was. A bad absolute amount instead reaches the outer
                            // catch and is logged.
                            try
                            {
                                decimal p = Convert.ToDecimal(pourcentage);
                                decimal rr = Class_params.Arrondir(Math.Round((Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * ((new decimal(100)) - p)) / new decimal(100), 2, MidpointRounding.AwayFromZero));
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = rr;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            decimal r = Convert.ToDecimal(rem);
                            decimal res = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) - r, 2, MidpointRounding.AwayFromZero);
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = res;
                        }
                    }
                    // Leaves the Remise cell after the recalculation so that keyboard entry
                    // continues to the next column.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Remise")
                        SendKeys.Send("{TAB}");
                }
                catch (Exception ff)
                {
                    // The log text includes the active row index to locate the failing line.
                    BraleZo.RecupErreur.ClassErreur.Erreur("pb ligne : " + vente_ultraGrid.ActiveRow.Index.ToString() + "\n" + ff.ToString(), (Class_societe._nom_courant + " " + Program.maj));
                }
                finally { _calc_rem = true; }
            }
        }
        private void Calculer_total()
        {
            try
            {
                decimal total = 0;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    row.Cells["ligne"].Value = row.Index + 1;
                    // Empty or null amounts are skipped, so a row still being entered does not
                    // break the sum.
                    if (row.Cells["Montant"].Value != null && row.Cells["Montant"].Value.ToString().Trim() != "")
                        total += Convert.ToDecimal(row.Cells["Montant"].Value.ToString());
                }
                this.ttc_ultraMaskedEdit1.Value = total;
                decimal accompte = 0;
                if (this.accompte_ultraMaskedEdit1.Value != null && this.accompte_ultraMaskedEdit1.Value != DBNull.Value)
                    accompte = Convert.ToDecimal(this.accompte_ultraMaskedEdit1.Value);
                decimal reglt = 0;
                foreach (UltraGridRow row in this.reglt_ultraGrid1.Rows)
                {
                    if (row.Cells["rrc_montant"].Value != null && row.Cells["rrc_montant"].Value != DBNull.Value)
                        reglt += Convert.ToDecimal(row.Cells["rrc_montant"].Value);
                }
                this.reste_ultraMaskedEdit2.Value = total - accompte - reglt;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }
        /// <summary>
        /// The form starts from the state set up by Raz.
        /// </summary>
        private void Form_fiche_reservation_Load(object sender, System.EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+P prints, Ctrl+S saves with Enregistrer(false), and F3 (without
        /// Ctrl) calls Ticket.
        /// </summary>
        private void Form_fiche_reservation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else
                        if (e.KeyCode == Keys.S)
                            Enregistrer(false);
                }
                else
                    if (e.KeyCode == Keys.F3)
                        Ticket();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// The save button passes false to Enregistrer, as Ctrl+S does, while the validate button
        /// passes true.
        /// </summary>
        private void enr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Enregistrer(false);
        }

        /// <summary>
        /// Each activated cell is put straight into edit mode. Cells that cannot be edited are
        /// skipped with a Tab, so the cursor moves only through editable columns. None of this
        /// happens while ajout_ligne_auto is set.
        /// </summary>
        private void vente_ultraGrid_AfterCellActivate(object sender, System.EventArgs e)
        {
            try
            {
                this.vente_ultraGrid.Focus();
                if (!this.ajout_ligne_auto)
                {
                    if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    }
                    else
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void vente_ultraGrid_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                // Rows.Count already includes the new row, so this number matches the index + 1
                // numbering that Calculer_total applies.
                e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                e.Row.Cells["ligne"].Activate();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        /// <summary>
        /// Drives keyboard data entry in the sales grid: Enter moves through the columns per column
        /// key, Tab and PageUp are restricted, and Ctrl+minus or Ctrl+6 removes a line. The active
        /// cell is put into edit mode first so typed keys go into the cell.
        /// </summary>
        private void vente_ultraGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.CanEnterEditMode && !vente_ultraGrid.ActiveCell.IsInEditMode)
                    this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);

                if (e.KeyCode == Keys.Return)
                {
                    if (this.vente_ultraGrid.ActiveCell.Column.Key == "Libelle" && this.vente_ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        // Disables the Libelle column for the whole band, not just this row, once
                        // a non-empty label has been confirmed.
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.Disabled;
                        SendKeys.Send("{TAB}");
                    }
                    if (this.vente_ultraGrid.ActiveCell.Column.Key == "Qté" || this.vente_ultraGrid.ActiveCell.Column.Key == "Remise" ||
                            this.vente_ultraGrid.ActiveCell.Column.Key == "Montant" || this.vente_ultraGrid.ActiveCell.Column.Key == "PU")
                    {
                        // Dots typed in numeric columns become commas, so the stored text uses the
                        // comma decimal separator that the later Convert.ToDecimal calls receive.
                        this.vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }
                    if (this.vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                    {
                        // A filled reference starts the article lookup. An empty reference ends
                        // the sale, but only when the grid has more than one row.
                        if (this.vente_ultraGrid.ActiveCell.Text != "")
                            ChercherArt();
                        else
                            if (this.vente_ultraGrid.Rows.Count > 1)
                            FinVente();
                    }
                    else
                        if (this.vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                    {
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                        {
                            // Text that is not a number throws FormatException here, which the
                            // catch below reports as "Il faut entrer un nombre !".
                            if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                            {
                                this.vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text;
                                Calculer_montant(vente_ultraGrid.ActiveCell.Row.Index);
                                // After the amount is computed, focus goes to the Montant cell of
                                // the last row.
                                vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Montant"];
                            }
                            else
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                        }
                        else
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                    }
                    else
                        if (this.vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                    {
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                        {
                            this.vente_ultraGrid.ActiveCell.Value = this.vente_ultraGrid.ActiveCell.Text;
                            // For an article whose art_type in rech's rech_article table is "C", a
                            // zero amount sends the user back to Qté instead of starting a new
                            // line.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "C" && Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) == 0)
                            {
                                vente_ultraGrid.ActiveCell.Row.Cells["Qté"].Activate();
                            }
                            else
                            Nouvelle_ligne();
                        }
                        else
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                    }
                    else
                        if (this.vente_ultraGrid.ActiveCell.Column.Key == "PU")
                        SendKeys.Send("{TAB}");
                    }
                else
                    if (e.KeyCode == Keys.Tab)
                {
                    // An empty reference cannot be left with Tab unless the company type is
                    // "meuble".
                    if (this.vente_ultraGrid.ActiveCell.Column.Key == "Référence" && this.vente_ultraGrid.ActiveCell.Text.Trim() == "")
                    {
                        if (Class_societe._type_societe != "meuble")
                        {
                            e.SuppressKeyPress = true;
                        }
                    }
                }
                else
                    if (e.KeyCode == Keys.Prior  // page up
                        && this.vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                {
                    // PageUp from Qté jumps to the Remise cell, but only for users whose level is
                    // below 6.
                    if (Utilisateur.Class_user._niveau < 6)
                    {
                        this.vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                    }
                }
                else
                    if (e.Control)
                    {
                        if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.D6)
                        {
                            // Removes the line just before the last one, and only when the last
                            // row is active, at least two rows exist and the user level is below
                            // Class_params._niveau_echap. Example: with 3 rows and index 2 active,
                            // row 1 is deleted and the old last row (now index 1) gets Référence
                            // focus. Delete(false) shows no prompt, and BeforeRowsDeleted then
                            // skips its confirmation because DisplayPromptMsg is false.
                            if (Utilisateur.Class_user._niveau < Class_params._niveau_echap 
                                && this.vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1
                                && vente_ultraGrid.Rows.Count >= 2)
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Delete(false);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                                this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode, false, false);
                            }
                        }
                    }
            }
            catch (FormatException ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
                MessageBox.Show("Il faut entrer un nombre !");
                this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ff)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ff.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        /// <summary>
        /// Reacts to committed values on rows that have an article. Qté recomputes the line amount,
        /// Montant calls Calcul_PU and then the totals, and Remise applies the discount through
        /// CalculRemise.
        /// </summary>
        private void vente_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Row.Cells["art_id"].Value != null && e.Cell.Row.Cells["art_id"].Value != DBNull.Value)
                {
                    if (e.Cell.Column.Key == "Qté")
                    {
                        if (e.Cell.Row.Cells["art_id"].Value != null)
                        {
                            // A quantity above 10000 is treated as a barcode read into the wrong
                            // cell. The old quantity is restored, a new row receives the value as
                            // its reference, and the simulated Enter runs the reference lookup in
                            // vente_ultraGrid_KeyDown.
                            if (Convert.ToDouble(e.Cell.Value) > 10000)
                            {  // pb code barre
                                string chaine = e.Cell.Value.ToString();
                                e.Cell.Value = e.Cell.OriginalValue;
                                
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                this.vente_ultraGrid.Rows[this.vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = chaine;
                                SendKeys.Send("{ENTER}");
                            }
                            else
                            {
                                // A zero quantity is refused and editing resumes on the same cell;
                                // the return skips the later steps of this handler.
                                if (Convert.ToDecimal(e.Cell.Value) == 0)  // quantité nulle
                                {
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                    e.Cell.Activated = true;
                                    this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                    return;
                                }
                                else
                                    Calculer_montant(e.Cell.Row.Index);
                            }

                            int compteur_piece = 0;
                            foreach (UltraGridRow row in vente_ultraGrid.Rows)
                            {
                                if (row.Cells["Qté"].Value != null && row.Cells["Qté"].Value.ToString().Trim() != "")
                                {
                                    if (row.Cells["Qté"].Value.ToString().Contains(",") ||
                                        rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString().ToUpper() == "C")
                                        compteur_piece += 1;
                                    else
                                        compteur_piece += Convert.ToInt32(row.Cells["Qté"].Value.ToString());
                                }
                            }
                        }
                    }
                    else
                        if (e.Cell.Column.Key == "Montant")
                    {
                        // Editing Montant calls Calcul_PU for that row, then updates the form
                        // totals.
                        Calcul_PU(e.Cell.Row.Index);
                        Calculer_total();
                    }
                    else
                        if (e.Cell.Column.Key == "Remise")
                        CalculRemise(e.Cell.Text);
                }
            }
            catch (System.InvalidCastException)
            {
                MessageBox.Show("Il faut entrer un nombre !");
                e.Cell.Activated = true;
                this.vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ff)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ff.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void vente_ultraGrid_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            try
            {
                // Deleting sales lines changes the total and the remaining balance, so both are
                // recalculated.
                this.Calculer_total();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void vente_ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is replaced by a French Yes/No question, but only when a
                // prompt was requested. Programmatic deletions made with Delete(false) therefore
                // go through without asking.
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void accompte_ultraMaskedEdit1_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A deposit change updates only the remaining balance; the line amounts stay the
                // same.
                this.Calculer_total();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void valid_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Enregistrer(true);
        }

        private void suppr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Supprimer();
        }

        private void cli_ultraButton1_Click(object sender, System.EventArgs e)
        {
            Choix_client();
        }

        /// <summary>
        /// Enter in the client box acts as Tab and moves to the next control.
        /// </summary>
        private void cli_ultraTextEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void Ajout_reglt_button_Click(object sender, System.EventArgs e)
        {
            Ajout_reglt();
        }

        private void reglt_ultraGrid1_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
        }

        private void reglt_ultraGrid1_AfterRowsDeleted(object sender, System.EventArgs e)
        {
            // Removing a payment changes the remaining balance.
            Calculer_total();
        }


        private void reglt_ultraGrid1_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
        }

        private void reglt_ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Only changes to a payment amount affect the totals; other payment columns are
                // ignored here.
                if (e.Cell.Column.Key == "rrc_montant")
                {
                    Calculer_total();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void reglt_ultraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Unlike the sales grid, every payment deletion here asks for confirmation,
                // whether or not a prompt was requested.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce règlement ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        private void descr_toolStripButton_Click(object sender, EventArgs e)
        {
            Description();
        }
        /// <summary>
        /// Clicking any item of toolStrip1 runs Ticket, whichever item it is.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Ticket();
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
