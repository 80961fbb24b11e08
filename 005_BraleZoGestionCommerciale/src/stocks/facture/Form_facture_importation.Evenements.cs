/*
 * Event handlers for an import purchase invoice entry form. Enter in the grid commits the typed
 * text, then moves the cursor with a simulated Tab or calls the form's own line and invoice
 * methods. AfterCellActivate opens each activated cell for editing. AfterCellUpdate derives the
 * dependent amounts and unit prices, splits quantities over child rows and limit-date rows, and
 * refreshes totals. The init flag turns off all of that derivation. pu_ultraCheckEditor1 sets
 * which way prices flow: unchecked, amounts drive unit prices; checked, unit prices drive amounts.
 * _taux_change is the rate cell updates use, and it is refreshed when the rate field loses focus.
 */
using System;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionFacture;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Excel;
using Infragistics.Win.CalcEngine;

using BraleZo.Cashlogy;
using BraleZo.Printings;
using Infragistics.Win.Misc;
using System.Diagnostics.Eventing.Reader;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.facture

{
    public partial class Form_facture_importation:Form

    {
        /// <summary>
        /// Handles Enter only, chosen by the key of the active column. Each branch converts the
        /// cell text, then moves the cursor by sending Tab, activating a chosen cell, or calling
        /// Ajouter_ligne, ChercherArt or Fin_fac. Any exception, including a failed decimal parse
        /// or a division by zero, goes to the catch at the end.
        /// </summary>
        private void Vente_ultraGrid_KeyDown(object sender, KeyEventArgs e) {
            try
            {
                if (vente_ultraGrid.ActiveCell!=null&&(e.KeyCode==Keys.Return))
                   
                    {

                    // Stops the grid from also handling Enter itself, so the only cursor movement
                    // is the one each branch below makes.
                    e.SuppressKeyPress=true;

                    if (vente_ultraGrid.ActiveCell.Column.Key=="Colis")
                        SendKeys.Send("{TAB}"); 
					else if (vente_ultraGrid.ActiveCell.Column.Key=="Référence")
                        {

                        // A filled reference starts the article lookup. An empty reference on a
                        // grid with more than one row ends the invoice, so an empty new line at
                        // the end works as "done". With a single row nothing happens.
                        if (vente_ultraGrid.ActiveCell.Text!="")
                            ChercherArt();
						else if (vente_ultraGrid.Rows.Count>1)
                                Fin_fac();
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key=="Qté")
                        {

                        // Band 0 holds the article lines. Band 1 holds the child rows whose
                        // quantities must add up to the parent line's quantity.
                        if (vente_ultraGrid.ActiveCell.Band.Index==0)
                            {

                            // The dot is turned into a comma before Convert.ToDecimal, which
                            // parses with the current culture, so "2.5" is read as 2,5 under a
                            // comma-decimal culture. Writing Value also runs the Qté branch of
                            // AfterCellUpdate.
                            vente_ultraGrid.ActiveCell.Value=Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                            // Without an article id the cursor goes back to the ligne cell. With
                            // one, a zero quantity is refused and the cursor stays put.
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value!=null)
                                {

                                if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text)!=0)
                                    SendKeys.Send("{TAB}");
								else
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            }
                            else
                                vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }
                        else if (vente_ultraGrid.ActiveCell.Band.Index==1)
                            {

                            // An untagged child row just moves on. A tagged row is checked against
                            // the parent quantity. AfterCellUpdate sums only untagged rows and
                            // writes that sum into the band's last row.
                            if (vente_ultraGrid.ActiveRow.Tag==null)
                                SendKeys.Send("{TAB}");
							else if (vente_ultraGrid.ActiveCell.Value!=null&&vente_ultraGrid.ActiveCell.Value!=DBNull.Value)
                                {

                                decimal quanBande=Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value);
                                // The parent is looked up by its index among the top-level rows,
                                // which is the same as ParentRow for a band 0 parent.
                                decimal quanArtic=Convert.ToDecimal(vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.ParentRow.Index].Cells["Qté"].Value);

                                // Example: parent Qté 10 and a child total of 10 adds a new line.
                                // A total of 9 shows the message and leaves the cursor where it
                                // is.
                                if (quanBande==quanArtic)
                                    Ajouter_ligne();
								else
                                    MessageBox.Show("La somme des quantités par taille et couleur n'est pas la même que la quantité globale!\nVous devez les faire correspondre avant de continuer.");
                            }

                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key=="mt_ht_origine")
                        {

                        // mt_ht_origine is the line amount in the invoice's currency. It is parsed
                        // the same dot-to-comma way as the quantity.
                        vente_ultraGrid.ActiveCell.Value=Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                        if (Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value)!=0)
                            {
                            // Converts the amount with the rate typed in the rate field, not with
                            // _taux_change: 100 at rate 2 gives 50.00. A zero rate throws before
                            // anything is written.
                            vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value=Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value)*(1/Convert.ToDecimal(taux_change_ultraMaskedEdit1.Value)), 2, MidpointRounding.AwayFromZero);
                            // Origin unit price equals the amount divided by the quantity, rounded
                            // half away from zero: 100 / 3 gives 33.33.
                            vente_ultraGrid.ActiveRow.Cells["puaorig"].Value=(Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value)/Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text), 2, MidpointRounding.AwayFromZero));

                            // A new line is added straight away only on the last row, with no
                            // eco-tax column shown and a rate of exactly 1. In every other case
                            // the cursor tabs on to the next field to fill.
                            if ((vente_ultraGrid.ActiveRow.Index==vente_ultraGrid.Rows.Count-1)&&(vente_ultraGrid.DisplayLayout.Bands[0].Columns["ecotaxeunit"].Hidden)&&(Convert.ToDecimal(taux_change_ultraMaskedEdit1.Value)==1))
                                {

                                // Visible child rows under this line take priority, so the cursor
                                // goes into them before a new line is created.
                                if ((!vente_ultraGrid.DisplayLayout.Bands[1].Hidden) && (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count>0))
                                    SendKeys.Send("{TAB}");
								else
                                    Ajouter_ligne();
                            }
                            else
                                SendKeys.Send("{TAB}");

                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key=="Puaht")
                        {

                        // Unit prices can only be typed in checked mode. Enter then moves down to
                        // the same column on the next row, so prices are entered column by column.
                        // On the last row the cursor stays.
                        if (pu_ultraCheckEditor1.Checked)
                        {
                            vente_ultraGrid.ActiveCell.Value=Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                            if (vente_ultraGrid.ActiveCell.Row.Index<vente_ultraGrid.Rows.Count-1)
                                vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.Index+1].Cells["Puaht"].Activate();

                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key=="puaorig")
                        {

                        if (pu_ultraCheckEditor1.Checked)
                        {
                            vente_ultraGrid.ActiveCell.Value=Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                            if (vente_ultraGrid.ActiveCell.Row.Index<vente_ultraGrid.Rows.Count-1)
                                vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.Index+1].Cells["puaorig"].Activate();

                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key=="Mt. HT")
                        {

                        // Mt. HT is the amount in the working currency. Typing it on a row that is
                        // not the last sends the cursor to the ligne cell of the last row.
                        vente_ultraGrid.ActiveCell.Value=Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                        // Only the last row may add a new line, and only when neither child rows
                        // nor the eco-tax column still need to be filled.
                        if (vente_ultraGrid.ActiveRow.Index==vente_ultraGrid.Rows.Count-1)
                            {

                            //Si on a des id des date et des écotaxes
                            if ((( !vente_ultraGrid.DisplayLayout.Bands[1].Hidden) && (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count>0))||(!vente_ultraGrid.DisplayLayout.Bands[0].Columns["ecotaxeunit"].Hidden))
                                SendKeys.Send("{TAB}");
							else
                                Ajouter_ligne();
                        }
                        else
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["ligne"].Activate();
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key=="ecotaxeunit")
                        {

                        // A blank eco-tax is left blank rather than parsed, because
                        // Convert.ToDecimal of an empty string would throw.
                        if (vente_ultraGrid.ActiveCell.Text.Trim()!="")
                            vente_ultraGrid.ActiveCell.Value=Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));


                        if (vente_ultraGrid.ActiveRow.Index==vente_ultraGrid.Rows.Count-1)
                            {

                            if ((!vente_ultraGrid.DisplayLayout.Bands[1].Hidden) && (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count>0))
                                SendKeys.Send("{TAB}");
							else
                                Ajouter_ligne();
                        }
                        else
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["ligne"].Activate();
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key=="mt_tva")
                        {

                        // Same as the eco-tax column: a blank VAT amount is kept, and the cursor
                        // moves the same way.
                        if (vente_ultraGrid.ActiveCell.Text.Trim()!="")
                            vente_ultraGrid.ActiveCell.Value=Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                        if (vente_ultraGrid.ActiveRow.Index==vente_ultraGrid.Rows.Count-1)
                            {

                            if ((!vente_ultraGrid.DisplayLayout.Bands[1].Hidden) && (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count>0))
                                SendKeys.Send("{TAB}");
							else
                                Ajouter_ligne();

                        }
                        else
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["ligne"].Activate();
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key=="adl_qte")
                        {

                        // A limit-date quantity that is filled moves the cursor to the date cell
                        // of the same row. An empty one leaves the cursor in place.
                        if (vente_ultraGrid.ActiveCell.Text.Trim().Length>0)
                            {

                            vente_ultraGrid.ActiveCell=vente_ultraGrid.ActiveCell.Row.Cells["adl_date"];

                        }

                    }

                }
            }
            catch (Exception err)
                {

                // Every handler in this form reports errors this way, passing the full exception
                // text and the current company name with Program.maj.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Opens an editable cell as soon as it is activated, so typing goes straight into it. A
        /// cell that cannot be edited is passed over with a Tab, which activates the next cell and
        /// runs this handler again.
        /// </summary>
        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e) {
            try
            {
                if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
				else
                    SendKeys.Send("{TAB}");
            }
            catch (Exception err)
                {

                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Derives dependent values after a cell changes. Nothing runs while init is true, so
        /// loading data does not set off recalculation or message boxes.
        /// </summary>
        private void Vente_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e) {

            if (!init)
                {
                try
                {
                    if (e.Cell.Band.Index==0)
                        {

                        // art is rebuilt from the row's article id so the quantity check below can
                        // read art_code_gestion.
                        if (e.Cell.Row.Cells["art_id"].Value!=DBNull.Value)
                            art=new ClassArticle(Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value), false, null);

                        if (!init)
                            {

                            if ((e.Cell.Column.Key=="Qté")&&(e.Cell.Row.Cells["art_id"].Value!=null))
                                {

                                // Zero quantities are refused only when art_code_gestion is
                                // anything other than "N". The return also skips the limit-date
                                // copy below, and the cell is reopened for editing.
                                if (art.art_code_gestion!="N")
                                    {

                                    if (Convert.ToDecimal(e.Cell.Value)==0)
                                        {

                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                        e.Cell.Activated=true;
                                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                        return;
                                    }

                                    // When PU is filled, Mt. HT = Qté × PU, rounded half away from
                                    // zero: 3 × 12.505 gives 37.52. The origin amount is set to
                                    // the same value only at rate 1, where both currencies match.
                                    if ((e.Cell.Row.Cells["PU"].Value!=DBNull.Value)&&(e.Cell.Row.Cells["PU"].Value.ToString().Trim()!="")&&(e.Cell.Value!=DBNull.Value))
                                        {

                                        if (Convert.ToDecimal(taux_change_ultraMaskedEdit1.Value)==1)
                                            e.Cell.Row.Cells["mt_ht_origine"].Value=Math.Round(Convert.ToDecimal(e.Cell.Value)*Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);

                                        e.Cell.Row.Cells["Mt. HT"].Value=Math.Round(Convert.ToDecimal(e.Cell.Value)*Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                                // With limit dates on, the line quantity is copied into the first
                                // date row in three cases: that row is blank, it is the only date
                                // row, or there are two rows and the second is blank. Example: one
                                // date row holding 5, then Qté changed to 8, so the row becomes 8.
                                if ((Class_params.dateLimite)&&((e.Cell.Row.ChildBands["bandDL"].Rows[0].Cells["adl_qte"].Text.Trim().Length==0)||(e.Cell.Row.ChildBands["bandDL"].Rows.Count==1)||((e.Cell.Row.ChildBands["bandDL"].Rows.Count==2)&&(e.Cell.Row.ChildBands["bandDL"].Rows[1].Cells["adl_qte"].Text.Trim().Length==0))))
                                    e.Cell.Row.ChildBands["bandDL"].Rows[0].Cells["adl_qte"].Value=e.Cell.Value;

                            }
                            else if (e.Cell.Column.Key=="mt_ht_origine")
                                {

                                // In unchecked mode the origin amount drives the rest. In checked
                                // mode puaorig writes this cell instead, and skipping here keeps
                                // the two from recomputing each other.
                                if (!pu_ultraCheckEditor1.Checked)
                                    {

                                    if (e.Cell.Value!=DBNull.Value)
                                        {
                                        // Uses _taux_change, the rate saved when the rate field
                                        // was last left: 120 at 1.2 gives 100.00.
                                        e.Cell.Row.Cells["Mt. HT"].Value=Math.Round(Convert.ToDecimal(e.Cell.Value)*(1/_taux_change), 2, MidpointRounding.AwayFromZero);
                                        e.Cell.Row.Cells["puaorig"].Value=(Math.Round(Convert.ToDecimal(e.Cell.Value)/Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Text), 2, MidpointRounding.AwayFromZero));
                                    }
                                }
                            }
                            else if (e.Cell.Column.Key=="Mt. HT")
                                {

                                // In unchecked mode the HT amount drives the HT unit price, and
                                // totals are recalculated after a change. Companies of type
                                // "vetement" skip that recalculation.
                                if (!pu_ultraCheckEditor1.Checked)  
                                    {

                                    if ((e.Cell.Value!=DBNull.Value)&&(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value!=DBNull.Value)&&Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value)!=0)
                                        {

                                        // Guarded against an empty or zero quantity. Example: 100
                                        // / 8 gives 12.50.
                                        decimal mttt=Math.Round(Convert.ToDecimal(e.Cell.Value)/Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero);
                                        vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Puaht"].Value=mttt;

                                        // A negative unit price is only reported. The computed
                                        // value stays in the cell.
                                        if (mttt<0)
                                            MessageBox.Show("Vous ne pouvez pas avoir un prix d'achat négatif !!!");

                                    }

                                    // Calcul les totaux si c'est autre chose qu'un vêtement
                                    if (e.Cell.Value!=e.Cell.OriginalValue&&"vetement"!=Class_societe._type_societe)
                                        CalculTotaux();
                                }
                            }
                            else if (e.Cell.Column.Key=="Puaht")
                                {

                                // In checked mode the unit price drives the amount, the reverse of
                                // the Mt. HT branch: 12.50 × 8 gives 100.00.
                                if (pu_ultraCheckEditor1.Checked)
                                {

                                    // Calcul le montant HT
                                    if ((e.Cell.Value!=DBNull.Value)&&(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value!=DBNull.Value)&&Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value)!=0)
                                        {

                                        vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. HT"].Value=Math.Round(Convert.ToDecimal(e.Cell.Value)*Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero);
                                    }

                                    // Calcul les totaux si c'est autre chose qu'un vêtement
                                    if (e.Cell.Value!=e.Cell.OriginalValue&&"vetement"!=Class_societe._type_societe)
                                        CalculTotaux();
                                }
                            }
                            else if (e.Cell.Column.Key=="puaorig")
                                {

                                if (pu_ultraCheckEditor1.Checked)
                                {
                                    if (e.Cell.Value!=DBNull.Value)
                                    {
                                        // The origin amount is set only when the quantity is
                                        // filled and non-zero: 10 × 4 gives 40.00.
                                        if ((vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value!=DBNull.Value)&&Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value)!=0)
                                            vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["mt_ht_origine"].Value=Math.Round(Convert.ToDecimal(e.Cell.Value)*Convert.ToDecimal(vente_ultraGrid.Rows[e.Cell.Row.Index].Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero);                                      
                                        
                                        // The HT unit price is always derived from the origin unit
                                        // price and _taux_change: 10 at 1.2 gives 8.33. A zero
                                        // rate throws here and goes to the catch.
                                        e.Cell.Row.Cells["Puaht"].Value=Math.Round(Convert.ToDecimal(e.Cell.Value)*(1/_taux_change), 2, MidpointRounding.AwayFromZero);
                                        
                                        // Calcul les totaux si c'est autre chose qu'un vêtement
                                        if (e.Cell.Value!=e.Cell.OriginalValue&&"vetement"!=Class_societe._type_societe)
                                            CalculTotaux();
                                    }                                        
                                }
                            }
                            else if (e.Cell.Column.Key=="art_id")
                                {
                                // Setting the article id passes on to TraiterType. The same call
                                // is made just below for that column.
                                TraiterType();
                            }
                        }
                        else if (e.Cell.Column.Key=="art_id")
                            TraiterType();

                    }
                    else if (e.Cell.Band.Index==1)
                        {

                        // In child rows, each change of quantity re-sums the untagged rows. The
                        // Enter handler later compares that sum with the parent quantity.
                        if (e.Cell.Column.Key=="Qté")
                            {

                            if (e.Cell.Row.Tag==null)
                                {

                                // Example: untagged rows of 4 and 6 give 10. Rows with a Tag, and
                                // empty cells, are not counted.
                                decimal cumul=0;
                                foreach (UltraGridRow row2 in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                                    {

                                    if ((row2.Cells["Qté"].Value!=null)&&(row2.Cells["Qté"].Value!=DBNull.Value)&&(row2.Tag==null))
                                        cumul+=Convert.ToDecimal(row2.Cells["Qté"].Value);

                                }

                                // The sum goes into the last row of the active row's child band.
                                vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows[vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Count-1].Cells["Qté"].Value=cumul;

                            }
                        }
                    }
                    else if (e.Cell.Row.Band.Key=="BandDL")
                        {

                        // Limit-date rows share out the line quantity. Once a date quantity is
                        // typed, the rows are summed against the parent's Qté.
                        if ((e.Cell.Column.Key=="adl_qte")&&(e.Cell.Text.Trim().Length>0))
                            {

                            decimal cumulDL=0;

                            if (e.Cell.Row.ParentRow.Cells["Qté"].Text.Trim().Length>0)
                                {

                                // The parent quantity is parsed with the dot-to-comma replacement.
                                // A blank parent quantity skips the check entirely.
                                decimal qteGlob=Convert.ToDecimal(e.Cell.Row.ParentRow.Cells["Qté"].Text.Replace(".", ","));

                                // vide records whether any date row is still blank. A blank row
                                // means the user has not finished, so no row is added for the
                                // remainder.
                                bool vide=false;

                                foreach (UltraGridRow row2 in e.Cell.Row.ParentRow.ChildBands["BandDL"].Rows)
                                    {

                                    if (row2.Cells["adl_qte"].Text.Trim().Length>0)
                                        cumulDL+=Convert.ToDecimal(row2.Cells["adl_qte"].Text);
									else
                                        vide=true;

                                }

                                // When all rows are filled and their total is below the line
                                // quantity, a new date row is added holding the remainder: 10 with
                                // rows 4 and 3 adds a row of 3. The totals then match, so a
                                // further pass adds nothing. A total above the quantity only shows
                                // the warning.
                                if ((!vide)&&(cumulDL<qteGlob))
                                    e.Cell.Row.Band.AddNew().Cells["adl_qte"].Value=qteGlob-cumulDL;
								else if (cumulDL>qteGlob)
                                    MessageBox.Show("La quantité pour une date limite ne peut être supérieure à la quantité globale !!");    

                            }                                                   
                        }
                    }
                }
                catch (Exception err)
                    {

                    ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
                }
            }
        }

        private void Vente_ultraGrid_AfterExitEditMode(object sender, EventArgs e) {
        }

        /// <summary>
        /// Deleting rows changes the amounts, so the totals are recalculated.
        /// </summary>
        private void Vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e) {
            CalculTotaux();
        }

        private void Tot_ultraGroupBox1_Click(object sender, EventArgs e) {
        }

        private void Form_facture_importation_Load(object sender, EventArgs e) {
            // The form starts from the state Raz sets up.
            Raz();
        }

        private void Nvo_fac_toolStripMenuItem1_Click(object sender, EventArgs e) {
            Nvo_fac();
        }

        private void Nvo_bon_toolStripMenuItem1_Click(object sender, EventArgs e) {
            Nvo_bon();
        }

        private void AVOIRToolStripMenuItem_Click(object sender, EventArgs e) {
            Nvo_avoir();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e) {
            Supprimer();
        }

        /// <summary>
        /// This handler is the one place in this file that sets _taux_change, the rate used by the
        /// cell-update conversions. Those conversions only follow a changed rate once the field
        /// loses focus.
        /// </summary>
        private void Taux_change_ultraMaskedEdit1_Leave(object sender, EventArgs e) {
            try
            {
                // Renseigne le taux de change 
                _taux_change=Convert.ToDecimal(this.taux_change_ultraMaskedEdit1.Text);
                // Calcule le montant HT pour deviser
                ht_saisi_ultraMaskedEdit1.Value=Math.Round(Convert.ToDecimal(mt_origine_ultraMaskedEdit1.Value)*(1/_taux_change), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception err)
                {

                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
            }
        }

        private void Sauv_toolStripButton1_Click(object sender, EventArgs e) {
            Sauver();
        }

        private void Form_facture_importation_KeyDown(object sender, KeyEventArgs e) {

            try
            {
                if (!_visu)
                    {

                    if (e.KeyCode==Keys.S && e.Control)
                        Sauver();
					else if (e.KeyCode==Keys.F1)
                        Fin_fac();
					else if (e.Control&&e.KeyCode==Keys.I)
                        Insere_ligne();
                }
                // Printing is outside the _visu check, so Ctrl+P works in every mode.
                if (e.Control&&e.KeyCode==Keys.P)
                    Imprimer();

            }
            catch (Exception err)
                {

                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
            }
        }

        private void Fac_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e) {
            try
            {
                // Each unvalidated-invoice menu item carries the invoice id in its Tag. A Tag that
                // is not an integer throws and goes to the catch.
                Charger_fac(Convert.ToInt32(((ToolStripItem)sender).Tag), false);
            }
            catch (Exception err)
                {

                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
            }
        }

        private void Fourn_comboBox_TextChanged(object sender, EventArgs e) {
            // Runs on every text change of the supplier box, so it runs once per keystroke.
            CreationFourn();
        }

        private void Valider_toolStripButton1_Click(object sender, EventArgs e) {
            Fin_fac();
        }

        private void UltraDataSource1_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e) {
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e) {
            Imprimer();
        }

        private void Xml_export_toolStripMenuItem1_Click(object sender, EventArgs e) {
            Export_xml();
        }

        private void Xml_import_toolStripMenuItem2_Click(object sender, EventArgs e) {
            Import_xml();
        }

        private void Vente_ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
        }

        private void Red_toolStripButton1_Click(object sender, EventArgs e) {
            Reduire();
        }

        private void Tot_toolStripButton1_Click(object sender, EventArgs e) {
            CalculTotaux();
        }

        private void Inserer_ligne_toolStripButton1_Click(object sender, EventArgs e) {
            Insere_ligne();
        }

        private void Fac_suiv_toolStripButton1_Click(object sender, EventArgs e) {
            Fac_suiv();
        }

        private void ImporterProformaToolStripMenuItem_Click(object sender, EventArgs e) {
            Import_proforma();
        }

        private void Prof_toolStripButton1_Click(object sender, EventArgs e) {
            Import_proforma();
        }

        /// <summary>
        /// The import is delegated to Import_garbetia.
        /// </summary>
        private void Garbetia_import_toolStripButton1_Click(object sender, EventArgs e) {
            Import_garbetia();
        }

        /// <summary>
        /// Switches which way prices flow. Checked lets Puaht and puaorig be typed, so they drive
        /// the amounts. Unchecked disables them, so the amounts drive them.
        /// </summary>
        private void UltraCheckEditor1_CheckedChanged(object sender, EventArgs e) {
            try
            {
                if (pu_ultraCheckEditor1.Checked)
                    {

                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Puaht"].CellActivation=Activation.AllowEdit;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["puaorig"].CellActivation=Activation.AllowEdit;
                }
				else
                    {

                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Puaht"].CellActivation=Activation.Disabled;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["puaorig"].CellActivation=Activation.Disabled;
                }
            }
            catch (Exception err)
                {

                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant+" "+Convert.ToString(Program.maj));
            }
        }

        /// <summary>
        /// Editing is delegated to Edit_mayotte.
        /// </summary>
        private void Edit_fac_mayotte_toolStripButton1_Click(object sender, EventArgs e) {
            Edit_mayotte();
        }
    }
}
