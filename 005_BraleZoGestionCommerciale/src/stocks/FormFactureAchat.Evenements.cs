/*
 * Handles the events of a purchase invoice form. A cell-update handler keeps each invoice line
 * consistent: quantity, HT and TTC amounts, eco-tax, unit conversion, child rows and best-before
 * splits. Toolbar and menu handlers pass straight to form methods such as NvoBon, ChargerFac,
 * Sauver and FinVente. Key-down handlers move focus through the header fields on Return, checking
 * the date against the accounting lock and situation dates on the way. Shared form fields steer
 * the work: init true makes the cell handler do nothing, _visu marks a view-only form,
 * demande_modif is cleared while the handler writes TTC itself, and art caches the article of the
 * line last edited.
 */
namespace BraleZo.GestionCommerciale.stocks
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.Windows.Forms;
    using System.Data;
    using BraleZo.GestionFacture;
    using Syncfusion.XlsIO;
    using BraleZo.ComptaPaye;

    public partial class FormFactureAchat : Form
    {
/// <summary>
/// Dispatches on the band and column key of the edited cell; any exception is caught at the end and
/// passed to ClassErreur.Erreur with the column key, so one bad conversion aborts only the rest of
/// this update.
/// </summary>
private void Vente_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
{
    try
    {
    // The "ligne" column is excluded, so edits to it never recalculate anything.
    if (!init && e.Cell.Column.Key != "ligne" )
        {
            if (e.Cell.Band.Index == 0 )
            {
                if (e.Cell.Row.Cells["art_id"].Value != System.DBNull.Value)
                {
                  // The article is rebuilt only when the line's art_id differs from the cached
                  // one, so repeated edits on the same line reuse it; it is built with the current
                  // _calc_stock setting.
                  if(art == null || art.art_id !=System.Convert.ToInt32( e.Cell.Row.Cells["art_id"].Value) )
                  {
                      art = new ClassArticle(System.Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value),_calc_stock,null);
                  }
                }
                if (e.Cell.Column.Key == "Qté"  &&  e.Cell.Row.Cells["art_id"].Value != null)
                { 
                    // Stock and amounts are only recomputed in an editable form and for articles
                    // whose art_code_gestion is not "N".
                    if (!_visu && art.art_code_gestion != "N")
                    {
                        
                        // Maj_Stock runs before the zero check, so the stock update happens even
                        // when the zero quantity is then refused.
                        Maj_Stock(e.Cell.Row.Index);
                         
                        // A zero quantity is refused only while Référence is still editable (an
                        // unsaved line); the cell is reactivated in edit mode and the return skips
                        // the amount recalculation.
                        if (e.Cell.Value != null && e.Cell.Value != System.DBNull.Value &&
                        System.Convert.ToDecimal(e.Cell.Value) == 0m && e.Cell.Row.Cells["Référence"].CanEnterEditMode )
                        {
                            System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            e.Cell.Activated = true;
                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            return;
                        }
                        // modif calcul montant HT
                        e.Cell.Row.Cells["Mt. HT"].Value = Math.Round((System.Convert.ToDecimal(e.Cell.Value) * System.Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value)), 2, MidpointRounding.AwayFromZero);
                        // HT above is quantity × PU rounded to 2 places, halves away from zero,
                        // e.g. 3 × 1.255 = 3.765 → 3.77; with eco-tax on, the eco-tax follows the
                        // same rule from taxe_u, e.g. 3 × 0.35 = 1.05.
                        if (_taxe_exo)
                        {
                            e.Cell.Row.Cells["ea_ecotaxe"].Value = Math.Round((System.Convert.ToDecimal(e.Cell.Value) * System.Convert.ToDecimal(e.Cell.Row.Cells["taxe_u"].Value)), 2, MidpointRounding.AwayFromZero);
                        }
                        if(Class_params.dateLimite)
                        {
                            // The first best-before row takes the whole quantity when it is empty,
                            // when it is the only row, or when there are exactly two rows and the
                            // second is empty; any other split the user made is left alone.
                            if (e.Cell.Row.ChildBands["bandDL"].Rows[0].Cells["adl_qte"].Text.Trim().Length == 0 || e.Cell.Row.ChildBands["bandDL"].Rows.Count == 1 || 
                            (e.Cell.Row.ChildBands["bandDL"].Rows.Count == 2 && e.Cell.Row.ChildBands["bandDL"].Rows[1].Cells["adl_qte"].Text.Trim().Length == 0))
                            {
                                
                                e.Cell.Row.ChildBands["bandDL"].Rows[0].Cells["adl_qte"].Value = e.Cell.Value;
                            }

                        }
                        
                        
                    }
                }
                else if (e.Cell.Column.Key == "Mt. TTC" && e.Cell.Value != null && e.Cell.Value != System.DBNull.Value)
                {
                    // HT is derived from TTC by dividing by 1 + rate/100, the rate looked up in
                    // the TVA table by the line's TVA id, e.g. 120.00 at 20 → 100.00; a missing
                    // TVA row makes Select(...)[0] throw into the outer catch.
                    decimal mt_ht = Math.Round(System.Convert.ToDecimal(e.Cell.Value) 
                    / (1 + System.Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id="+e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100),2,MidpointRounding.AwayFromZero);
                    // For a rate whose label contains "np", HT equals TTC with no division.
                    if(gestion_comm1.TVA.Select("tva_id="+e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    {
                        mt_ht = System.Convert.ToDecimal(e.Cell.Value);
                    }
                    // The derived HT is written only when HT is empty or zero, so an HT already on
                    // the line wins over the TTC entry.
                    if(e.Cell.Row.Cells["Mt. HT"].Value == null || e.Cell.Row.Cells["Mt. HT"].Value ==System.DBNull.Value || System.Convert.ToDecimal( e.Cell.Row.Cells["Mt. HT"].Value) == 0)
                    {
                        e.Cell.Row.Cells["Mt. HT"].Value = mt_ht;
                    }
                    
                        // demande_modif is false only while the HT and eco-tax branches write TTC
                        // themselves, so the unit price check runs here only for a TTC typed by
                        // the user.
                        if(!_visu&& demande_modif && e.Cell.Row.Cells["Qté"].Value != null && e.Cell.Row.Cells["Qté"].Value != System.DBNull.Value)
                        {
                            Controler_prix_unitaire();
                        }
                    CalculTotaux(false);
                }
                else if (e.Cell.Column.Key == "Mt. HT" && e.Cell.Value != null && e.Cell.Value != System.DBNull.Value )
                {
                    if (!_visu)
                    {
                        // With eco-tax on, the unit price check is skipped in this branch.
                        if (!_taxe_exo && e.Cell.Row.Cells["Qté"].Value != null && e.Cell.Row.Cells["Qté"].Value != System.DBNull.Value)
                        {
                            Controler_prix_unitaire();
                        }
                        // A zero HT leaves TTC and the totals untouched.
                        if (System.Convert.ToDecimal(e.Cell.Value) != 0)
                        {
                            decimal taxe_exo = 0;
                            if (_taxe_exo && e.Cell.Row.Cells["ea_ecotaxe"].Value != null && e.Cell.Row.Cells["ea_ecotaxe"].Value != System.DBNull.Value)
                            {
                                taxe_exo = System.Convert.ToDecimal(e.Cell.Row.Cells["ea_ecotaxe"].Value);
                            }
                            // TTC = eco-tax + HT × (1 + rate/100), rounded to 2 places, e.g. HT
                            // 100.00, rate 20, eco-tax 1.05 → 121.05.
                            decimal mt_ttc = Math.Round(taxe_exo + System.Convert.ToDecimal(e.Cell.Value) *
                                (1+ System.Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100),2,MidpointRounding.AwayFromZero);
                            // For an "np" rate TTC equals HT, and the eco-tax is not added.
                            if(gestion_comm1.TVA.Select("tva_id="+e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                mt_ttc = System.Convert.ToDecimal(e.Cell.Value);
                            }
                            // Cleared around the write so the TTC branch, when this write raises
                            // the event again, skips Controler_prix_unitaire; it is restored to
                            // true just after.
                            demande_modif = false;
                            e.Cell.Row.Cells["Mt. TTC"].Value = mt_ttc;
                            demande_modif = true;
                            CalculTotaux(false);
                        }
                    }


                }
                else if (e.Cell.Column.Key == "prix_vente" && e.Cell.Value != null && e.Cell.Value != System.DBNull.Value )
                {
                    // A changed sale price goes to CalculRemise for this row.
                    CalculRemise(e.Cell.Row.Index);
                }
                else if (e.Cell.Column.Key == "ea_ecotaxe" && _taxe_exo)
                {
                    // An emptied eco-tax cell counts as zero, and TTC is computed again without it.
                    if (!_visu)
                    {
                        if (e.Cell.Row.Cells["Qté"].Value != null && e.Cell.Row.Cells["Qté"].Value != System.DBNull.Value)
                        {
                            Controler_prix_unitaire();
                        }
                        decimal taxe_exo = 0;
                        if (_taxe_exo && e.Cell.Row.Cells["ea_ecotaxe"].Value != null && e.Cell.Row.Cells["ea_ecotaxe"].Value != System.DBNull.Value)
                        {
                            taxe_exo = System.Convert.ToDecimal(e.Cell.Row.Cells["ea_ecotaxe"].Value);
                        }
                        // A missing HT counts as zero, so TTC becomes the eco-tax alone, e.g. 1.05
                        // at any non-"np" rate.
                        decimal mt_ht = 0;
                        if(e.Cell.Row.Cells["Mt. HT"].Value != null && e.Cell.Row.Cells["Mt. HT"].Value != System.DBNull.Value)
                        {
                            mt_ht = System.Convert.ToDecimal(e.Cell.Row.Cells["Mt. HT"].Value);
                        }
                        decimal mt_ttc = Math.Round( taxe_exo + mt_ht*(1+
                            System.Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100),2,
                            MidpointRounding.AwayFromZero)   ;
                        // For an "np" rate the TTC here is set to HT, as in the HT branch.
                        if(gestion_comm1.TVA.Select("tva_id="+e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                        {
                            mt_ttc = mt_ht;
                        }
                        demande_modif = false;
                        e.Cell.Row.Cells["Mt. TTC"].Value = mt_ttc;
                        demande_modif = true;
                        CalculTotaux(false);
                    }

                }
                else if (e.Cell.Column.Key == "art_id" && e.Cell.Value != null && e.Cell.Value != System.DBNull.Value)
                {
                    // A warning is shown when the article appears in dt_inventaire; the date shown
                    // is looked up with the cached art.art_id. TraiterType runs whether or not the
                    // warning appeared.
                    if (!_visu && dt_inventaire.Rows.Count > 0 && dt_inventaire.Select("ev_art=" + e.Cell.Text).Length != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Cet article a fait l'objet d'un inventaire postérieur à la date de la facture le " +
                            System.Convert.ToDateTime(dt_inventaire.Select("ev_art=" + art.art_id.ToString())[0]["inv_date"]).ToShortDateString() +
                            "\nLe stock va donc être modifié en conséquence... vous devriez faire attention et rectifier le stock à nouveau .");
                    }

                    TraiterType();

                }
                else if (e.Cell.Column.Key == "QtéFac" && e.Cell.Value != null && e.Cell.Value != System.DBNull.Value)
                {
                      
                    // Qté is derived from the invoiced quantity through mult: "/n" divides and
                    // "*n" or "xn" multiplies by an integer n, anything else is read as a decimal
                    // factor. Example: QtéFac 12 with "/6" → 2.00, "x6" → 72.00, "0.5" → 6.00.
                    if(e.Cell.Row.Cells["mult"].Text.Trim().Length > 0)
                    {
                        
                        if( e.Cell.Row.Cells["mult"].Text.StartsWith("/") ||  e.Cell.Row.Cells["mult"].Text.StartsWith("*") ||  e.Cell.Row.Cells["mult"].Text.StartsWith("x"))
                        {
                            // The prefix test uses the untrimmed text while the sign and number
                            // come from the trimmed text, so a leading space sends the value to
                            // the decimal branch.
                            string sens = e.Cell.Row.Cells["mult"].Text.Trim().Substring(0, 1);
                            int multiplicateur   = System.Convert.ToInt32(e.Cell.Row.Cells["mult"].Text.Trim().Substring(1, e.Cell.Row.Cells["mult"].Text.Trim().Length - 1));
                            if (sens == "/") //inverse du multiplicateur
                            {
                                e.Cell.Row.Cells["Qté"].Value = Math.Round(System.Convert.ToDecimal(e.Cell.Value) / multiplicateur,2,MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                e.Cell.Row.Cells["Qté"].Value = Math.Round(System.Convert.ToDecimal(e.Cell.Value) * multiplicateur,2,MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            decimal multiplicateur = System.Convert.ToDecimal(e.Cell.Row.Cells["mult"].Text);
                            e.Cell.Row.Cells["Qté"].Value = Math.Round(System.Convert.ToDecimal(e.Cell.Value) * multiplicateur,2,MidpointRounding.AwayFromZero);
                        }
                        

                    }
                }
                else if (e.Cell.Column.Key == "mult" && e.Cell.Value != null && e.Cell.Value != System.DBNull.Value)
                {

                    // Editing mult applies the same rule to the existing QtéFac, so Qté ends the
                    // same whichever of the two cells is filled in last; nothing happens while
                    // QtéFac is empty.
                    if (e.Cell.Row.Cells["QtéFac"].Text.Trim().Length > 0)
                    {

                        if (e.Cell.Row.Cells["mult"].Text.StartsWith("/") || e.Cell.Row.Cells["mult"].Text.StartsWith("*") || e.Cell.Row.Cells["mult"].Text.StartsWith("x"))
                        {
                            string sens = e.Cell.Row.Cells["mult"].Text.Trim().Substring(0, 1);
                            int multiplicateur = System.Convert.ToInt32(e.Cell.Row.Cells["mult"].Text.Trim().Substring(1, e.Cell.Row.Cells["mult"].Text.Trim().Length - 1));
                            if (sens == "/") //inverse du multiplicateur
                            {
                                e.Cell.Row.Cells["Qté"].Value = Math.Round(System.Convert.ToDecimal(e.Cell.Row.Cells["QtéFac"].Value) / multiplicateur,2,MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                e.Cell.Row.Cells["Qté"].Value = Math.Round(System.Convert.ToDecimal(e.Cell.Row.Cells["QtéFac"].Value) * multiplicateur,2,MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            decimal multiplicateur = System.Convert.ToDecimal(e.Cell.Row.Cells["mult"].Text);
                            e.Cell.Row.Cells["Qté"].Value = Math.Round(System.Convert.ToDecimal(e.Cell.Row.Cells["QtéFac"].Value) * multiplicateur,2,MidpointRounding.AwayFromZero);
                        }


                    }
                }
                else if (e.Cell.Column.Key == "Stock" && e.Cell.Row.Cells["art_id"].Value != null)
                {
                    // A manual stock edit runs Maj_Stock for this row.
                    Maj_Stock(e.Cell.Row.Index);
                }
                else if (e.Cell.Column.Key == "gratuits" && e.Cell.Row.Cells["art_id"].Value != null)
                  {
                    // Editing the free quantity recalculates the free amounts through
                    // CalculNvoMtsGratuites.
                    CalculNvoMtsGratuites();
                }
            }
            else if (e.Cell.Band.Index == 1)
            {
                    // In the child band, rows with a null Tag are summed; the sum goes into the
                    // Qté of the last child row under the active row's parent, e.g. untagged
                    // quantities 2 and 3 → 5.
                    if (e.Cell.Column.Key ==  "Qté" && e.Cell.Row.Tag == null && e.Cell.Value!=null && e.Cell.Value!=System.DBNull.Value)
                    {
                        decimal somme = 0;
                        foreach (UltraGridRow ultraGridRow in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                        {
                            if(ultraGridRow.Cells["Qté"].Value !=null && ultraGridRow.Cells["Qté"].Value!=System.DBNull.Value && ultraGridRow.Tag == null)
                            {
                                somme += System.Convert.ToDecimal(ultraGridRow.Cells["Qté"].Value);
                            }
                        }
                        vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows[vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Count - 1].Cells["Qté"].Value = somme;
                    }
            }
                else if (e.Cell.Band.Key == "BandDL" && e.Cell.Column.Key =="adl_qte" && e.Cell.Text.Trim().Length > 0)
                {
                    // Best-before quantities are summed against the parent Qté: if no row is empty
                    // and the sum is short, a new row gets the remainder, e.g. Qté 10 with rows 4
                    // and 3 → a new row of 3. An excess only shows a message and is not undone.
                    decimal qte_cumul = 0;
                    if(e.Cell.Row.ParentRow.Cells["Qté"].Text.Trim().Length > 0)
                    {
                        // Dots in the parent quantity text are turned into commas before
                        // conversion, so it parses under a comma-decimal culture; the adl_qte
                        // texts are converted as typed.
                        decimal tot_qte = System.Convert.ToDecimal(e.Cell.Row.ParentRow.Cells["Qté"].Text.Replace(".",","));
                        bool pas_reste = false;

                        foreach (UltraGridRow ultraGridRow in e.Cell.Row.ParentRow.ChildBands["BandDL"].Rows)
                        {
                            if(ultraGridRow.Cells["adl_qte"].Text.Trim().Length > 0)
                            {
                                qte_cumul += System.Convert.ToDecimal(ultraGridRow.Cells["adl_qte"].Text);
                            }
                            else
                            {
                                pas_reste = true;
                            }
                        }
                        if(!pas_reste && qte_cumul < tot_qte)
                        {
                            UltraGridRow urpO = e.Cell.Band.AddNew();
                            urpO.Cells["adl_qte"].Value = tot_qte-qte_cumul ;
                        }
                        else if (qte_cumul > tot_qte)
                        {
                            System.Windows.Forms.MessageBox.Show("La quantité pour une date limite ne peut être supérieure à la quantité globale !!");
                        }

                    }
                }
            }
    }
    catch (Exception y)
    {
        
        // The column key in the message shows which branch failed.
        BraleZo.RecupErreur.ClassErreur.Erreur("erreur colonne " + e.Cell.Column.Key + "\n" + y.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Vente_ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
{

}

/// <summary>
/// The drop-down button itself and its bon menu item both start a new bon.
/// </summary>
private void Nvo_toolStripDropDownButton1_Click(object sender, EventArgs e)
{
    NvoBon();
}

private void Nvo_fac_toolStripMenuItem1_Click(object sender, EventArgs e)
{
    NvoFac();
}

private void Nvo_bon_toolStripMenuItem1_Click(object sender, EventArgs e)
{
    NvoBon();
}

private void AVOIRToolStripMenuItem_Click(object sender, EventArgs e)
{
    NvoAvoir();
}

private void Fac_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
{
    try
    {
        // The item's Tag holds the id to load; false loads it as an invoice and a non-numeric Tag
        // ends in the error report.
        this.ChargerFac(System.Convert.ToInt32(((System.Windows.Forms.ToolStripItem)sender).Tag),false );
    }
    catch (Exception u)
    {
        BraleZo.RecupErreur.ClassErreur.Erreur(u.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Bon_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
{
    try
    {
        // Same as the invoice item, but true loads the id as a bon.
        this.ChargerFac(System.Convert.ToInt32(((System.Windows.Forms.ToolStripItem)sender).Tag), true);
    }
    catch (Exception u)
    {
        BraleZo.RecupErreur.ClassErreur.Erreur(u.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
{
    this.Supprimer();
}

private void Sauv_toolStripButton1_Click(object sender, EventArgs e)
{
    this.Sauver(true);
}

private void Nvo_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
{
    try
    {
        // After a new supplier is confirmed with OK, the active suppliers are reloaded into
        // gestion_comm1.fournisseur so the new one can be picked; Cancel reloads nothing.
        ComptaPaye.COMPTA.Form_fiche_fournisseur fr = new ComptaPaye.COMPTA.Form_fiche_fournisseur(false);
        if(fr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.fournisseurTableAdapter1.FillByActif(this.gestion_comm1.fournisseur);
        }
    }
    catch (Exception u)
    {
        BraleZo.RecupErreur.ClassErreur.Erreur(u.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Nvo_stock_toolStripMenuItem1_Click(object sender, EventArgs e)
{
    try
    {
        Form_grille_stocks cv = new Form_grille_stocks();
        // On OK the stock table is refilled so stock lists show the changes made in the stock
        // grid.
        if(cv.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.stockTableAdapter1.Fill(this.gestion_comm1.stock);
        }

    }
    catch (Exception u)
    {
        BraleZo.RecupErreur.ClassErreur.Erreur(u.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Insere_toolStripButton1_Click(object sender, EventArgs e)
{
    this.InsererLigne();
}

private void Valider_toolStripButton1_Click(object sender, EventArgs e)
{
    this.FinVente();
}

private void Contrepasse_toolStripButton1_Click(object sender, EventArgs e)
{
    this.Contrepasser();
}

private void Impr_toolStripButton1_Click(object sender, EventArgs e)
{
    this.ImprimerGrille();
}

private void Form_facture_achat_FormClosing(object sender, FormClosingEventArgs e)
{
    // In view mode a user close only hides the form, so the instance is kept; other close reasons,
    // and an editable form, close normally.
    if (e.CloseReason == CloseReason.UserClosing  && _visu )
    {
        e.Cancel = true;
        this.Hide();
    }
}

private void Change_fourn_toolStripButton1_Click(object sender, EventArgs e)
{
    this.ChangerFournisseur();
}

private void Vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
{
    // Totals are recomputed after any deletion, with true rather than the false used after a cell
    // edit.
    this.CalculTotaux(true);
}

private void Vente_ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
{
    try
    {
        // The check applies only when conf_suppr is set and the active row is top-level; the
        // grid's own prompt is then suppressed. Otherwise the default prompt and deletion go ahead
        // unchecked.
        if(conf_suppr && vente_ultraGrid.ActiveRow.Band.Index == 0)
        {
            e.DisplayPromptMsg = false;
            foreach (UltraGridRow ligne in e.Rows)
            {
                // A top-level row whose Référence can no longer be edited is already saved with
                // its stock posted; one such row cancels the whole deletion.
                if(ligne.Band.Index == 0 && !ligne.Cells["Référence"].CanEnterEditMode)
                {
                    System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas supprimer cette ligne car elle a déjà été enregistré et le stock correspodnant a été mis a jour!");
                    e.Cancel = true;
                    vente_ultraGrid.Focus();
                    break;
                }
            }
        }
    }
    catch (Exception u)
    {
        BraleZo.RecupErreur.ClassErreur.Erreur(u.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Fourn_comboBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    try {
        // Return moves focus through the header in order: supplier, stock, date, reference, HT,
        // TVA, then the OK button.
        if (e.KeyCode==System.Windows.Forms.Keys.Return ) {
            // A supplier name containing "DIVERS", in any case, sends focus to the free supplier
            // text field with its text selected, instead of the stock combo.
            if (fourn_comboBox.Text.ToUpper().Contains("DIVERS") ) {
                fourn_ultraTextEditor1.Focus();
                fourn_ultraTextEditor1.SelectAll();
            }
            else
            {
                stock_comboBox.Focus();
            }
        }
    }
    catch (System.Exception ex) {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Stock_comboBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    try {
        if (e.KeyCode==System.Windows.Forms.Keys.Return ) {
            date_ultraDateTimeEditor1.Focus();
        }
    }
    catch (System.Exception ex) {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Date_ultraDateTimeEditor1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    try {
        if (e.KeyCode==System.Windows.Forms.Keys.Return ) {
            // A date on or before the accounting lock date is refused and focus stays on the date,
            // e.g. locked at 31/12 refuses 31/12 and allows 01/01.
            if (Class_societe._verrou >= this.date_ultraDateTimeEditor1.DateTime.Date)
            {
                System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas saisir de facture à une date antérieure au verrouillage comptable !", "COMPTABILITE VERROUILLEE AU " + Class_societe._verrou.ToShortDateString());
                return;
            }
            // A date on or before the situation date needs a Yes, since it changes the final stock
            // value; No keeps focus on the date.
            if ( Class_societe._date_situation >= this.date_ultraDateTimeEditor1.DateTime.Date)
                {
                if (System.Windows.Forms.MessageBox.Show("Une situation comptable a été faite au " + Class_societe._date_situation.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir saisir des factures avant cette date ? cela va modifier la valeur du stock final...",
                    "DATE DE SITUATION COMPTABLE AU " + Class_societe._date_situation.ToShortDateString(), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            this.ref_ultraTextEditor.Focus();
        }
    }
    catch (System.Exception ex) {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Ref_ultraTextEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    try {
        if (e.KeyCode==System.Windows.Forms.Keys.Return ) {
            // Return in the reference field moves focus to the HT amount.
            ht_saisi_ultraMaskedEdit1.Focus();
        }
    }
    catch (System.Exception ex) {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Ht_saisi_ultraMaskedEdit1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    try {
        if (e.KeyCode==System.Windows.Forms.Keys.Return ) {
            // Return in the HT amount moves focus to the TVA amount.
            tva_ultraMaskedEdit1.Focus();
        }
    }
    catch (System.Exception ex) {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}

private void Tva_ultraMaskedEdit1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
    try {
        if (e.KeyCode==System.Windows.Forms.Keys.Return ) {
            // Return in the TVA amount ends the chain on the OK button, which is focused but not
            // clicked.
            ok_ultraButton.Focus();
        }
    }
    catch (System.Exception ex) {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 603);
    }
}
}
}
