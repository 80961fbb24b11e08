/*
 * Handles this form's events and dialogs, and sends each one on to the rest of the partial class.
 * Keyboard shortcuts, toolbar buttons and menu items each call a single document routine such as
 * print, Excel export, save, validate, new document or reload references. The grid's
 * AfterCellUpdate acts as a dispatcher: it picks recalculation routines from the edited column's
 * key, so a change to quantity, amounts, unit price, margin, coefficient or sale price updates the
 * dependent cells and the totals. Check boxes show or hide pairs of grid columns, and a file
 * dropped on the document editor starts a new document from its path. Most handlers catch any
 * exception and report it through ClassErreur.Erreur, so the failure stays inside the event.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.GestionFacture;
using BraleZo.GestionFacture.Class;
using BraleZo.GestionFacture.Form;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.STATS;
using Microsoft.Win32;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_traitement_bl_fac_attente : Form
    {
        #region Fonctions
        /// <summary>
        /// Export sous excel util grid
        /// </summary>
        private void Excel()
        {
            try
            {
                // The default file name comes from the form caption with every '/' replaced by
                // '_', because '/' cannot appear in a file name. For example, a caption "A/B"
                // gives "A_B.xlsx".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas in the grid are not written as Excel formulas, so the workbook gets
                    // their displayed values.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                // The error context is the current company name followed by Program.maj. The other
                // handlers in this file build the same context string.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// MAJ colonnes affichées
        /// </summary>
        private void Colonnes()
        {
            try
            {
                // The dialog gets the grid itself and is shown modally, so this method returns
                // only after the user closes it.
                Form_affichage_colonnes ff = new Form_affichage_colonnes(ultraGrid);
                ff.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// rend visibles les boutons du document
        /// </summary>
        private void AfficherBoutons()
        {
            try
            {
                // A chained assignment sets all five toolbar buttons to visible in one statement.
                valid_toolStripButton1.Visible = enr_toolStripButton.Visible = excel_toolStripButton1.Visible = impr_toolStripButton1.Visible = suppr_toolStripButton2.Visible = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// ouvre une fenetre pour ouvrir des modeles manuels
        /// </summary>
        private void Modeles_manuels()
        {
            try
            {
                // A database connection is built from the Class_var settings. Params is then
                // filled with the company id, user id, login, workstation number and that
                // connection before FormChoixModel opens, so the dialog starts with them already
                // set.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                BraleZo.GestionFacture.Class.Params.SetParams(Class_societe._id, Class_user._id, Class_user._login, Class_params.num_poste, bd);
                FormChoixModel form_mdl = new FormChoixModel(true);
                form_mdl.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// ouvre et affiche la fiche de l'article
        /// param art soit 0 pour nvo article sinon id de l'article correspondant
        /// </summary>
        private void AfficheFicheArticle(int art)
        {
            try
            {
                // There are two modes. With 0, a modal article sheet lets the user pick or create
                // an article and fills the active row. With any other value, an MDI article sheet
                // is reused or opened, and it is only positioned on the article when the value is
                // greater than 0.
                if (art == 0)
                {
                    // The fichArticle field is kept between calls and is only recreated once it is
                    // null or disposed.
                    if (fichArticle == null || fichArticle.IsDisposed)
                    {
                        fichArticle = new FormFicheArticle(false);
                    }
                    if (FormParamsDivers.achat_creation_article)
                    {
                        // The active cell's text is passed as the search reference, so the sheet
                        // opens already searching for what was typed in the row.
                        fichArticle.ref_recherche = ultraGrid.ActiveCell.Text;
                    }
                    if (fichArticle.ShowDialog() == DialogResult.OK)
                    {
                        // The selected article is reloaded by its id, and its id is written into
                        // the row before the type check. The check then has to clear it again.
                        ClassArticle art_temp = new ClassArticle(fichArticle.artIdSel, false);
                        ultraGrid.ActiveRow.Cells["ID"].Value = art_temp.art_id;
                        // Articles of type P, M or R are refused. The user gets a message, ID is
                        // reset to DBNull, and the method returns before any other column of the
                        // row is filled.
                        if (art_temp.art_type == "P" || art_temp.art_type == "M" || art_temp.art_type == "R")
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                            ultraGrid.ActiveRow.Cells["ID"].Value = System.DBNull.Value;
                            return;
                        }
                        // The order matters: article details first, then the reference, then the
                        // recalculation from PU_CALC. The HT fallback below reads the values these
                        // steps left in the row.
                        RemplirInfosArticle(art_temp.art_id, ultraGrid.ActiveRow);
                        MajRef(ultraGrid.ActiveRow);
                        Calculer_depuis_pu_calc(ultraGrid.ActiveRow);
                        // HT is only set from PU_ART × QTE when HT, TVA and TTC are all empty or
                        // zero. For example, PU_ART 2,50 and QTE 4 give HT 10. Convert.ToDecimal
                        // parses with the current culture, and text that cannot be parsed throws,
                        // which the catch below logs.
                        if (ultraGrid.ActiveRow.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(ultraGrid.ActiveRow.Cells["HT"].Text) == 0)
                        {
                            if (ultraGrid.ActiveRow.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(ultraGrid.ActiveRow.Cells["TVA"].Text) == 0)
                            {
                                if (ultraGrid.ActiveRow.Cells["TTC"].Text.Trim().Length == 0 || Convert.ToDecimal(ultraGrid.ActiveRow.Cells["TTC"].Text) == 0)
                                {
                                    if (ultraGrid.ActiveRow.Cells["PU_ART"].Text.Trim().Length > 0 && ultraGrid.ActiveRow.Cells["QTE"].Text.Trim().Length > 0)
                                    {
                                        ultraGrid.ActiveRow.Cells["HT"].Value = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["PU_ART"].Text) * Convert.ToDecimal(ultraGrid.ActiveRow.Cells["QTE"].Text);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    bool trouve = false;
                    if (MdiParent != null)
                    {
                        // The loop does not stop at the first match. Every open FormFicheArticle
                        // child is searched for the article (when art > 0) and activated in turn.
                        foreach (Form mdiChild in MdiParent.MdiChildren)
                        {
                            if (mdiChild.GetType() == typeof(FormFicheArticle))
                            {
                                trouve = true;
                                if (art > 0)
                                {
                                    ((FormFicheArticle)mdiChild).ChercherId(art);
                                }
                                mdiChild.Activate();
                            }
                        }
                    }
                    // If no sheet is open, a new one is created: as an MDI child when this form
                    // has an MDI parent, otherwise as a standalone window. It is shown before
                    // ChercherId runs on it.
                    if (!trouve)
                    {
                        FormFicheArticle form = new FormFicheArticle();
                        if (MdiParent != null)
                        {
                            form.MdiParent = MdiParent;
                            form.Show();
                        }
                        else
                        {
                            form.Show();
                        }
                        if (art > 0)
                        {
                            form.ChercherId(art);
                        }
                        form.Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region Evenements
        private void Form_traitement_bl_fac_attente_Load(object sender, EventArgs e)
        {
            // Loading the form only calls Raz, the same reset routine the rest of the class uses.
            Raz();
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The shortcuts are Ctrl+P print, Ctrl+X Excel export, Ctrl+S save, Ctrl+N new
                // document and Ctrl+R reload references. Because of the else-if, F1 only validates
                // when Ctrl is not held.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        EnregistrerDoc();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        NVO();
                    }
                    else if (e.KeyCode == Keys.R)
                    {
                        ChargerRefs();
                    }
                }
                else if (e.KeyCode == Keys.F1)
                {
                    // F1 and the validate button both pass true. The save-only menu item is the
                    // one entry point that passes false.
                    Valider(true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            EnregistrerDoc();
        }
        private void Valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            Valider(true);
        }
        private void EnregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Valider(false);
        }
        private void Calc_stock_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The _calc_stock flag is kept equal to the check box, and the Stock and Stock nvo
                // columns are shown only while it is set.
                if (calc_stock_ultraCheckEditor1.Checked)
                {
                    _calc_stock = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Stock nvo"].Hidden = false;
                }
                else
                {
                    _calc_stock = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Stock nvo"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void MargecoeffultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This check box works in reverse: checking it hides the four margin and
                // coefficient columns, and unchecking it shows them.
                if (margecoeffultraCheckEditor1.Checked)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge nvo"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Coeff Nvo"].Hidden = true;
                }
                else
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Marge nvo"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Coeff Nvo"].Hidden = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void PuvultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the box shows the current and new TTC sale price columns together, and
                // unchecking hides both.
                if (puvultraCheckEditor1.Checked)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC nvo"].Hidden = false;
                }
                else
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC nvo"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // All text is selected on entry, so typing replaces the whole date. Because it casts
            // sender, the handler can serve any UltraDateTimeEditor, and any failure is ignored
            // silently.
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Var_marge_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A change of the margin variation value recolours every row, because each row's
                // colour depends on this value.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    Colorer_var_Marges(row);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #region commande grille

        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Both QTE and HT get a neutral background once filled and the "not found" colour
                // while empty, which flags rows that still lack an amount.
                if (e.Cell.Column.Key == "QTE" || e.Cell.Column.Key == "HT")
                {
                    if (e.Cell.Text.Trim().Length > 0)
                        e.Cell.Appearance.BackColor = coul_neutre;
                    else
                        e.Cell.Appearance.BackColor = coul_art_non_trouve;

                    // HT is auto-filled only when QTE was just entered, HT is empty, the row has
                    // an article ID and PU_ART is filled. For example, QTE 3 with PU_ART 12 gives
                    // HT 36. An HT the user already typed is never overwritten.
                    if (e.Cell.Column.Key == "QTE" && e.Cell.Text.Trim().Length > 0 && e.Cell.Row.Cells["HT"].Text.Trim().Length == 0 && e.Cell.Row.Cells["ID"].Text.Length > 0 && e.Cell.Row.Cells["PU_ART"].Text.Trim().Length > 0)
                    {
                        e.Cell.Row.Cells["HT"].Value = Convert.ToDecimal(e.Cell.Value) * Convert.ToDecimal(e.Cell.Row.Cells["PU_ART"].Text);
                    }
                    // The unit price is recalculated for both columns. VAT, TTC and the document
                    // totals are only redone when HT itself was edited.
                    CalculPU(e.Cell.Row);
                    if (e.Cell.Column.Key == "HT")
                    {
                        CalculTVAdepuisHT(e.Cell.Row);
                        CalculTTC(e.Cell.Row);
                        CalculerTotaux();
                    }
                }
                else if (e.Cell.Column.Key == "PU_CALC")
                {
                    // An edit of PU_CALC runs the same recalculation that follows the choice of a
                    // new article.
                    Calculer_depuis_pu_calc(e.Cell.Row);
                }                                
                else if (e.Cell.Column.Key == "dif_pu" || e.Cell.Column.Key == "dif_pump")
                {
                    // Only the colour of the row's variation cells depends on dif_pu and dif_pump,
                    // so an edit of either just recolours the row.
                    Colorer_variation(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "Marge")
                {
                    // The negative-margin check runs before the variation is recalculated from the
                    // new margin.
                    VerifierMargeNegative(e.Cell.Row);
                    Calculer_var_marge(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "dif_marge")
                {
                    Colorer_var_Marges(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "MULT_ART")
                {
                    // Editing the multiplier recalculates the quantity, the same as editing QTE
                    // DOC below.
                    CalculQte(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "ID")
                {
                    // An empty ID marks the designation with the "not found" colour, and any other
                    // ID clears the mark.
                    if (e.Cell.Text.Trim().Length == 0)
                    {
                        e.Cell.Row.Cells["DESIGNATION_ART"].Appearance.BackColor = coul_art_non_trouve;
                    }
                    else
                    {
                        e.Cell.Row.Cells["DESIGNATION_ART"].Appearance.BackColor = coul_neutre;
                    }

                }
                // coeff et marge
                else if (e.Cell.Column.Key == "PuvTTC")
                {
                    // A change to the current TTC sale price recalculates the current coefficient
                    // and margin. A change to the new sale price recalculates the new coefficient
                    // and margin.
                    CalculCoeffMargeAvant(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "PuvTTC nvo")
                {
                    CalculCoeffMargeApres(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "Marge nvo")
                {
                    // A new margin is checked and its variation computed, then the coefficient and
                    // sale price are derived from it. A new coefficient instead derives the margin
                    // and price.
                    VerifierMargeNegative(e.Cell.Row);
                    Calculer_var_marge(e.Cell.Row);
                    Calcul_coeff_prix_depuis_marge(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "Coeff nvo")
                {
                    Calcul_marge_prix_depuis_coeff(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "QTE DOC")
                {
                    // QTE DOC follows the same colour rule as QTE, then the quantity is
                    // recalculated from it.
                    if (e.Cell.Text.Trim().Length > 0)
                        e.Cell.Appearance.BackColor = coul_neutre;
                    else
                        e.Cell.Appearance.BackColor = coul_art_non_trouve;

                    CalculQte(e.Cell.Row);
                }
                else if (e.Cell.Column.Key == "TVA" || e.Cell.Column.Key == "ECOTAXE")
                {
                    // Only TVA is recoloured and triggers a TTC recalculation. ECOTAXE only
                    // changes the document totals.
                    if (e.Cell.Column.Key == "TVA")
                    {
                        if (e.Cell.Text.Trim().Length > 0)
                            e.Cell.Appearance.BackColor = coul_neutre;
                        else
                            e.Cell.Appearance.BackColor = coul_art_non_trouve;

                        CalculTTC(e.Cell.Row);
                    }
                    CalculerTotaux();
                }
                else if (e.Cell.Column.Key == "TTC")
                {
                    // HT is derived backwards from TTC only when TTC is filled and non-zero, HT is
                    // empty or zero, and the row has a VAT code. For example, TTC 120 with an
                    // empty HT uses CalculHTDepuisTTC, while TTC 120 with HT 100 keeps HT and
                    // recalculates the VAT from TTC. An empty TTC stops the test before it is
                    // parsed.
                    if (e.Cell.Row.Cells["TTC"].Text.ToString().Trim().Length > 0 && (e.Cell.Row.Cells["HT"].Text.ToString().Trim().Length == 0 || Convert.ToDecimal(e.Cell.Row.Cells["HT"].Text) == 0) && Convert.ToDecimal(e.Cell.Row.Cells["TTC"].Text) != 0 && e.Cell.Row.Cells["CODE_TVA_ART"].Text.ToString().Trim().Length > 0)
                    {
                        CalculHTDepuisTTC(e.Cell.Row);
                    }
                    else
                    {
                        CalculTVAdepuisTTC(e.Cell.Row);
                    }

                    CalculerTotaux();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void UltraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                // A single click on the designation starts an article search only for rows with no
                // article yet. The double click below also handles rows that already have one.
                if (e.Cell.Column.Key == "DESIGNATION_ART" && e.Cell.Row.Cells["ID"].Text.Trim().Length == 0)
                {
                    ChercherArticle(e.Cell.Row);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "DESIGNATION_ART")
                {
                    if (e.Cell.Row.Cells["ID"].Text.Trim().Length > 0)
                    {
                        // Replacing an article already found needs a Yes/No confirmation. A row
                        // without an ID goes straight to the search.
                        if (MessageBox.Show("Voulez vous modifier l'article trouvé : " + e.Cell.Row.Cells["DESIGNATION_ART"].Text.Trim() + " pour un autre ?", "CONFIRMATION MODIFICATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ChercherArticle(e.Cell.Row);
                        }
                    }
                    else
                    {
                        ChercherArticle(e.Cell.Row);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string colonne = ultraGrid.ActiveCell.Column.Key;
                // Every keystroke other than a digit, control key, comma, dot or minus is
                // discarded by marking it handled.
                e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.' && e.KeyChar != '-';
                // A typed dot is turned into a comma, so whichever key is used the cell receives a
                // comma as decimal separator.
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void UltraGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // Cell buttons act by column: the multiplier button updates MULT_ART, and the
                // designation button creates an article for the row.
                if (e.Cell.Column.Key == "MULT_ART")
                {
                    MajMultArt(e.Cell.Row);
                }
                if (e.Cell.Column.Key == "DESIGNATION_ART")
                {
                    CreerArticle(e.Cell.Row);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return is converted into Tab, so validating a cell moves on to the next one
                    // as Tab does.
                    SendKeys.Send("{TAB}");
                }
                if (ultraGrid.ActiveCell != null)
                {
                    if (ultraGrid.ActiveCell.Column.Key == "DESIGNATION_ART")
                    {
                        // In the designation column, PageUp and PageDown are suppressed so the
                        // grid does not scroll. Instead the article sheet opens on the row's ID,
                        // or on 0 (new or chosen article) when ID is null or DBNull.
                        if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
                        {
                            e.SuppressKeyPress = true;
                            if (ultraGrid.ActiveRow.Cells["ID"].Value != null && ultraGrid.ActiveRow.Cells["ID"].Value != System.DBNull.Value)
                            {
                                AfficheFicheArticle(Convert.ToInt32(ultraGrid.ActiveRow.Cells["ID"].Value));
                            }
                            else
                            {
                                AfficheFicheArticle(0);
                            }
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
                // A cell that cannot be edited is skipped by sending Tab. Keyboard navigation
                // therefore only stops on editable cells, and it keeps skipping through
                // consecutive read-only cells.
                if (!ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void UltraGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            try
            {
                // Selecting the whole content on entering edit mode makes typing replace the value
                // instead of adding to it.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.ActiveCell.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // These toolbar and menu handlers each forward to a single routine and have no catch
            // of their own.
            NVO();
        }
        private void Visu_doc_button1_Click(object sender, EventArgs e)
        {
            VisualiserDoc();
        }
        private void Suppr_toolStripButton2_Click(object sender, EventArgs e)
        {
            SupprimerDoc();
        }
        private void Ajout_ligne_ultraButton_Click(object sender, EventArgs e)
        {
            AjouterLigne();
        }
        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Deleting rows changes the document amounts, so the totals are recalculated after
            // each deletion.
            CalculerTotaux();
        }
        private void Model_manuel_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Modeles_manuels();
        }
        private void StatistiquesDocsScannésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LancerStats();
        }
        private void Scan_toolStripButton2_Click(object sender, EventArgs e)
        {
            SCAN();
        }
        private void RechargerRefsctrlRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChargerRefs();
        }
        private void Fourn_comboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Each change of the selected supplier reloads that supplier's references.
            ChargerRefsFourn();
        }
        private void Etiq_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Etiquettes();
        }
        // Document
        #region doc
        private void doc_ultraTextEditor1_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Only the first dropped path is used; any other files are ignored. GetData gives
                // no array when the data is not a file drop, and the null check covers that case.
                string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                if ((droppedFiles != null) && (droppedFiles.Length > 0))
                {
                    NVO(droppedFiles[0]);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void doc_ultraTextEditor1_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void doc_ultraTextEditor1_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                // Only file drops are accepted, with a Copy effect. Anything else gets None, so no
                // drop reaches DragDrop.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void doc_ultraTextEditor1_DragLeave(object sender, EventArgs e)
        {

        }


        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose and only
            // if it was created, before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
