/*
 * Handles the purchase entry form's events. Edits in the lines grid recompute each line's
 * excl.-tax, incl.-tax and eco-tax amounts from the VAT table, then the totals, while toolbar and
 * menu items hand off to form methods such as NvoBon, Sauver or FinVente. When a line's unit
 * purchase cost differs from the article's stored price, Controler_prix_unitaire computes the new
 * cost, margin, coefficient and weighted average cost (through Calculer_nvo_pump). It then fills
 * two dialogs and, depending on user rights and IMPORT, saves new purchase and sale prices. The
 * fields init, _visu, _modif and demande_modif gate these recalculations, and Enter in the header
 * fields moves focus along a fixed chain.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using System.Globalization;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat_ : Form
    {
        /// <summary>
        /// Reacts to a committed cell change in the lines grid, choosing a branch from the band and
        /// the column key. Band 0 rows are the lines themselves: quantity, amounts, eco-tax, sale
        /// price, article and invoiced quantity each trigger their own recalculation. Band 1 rows
        /// are child rows whose quantities are summed into the last child row. Any exception is
        /// reported through ClassErreur together with the column key.
        /// </summary>
        private void Vente_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Nothing is recalculated while init is set, nor when the ligne column changes.
                if (!init && !e.Cell.Column.Key.Equals("ligne"))
                {
                    if (e.Cell.Band.Index == 0)
                    {

                        // The cached art is reloaded only when the row's article id differs from
                        // the one already loaded, so repeated edits on the same article reuse it;
                        // every branch below and Controler_prix_unitaire read this shared field.
                        if (e.Cell.Row.Cells["art_id"].Value != DBNull.Value)
                        {
                            if (art == null || art.art_id != Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value))
                            {
                                art = new ClassArticle(Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value), _calc_stock, null);
                            }
                        }

                        // Quantity edit: for articles whose art_code_gestion is not "N", Mt. HT
                        // becomes Qté × PU rounded to 2 decimals away from zero, e.g. 3 × 1.235 =
                        // 3.705 → 3.71.
                        if (e.Cell.Column.Key.Equals("Qté") && e.Cell.Row.Cells["art_id"].Value != null)
                        {
                            if (!_visu)
                            {
                                if (art.art_code_gestion != "N")
                                {
                                    // A zero quantity is refused only while Référence is still
                                    // editable; the cell is reactivated and put back in edit mode,
                                    // and the return skips the amount updates.
                                    if (e.Cell.Value != null && e.Cell.Value != DBNull.Value && Convert.ToDecimal(e.Cell.Value) == 0 && e.Cell.Row.Cells["Référence"].CanEnterEditMode)
                                    {
                                        MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                        e.Cell.Activated = true;
                                        vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                        return;
                                    }
                                    e.Cell.Row.Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) * Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                                    // With _taxe_exo the line eco-tax follows the quantity too:
                                    // Qté × taxe_u, e.g. 4 × 0.125 = 0.50.
                                    if (_taxe_exo)
                                    {
                                        e.Cell.Row.Cells["ea_ecotaxe"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) * Convert.ToDecimal(e.Cell.Row.Cells["taxe_u"].Value), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                        }
                        else if (e.Cell.Column.Key.Equals("Mt. TTC") && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                        {
                            // Excl.-tax amount is derived back from the incl.-tax amount as TTC /
                            // (1 + rate / 100), the rate coming from the first TVA row whose
                            // tva_id matches the line's TVA cell; e.g. 120 at 20 → 100.00.
                            decimal ht = Math.Round(Convert.ToDecimal(e.Cell.Value) / (1 + Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            // A VAT row whose label contains "np" (case-insensitive) applies no
                            // tax, so HT equals TTC.
                            if (gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                ht = Convert.ToDecimal(e.Cell.Value);
                            }

                            // The derived HT is written only when Mt. HT is empty or zero, so an
                            // HT the user already entered is kept.
                            if (e.Cell.Row.Cells["Mt. HT"].Value == null || e.Cell.Row.Cells["Mt. HT"].Value == DBNull.Value || Convert.ToDecimal(e.Cell.Row.Cells["Mt. HT"].Value) == 0)
                            {
                                e.Cell.Row.Cells["Mt. HT"].Value = ht;
                            }

                            if (!_visu)
                            {
                                // demande_modif is false while this handler itself writes Mt. TTC,
                                // so the price check runs only for user edits of the incl.-tax
                                // amount.
                                if (demande_modif)
                                {
                                    if (e.Cell.Row.Cells["Qté"].Value != null && e.Cell.Row.Cells["Qté"].Value != DBNull.Value)
                                    {
                                        Controler_prix_unitaire();
                                    }
                                }
                            }

                            CalculTotaux(false);
                        }
                        else if (e.Cell.Column.Key.Equals("Mt. HT") && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                        {
                            // In the Mt. HT branch the price check runs only without _taxe_exo;
                            // with eco-tax the ea_ecotaxe branch triggers it instead.
                            if (!_visu)
                            {
                                if (!_taxe_exo)
                                {
                                    if (e.Cell.Row.Cells["Qté"].Value != null && e.Cell.Row.Cells["Qté"].Value != DBNull.Value)
                                    {
                                        Controler_prix_unitaire();
                                    }
                                }

                                // A zero HT leaves Mt. TTC and the totals untouched.
                                if (Convert.ToDecimal(e.Cell.Value) != 0)
                                {
                                    decimal ecot = 0;

                                    if (_taxe_exo && e.Cell.Row.Cells["ea_ecotaxe"].Value != null && e.Cell.Row.Cells["ea_ecotaxe"].Value != DBNull.Value)
                                    {
                                        ecot = Convert.ToDecimal(e.Cell.Row.Cells["ea_ecotaxe"].Value);
                                    }

                                    // Eco-tax is added outside the VAT factor: TTC = ecot + HT ×
                                    // (1 + rate / 100), e.g. 0.50 + 100 × 1.20 = 120.50.
                                    decimal ttc = Math.Round(ecot + Convert.ToDecimal(e.Cell.Value) * (1 + Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                    if (gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                    {
                                        // With an "np" rate TTC equals HT and the eco-tax is not
                                        // added.
                                        ttc = Convert.ToDecimal(e.Cell.Value);
                                    }

                                    // demande_modif is cleared around the Mt. TTC write so that,
                                    // if the write re-enters this handler, the Mt. TTC branch
                                    // skips Controler_prix_unitaire, then restored.
                                    demande_modif = false;
                                    e.Cell.Row.Cells["Mt. TTC"].Value = ttc;
                                    demande_modif = true;
                                    CalculTotaux(false);
                                }
                            }
                        }
                        else if (e.Cell.Column.Key.Equals("prix_vente") && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                        {
                            // A sale price edit recalculates the discount for that row by index.
                            CalculRemise(e.Cell.Row.Index);
                        }
                        else if (e.Cell.Column.Key.Equals("ea_ecotaxe") && _taxe_exo)
                        {
                            // Eco-tax edit: only a nonzero eco-tax outside _visu mode recomputes
                            // the incl.-tax amount from the current HT.
                            if (Convert.ToDecimal(e.Cell.Value) != 0 && !_visu)
                            {
                                if (e.Cell.Row.Cells["Qté"].Value != null && e.Cell.Row.Cells["Qté"].Value != DBNull.Value)
                                {
                                    Controler_prix_unitaire();
                                }

                                decimal ecot = 0;
                                if (_taxe_exo && e.Cell.Row.Cells["ea_ecotaxe"].Value != null && e.Cell.Row.Cells["ea_ecotaxe"].Value != DBNull.Value)
                                {
                                    ecot = Convert.ToDecimal(e.Cell.Row.Cells["ea_ecotaxe"].Value);
                                }
                                // A missing HT counts as 0, so TTC is then the eco-tax alone.
                                decimal ht = 0;
                                if (e.Cell.Row.Cells["Mt. HT"].Value != null && e.Cell.Row.Cells["Mt. HT"].Value != DBNull.Value)
                                {
                                    ht = Convert.ToDecimal(e.Cell.Row.Cells["Mt. HT"].Value);
                                }

                                decimal ttc = Math.Round(ecot + ht * (1 + Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                if (gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                {
                                    // In the eco-tax branch with an "np" rate, the incl.-tax
                                    // amount takes the excl.-tax amount, since e.Cell here
                                    // is the eco-tax cell.
                                    ttc = ht;
                                }

                                demande_modif = false;
                                e.Cell.Row.Cells["Mt. TTC"].Value = ttc;
                                demande_modif = true;
                                CalculTotaux(false);
                            }
                        }
                        else if (e.Cell.Column.Key.Equals("art_id") && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                        {
                            // Choosing an article runs TraiterType for the line.
                            TraiterType();
                        }
                        else if (e.Cell.Column.Key.Equals("QtéFac") && e.Cell.Value != null && e.Cell.Value != DBNull.Value && e.Cell.Row.Cells["mult"].Text.Trim().Length > 0)
                        {
                            // mult holds one operator character followed by an integer: "/"
                            // divides the invoiced quantity, any other character multiplies it;
                            // e.g. "*12" with QtéFac 3 gives Qté 36, "/6" gives 0.50.
                            string s = e.Cell.Row.Cells["mult"].Text.Trim().Substring(0, 1);
                            int i = Convert.ToInt32(e.Cell.Row.Cells["mult"].Text.Trim().Substring(1, e.Cell.Row.Cells["mult"].Text.Trim().Length - 1));

                            if (s == "/")
                            {
                                e.Cell.Row.Cells["Qté"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) / i, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                e.Cell.Row.Cells["Qté"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) * i, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (e.Cell.Band.Index == 1)
                    {
                        if (e.Cell.Column.Key.Equals("Qté"))
                        {
                            // Only child rows without a Tag take part; tagged rows are neither
                            // edited into nor counted in the sum.
                            if (e.Cell.Row.Tag == null)
                            {
                                if (e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                                {
                                    decimal qte = 0;

                                    // Sums the quantities of every untagged child row of the same
                                    // parent, skipping empty cells.
                                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                                    {
                                        if (r.Cells["Qté"].Value != null && r.Cells["Qté"].Value != DBNull.Value)
                                        {
                                            if (r.Tag == null)
                                            {
                                                qte = qte + Convert.ToDecimal(r.Cells["Qté"].Value);
                                            }
                                        }
                                    }

                                    // The sum is written into the last row of the active row's
                                    // child band.
                                    vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows[vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Count - 1].Cells["Qté"].Value = qte;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("erreur colonne " + e.Cell.Column.Key + "\n" + ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void Vente_ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// The drop-down button itself starts a new bon, like the bon menu item.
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

        /// <summary>
        /// Each menu item carries the document id in its Tag; ChargerFac receives false here and
        /// true for the bon items below.
        /// </summary>
        private void Fac_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ChargerFac(Convert.ToInt32(((ToolStripItem)sender).Tag), false);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void Bon_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ChargerFac(Convert.ToInt32(((ToolStripItem)sender).Tag), true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void Sauv_toolStripButton1_Click(object sender, EventArgs e)
        {
            Sauver();
        }
        /// <summary>
        /// A supplier created in the card dialog appears in the combo only because the active
        /// suppliers are reloaded after an OK result.
        /// </summary>
        private void Nvo_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_fiche_fournisseur fo = new Form_fiche_fournisseur(false);
                if (fo.ShowDialog() == DialogResult.OK)
                {
                    fournisseurTableAdapter1.FillByActif(gestion_comm1.fournisseur);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// The stock list is refilled after the stocks grid closes with OK so new stocks become
        /// selectable.
        /// </summary>
        private void Nvo_stock_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_grille_stocks gs = new Form_grille_stocks();
                if (gs.ShowDialog() == DialogResult.OK)
                {
                    stockTableAdapter1.Fill(gestion_comm1.stock);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        private void Insere_toolStripButton1_Click(object sender, EventArgs e)
        {
            InsererLigne();
        }

        private void Valider_toolStripButton1_Click(object sender, EventArgs e)
        {
            FinVente();
        }

        private void Contrepasse_toolStripButton1_Click(object sender, EventArgs e)
        {
            Contrepasser();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerGrille();
        }
        /// <summary>
        /// In _visu mode a user close only hides the form so the same instance can be shown again;
        /// other close reasons proceed normally.
        /// </summary>
        private void Form_facture_achat_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && _visu)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void Change_fourn_toolStripButton1_Click(object sender, EventArgs e)
        {
            ChangerFournisseur();
        }

        /// <summary>
        /// Totals are recalculated with true after deletions, whereas cell edits call
        /// CalculTotaux(false).
        /// </summary>
        private void Vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            CalculTotaux(true);
        }

        /// <summary>
        /// With conf_suppr set, the grid's own prompt is replaced. Deletion is refused when the
        /// active row or any selected row has a Référence cell that can no longer enter edit mode;
        /// otherwise the user must confirm with Yes.
        /// </summary>
        private void Vente_ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (conf_suppr)
                {
                    e.DisplayPromptMsg = false;

                    if (!vente_ultraGrid.ActiveRow.Cells["Référence"].CanEnterEditMode || e.Rows.Any(r => !r.Cells["Référence"].CanEnterEditMode))
                    {
                        MessageBox.Show("Vous ne pouvez pas supprimer cette ligne car elle a déjà été enregistré et le stock correspodnant a été mis a jour!");
                        e.Cancel = true;
                        vente_ultraGrid.Focus();
                    }
                    else if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        vente_ultraGrid.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        /// <summary>
        /// Enter on the supplier combo goes to the free-text supplier editor, with its text
        /// selected, when the name contains "DIVERS" (case-insensitive), otherwise to the stock
        /// combo.
        /// </summary>
        private void Fourn_comboBox_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (fourn_comboBox.Text.ToUpper().Contains("DIVERS"))
                    {
                        fourn_ultraTextEditor1.Focus();
                        fourn_ultraTextEditor1.SelectAll();
                    }
                    else
                    {
                        stock_comboBox.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        /// <summary>
        /// Enter moves along the header chain: stock, date, reference, excl.-tax total, VAT total,
        /// then the OK button.
        /// </summary>
        private void Stock_comboBox_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    date_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        private void Date_ultraDateTimeEditor1_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    ref_ultraTextEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        private void Ref_ultraTextEditor_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    ht_saisi_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        private void Ht_saisi_ultraMaskedEdit1_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    tva_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        private void Tva_ultraMaskedEdit1_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    ok_ultraButton.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        /// <summary>
        /// Compares the active band-0 line's unit purchase cost with the article's stored price
        /// and, when they differ, runs the price-change dialogs. It does nothing in _visu or _modif
        /// mode. It relies on the cached art having been loaded for the same row, and it leaves its
        /// results in fields shared with the rest of the form: pu_calc, nvo_pump, taxe_u, nvo_pv
        /// and modif_prix.
        /// </summary>
        private void Controler_prix_unitaire()
        {
            if (!_visu)
            {
                if (!_modif)
                {
                    if (vente_ultraGrid.ActiveRow.Band.Index == 0)
                    {
                        try
                        {
                            if (art.art_code_gestion != "N" && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                            {
                                // Old prices are rounded to 4 and 5 decimals; type "C" articles
                                // use art_puaht at 6 decimals for both the old purchase price and
                                // the old average cost.
                                decimal ancien_puaht = Math.Round(art.art_puaht, 4, MidpointRounding.AwayFromZero);
                                decimal ancien_pump = Math.Round(art.art_pruht, 5, MidpointRounding.AwayFromZero);
                                if (art.art_type == "C")
                                {
                                    ancien_puaht = Math.Round(art.art_puaht, 6, MidpointRounding.AwayFromZero);
                                    ancien_pump = Math.Round(art.art_puaht, 6, MidpointRounding.AwayFromZero);
                                }
                                // qte defaults to 1, so an empty or zero quantity divides by 1
                                // instead of 0.
                                decimal qte = 1;
                                decimal ecot = 0;

                                if (vente_ultraGrid.ActiveRow.Cells["Qté"].Value != DBNull.Value)
                                {
                                    if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) != 0)
                                    {
                                        qte = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                                        // A type "C" line with quantity 1 stops here without any
                                        // check.
                                        if (qte == 1 && art.art_type == "C")
                                        {
                                            return;
                                        }
                                    }
                                    if (vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value != null && vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value != DBNull.Value)
                                    {
                                        ecot = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value);
                                        // taxe_u is the unit eco-tax, e.g. 1.00 / 3 = 0.3333.
                                        taxe_u = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value) / qte, 4, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        ecot = 0;
                                        taxe_u = 0;
                                    }
                                    // Type "C" cost is HT / qte at 6 decimals without eco-tax;
                                    // other types include it, e.g. (100 + 2) / 4 = 25.5000.
                                    if (art.art_type == "C")
                                    {
                                        pu_calc = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) / qte, 6, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        pu_calc = Math.Round((Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) + ecot) / qte, 4, MidpointRounding.AwayFromZero);
                                    }

                                    // Margin is the article's sale price without VAT, using the
                                    // article's own VAT rate, minus the unit cost, e.g. 60 / 1.20
                                    // = 50, minus 25.50 = 24.50.
                                    decimal marge = Math.Round((art.art_puvttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]) / 100)) - pu_calc, 2, MidpointRounding.AwayFromZero);
                                    vente_ultraGrid.ActiveRow.Cells["Marge"].Value = marge;

                                    // The coefficient is skipped for a zero cost to avoid dividing
                                    // by zero; with the numbers above it is 50 / 25.50 = 1.96.
                                    if (pu_calc != 0)
                                    {
                                        decimal coeff = Math.Round((art.art_puvttc / (1 + Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]) / 100)) / pu_calc, 2, MidpointRounding.AwayFromZero);
                                        vente_ultraGrid.ActiveRow.Cells["Coeff"].Value = coeff;
                                    }

                                    nvo_pump = pu_calc;
                                }

                                // When the line has a Stock value, an empty or negative stock or a
                                // type "C" article keeps the unit cost as the new average cost;
                                // otherwise the weighted average is computed.
                                if (vente_ultraGrid.ActiveRow.Cells["Stock"].Value != DBNull.Value)
                                {
                                    if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Stock"].Value) <= 0 || art.art_type == "C")
                                    {
                                        nvo_pump = pu_calc;
                                    }
                                    else
                                    {
                                        nvo_pump = Calculer_nvo_pump();
                                    }
                                }

                                // The dialogs open only for a cost change of at least 0.01, or any
                                // change for type "C"; e.g. old 25.4950 and new 25.50 differ by
                                // 0.005 and pass silently.
                                if (Math.Abs(pu_calc - ancien_puaht) >= (decimal)0.01 || (art.art_type == "C" && pu_calc != ancien_puaht))
                                {
                                    toolTip1.Hide(this);

                                    modif_prix = true;

                                    // The purchase dialog shows old and new cost, average cost and
                                    // unit eco-tax at 6 decimals.
                                    mod_achat.anc_puaht_ultraLabel19.Text = ancien_puaht.ToString("0.000000");
                                    mod_achat.nvo_puaht_ultraLabel14.Text = pu_calc.ToString("0.000000");
                                    mod_achat.anc_pump_ultraLabel12.Text = ancien_pump.ToString("0.000000");
                                    mod_achat.nvo_pump_ultraLabel10.Text = nvo_pump.ToString("0.000000");
                                    mod_achat.taxe_ultraLabel2.Text = taxe_u.ToString("0.000000");

                                    mod_vente.anc_pv_ultraLabel13.Text = art.art_puvttc.ToString("N", CultureInfo.CurrentCulture);
                                    // Both the sale coefficient and the purchase-price coefficient
                                    // start with their old values in the editable fields.
                                    decimal ancien_coef_puttc = Calculer_ancien_coeff();
                                    mod_vente.anc_coeff_ultraLabel11.Text = ancien_coef_puttc.ToString("0.0000");
                                    mod_vente.nvo_coeff_ultraMaskedEdit1.Text = ancien_coef_puttc.ToString("0.0000");

                                    decimal ancien_coef_puaht = Calculer_ancien_coef_puaht();
                                    mod_vente.puaht = pu_calc;
                                    mod_vente.anc_coef_pua_ultraLabel3.Text = ancien_coef_puaht.ToString("0.0000");
                                    mod_vente.nvo_coef_puaht_ultraMaskedEdit1.Text = ancien_coef_puaht.ToString("0.0000");

                                    // The proposed sale price applies the old incl.-tax
                                    // coefficient to the new average cost.
                                    nvo_pv = Calculer_nvo_pv(nvo_pump, ancien_coef_puttc);
                                    mod_vente.nvo_prix_vente_ultraMaskedEdit1.Text = nvo_pv.ToString("N", CultureInfo.CurrentCulture);

                                    mod_achat.prix_achat_ultraGroupBox1.Text = "MODIFICATION DU PRIX D'ACHAT : " + vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                                    mod_vente.prix_vente_ultraGroupBox1.Text = "MODIFICATION DU PRIX DE VENTE : " + vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();

                                    // With IMPORT the purchase price is saved directly and no
                                    // dialog is shown; modif_prix is not reset on this path.
                                    if (IMPORT)
                                    {
                                        Enregistrer_prix_achat();
                                    }
                                    else
                                    {
                                        // A zero unit cost saves nothing, resets modif_prix and
                                        // returns focus to the grid.
                                        if (pu_calc != 0)
                                        {
                                            // Without the ua_stock_stock_entree_modif_achat right
                                            // the purchase price is saved without asking; with it,
                                            // the purchase dialog must return OK.
                                            if (!(bool)Class_user.tab_droits["ua_stock_stock_entree_modif_achat"])
                                            {
                                                Enregistrer_prix_achat();
                                            }
                                            else if (mod_achat.ShowDialog() == DialogResult.OK)
                                            {
                                                Enregistrer_prix_achat();
                                                modif_prix = false;

                                                // The sale dialog receives the VAT id and the
                                                // computed values, and its DialogResult is set to
                                                // Cancel before it is shown.
                                                mod_vente.tva = art.art_tva.ToString();
                                                mod_vente.nvo_pump = nvo_pump;
                                                mod_vente.nvo_pv = nvo_pv;
                                                mod_vente.DialogResult = DialogResult.Cancel;

                                                // The sale dialog is offered only with the
                                                // ua_stock_stock_entree_modif_vente right; on OK its
                                                // edited sale price replaces nvo_pv and is saved.
                                                if ((bool)Class_user.tab_droits["ua_stock_stock_entree_modif_vente"])
                                                {
                                                    if (mod_vente.ShowDialog() == DialogResult.OK)
                                                    {
                                                        nvo_pv = mod_vente.nvo_pv;
                                                        modif_prix = false;
                                                        Enregistrer_prix_vente();
                                                        // Activate and Focus bring the form and grid back
                                                        // after the modal dialogs close.
                                                        Activate();
                                                        vente_ultraGrid.Focus();
                                                    }
                                                    else
                                                    {
                                                        modif_prix = false;
                                                        Activate();
                                                        vente_ultraGrid.Focus();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                modif_prix = false;
                                                Activate();
                                                vente_ultraGrid.Focus();
                                            }
                                        }
                                        else
                                        {
                                            modif_prix = false;
                                            Activate();
                                            vente_ultraGrid.Focus();
                                        }
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Computes the new weighted average cost as (stock value + line HT) / (stock quantity +
        /// line quantity) at 5 decimals; e.g. 10 units worth 200 plus 5 bought for 125 give 325 /
        /// 15 = 21.66667. It returns 0 when the quantity is empty or when an error is reported.
        /// </summary>
        private decimal Calculer_nvo_pump()
        {
            decimal pump = 0;
            try
            {
                if (vente_ultraGrid.ActiveRow.Cells["Qté"].Value != null && vente_ultraGrid.ActiveRow.Cells["Qté"].Value != DBNull.Value)
                {
                    // When stock plus quantity is exactly zero, e.g. stock -5 and a purchase of 5,
                    // the cost falls back to HT / quantity to avoid dividing by zero.
                    if (art._art_stk_tot + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) == 0)
                    {
                        pump = Math.Round((Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value)), 5, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        pump = Math.Round((art.art_valeur_stk + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value)) / (art._art_stk_tot + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value)), 5, MidpointRounding.AwayFromZero);
                    }
                }
                return pump;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return pump;
            }
        }
    }
}
