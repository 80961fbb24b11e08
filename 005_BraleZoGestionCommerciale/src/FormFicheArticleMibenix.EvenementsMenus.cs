/*
 * Event handlers for an article form that react to menu clicks, toolbar buttons, checkboxes,
 * combos, key presses and grid events. Most handlers forward to a method of the same partial class
 * or open a secondary form for the article whose id is shown in id_ultraLabel. The remaining
 * handlers change filters, colours or combo drawing in place. Handlers wrapped in try/catch pass
 * the full exception text to ClassErreur.Erreur, together with the current company name
 * (Class_societe._nom_courant) and Program.maj. Several handlers check the init flag and do
 * nothing while it is true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinToolbars;
using System.Net.NetworkInformation;
using System.Management;
using System.Net.Sockets;
using BraleZo.Outils;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using System.Drawing.Imaging;
using DataTable = System.Data.DataTable;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.DefautMail;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : Form
    {
        /// <summary>
        /// Colours the six group boxes' content areas and header gradients with the user colour
        /// Class_user._coul2 when the article is flagged active, and with dark gray when it is not,
        /// so the article's state shows across the whole sheet.
        /// </summary>
        private void Actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Color actif = Class_user._coul2;
                Color noactif = Color.DarkGray;
                if (actif_ultraCheckEditor1.Checked)
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = actif;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = actif;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = actif;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = actif;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = actif;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = actif;

                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = actif;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = actif;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = actif;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = actif;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = actif;
                    ultraGroupBox3.HeaderAppearance.BackColor2 = actif;

                    // When active, the tab control's client area takes the left panel's back
                    // colour, so it blends in with the panel. When inactive it is set to plain
                    // gray in the else branch.
                    ultraTabControl1.ClientAreaAppearance.BackColor = splitContainer1.Panel1.BackColor;
                }
                else
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = noactif;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = noactif;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = noactif;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = noactif;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = noactif;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = noactif;

                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = noactif;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = noactif;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = noactif;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = noactif;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = noactif;
                    ultraGroupBox3.HeaderAppearance.BackColor2 = noactif;

                    ultraTabControl1.ClientAreaAppearance.BackColor = Color.Gray;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void PrixEtRefFournisseursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a modal dialog for the currently loaded article, taking its id and label
                // from the article object rather than from the on-screen fields.
                BraleZo.GestionCommerciale.stocks.article.Form_prix_origine_fourn Form1 = new BraleZo.GestionCommerciale.stocks.article.Form_prix_origine_fourn(article.art_id, article.art_libelle);
                Form1.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ImpressionDÉtiquettesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes 0, whereas the handler below passes the displayed article id.
            ImprEtiq(0);
        }

        private void ImprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If no article is shown, the label is blank and nothing is printed. A non-numeric
                // label makes Convert.ToInt32 throw, which the catch logs.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    ImprEtiq(Convert.ToInt32(id_ultraLabel.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void PromosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Promos();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            AjouterImage();
        }

        /// <summary>
        /// Replaces the grid's built-in delete confirmation with a French yes/no prompt.
        /// </summary>
        private void Image_ultraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (e.DisplayPromptMsg == true)
                {
                    // Clearing DisplayPromptMsg stops the grid from showing its own dialog on top
                    // of this one. The check above means the custom prompt appears only when the
                    // grid would have prompted.
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette image de la liste ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Cancelling here stops the row removal, so AfterRowsDeleted, and with it
                        // SupprimerImage, does not run for this deletion.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Image_ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Runs only after the user has confirmed in BeforeRowsDeleted, or when no prompt was
            // requested.
            SupprimerImage();
        }

        private void Famille_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while init is true, so this logic does not run while the form is setting
                // up its combos.
                if (init == false)
                {
                    if (famille_comboBox.SelectedItem != null)
                    {
                        // Records whether a sub-family was already chosen before the list is
                        // filtered.
                        Boolean selected_avant = true;


                        if (sous_fam_comboBox1.SelectedItem == null)
                        {
                            selected_avant = false;
                        }


                        // Keeps sub-families with no parent family plus those of the chosen
                        // family. For example, family id 7 gives "soufam_famille is null or
                        // soufam_famille=7".
                        sousfamilleBindingSource.Filter = " soufam_famille is null or soufam_famille=" + famille_comboBox.SelectedValue.ToString();

                        if (selected_avant == false)
                        {
                            // If nothing was selected before the filter changed, the selection is
                            // reset to empty. This keeps the sub-family combo from showing a value
                            // the user did not pick after the list is refiltered.
                            sous_fam_comboBox1.SelectedItem = null;
                        }

                        // The sellability warning is shown only while creating (nvo) or editing
                        // (modif) an article, not when an existing article is merely displayed.
                        if (nvo || modif == true)
                        {
                            // A family whose fam_poste_produit is blank triggers the warning and
                            // focus moves on to the supplier combo. If the selected id has no row
                            // in the family table, indexing [0] throws and the catch logs it.
                            if (gestion_commercialeDataSet1.famille.Select("fam_id=" + famille_comboBox.SelectedValue.ToString())[0]["fam_poste_produit"].ToString().Trim() == "")
                            {
                                MessageBox.Show("Attention famille invendable ! Vous ne devez la sélectionner que si vous ne vendez pas cet article !");
                                ActiveControl = fourn_comboBox1;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Sous_fam_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {

                if (init == false)
                {
                    if (sous_fam_comboBox1.Text.Trim() != "")
                    {
                        // Looks for any sub-family whose label starts with the typed text. Quotes
                        // are doubled so the filter expression stays valid, for example "l'ete"
                        // becomes 'l''ete%'. CreationSousFamille runs only when no label matches
                        // the prefix.
                        if (dataSet_vetement.sous_famille.Select("soufam_libelle like '" + sous_fam_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                        {
                            CreationSousFamille();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Cat_comboBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void Fam_filtre_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltrerFam();
        }

        private void SupprimerLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SupprArt();
        }

        private void Image_ultraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Passes the clicked cell's text and the raw bytes held in the same row's ia_image
            // column to Image.
            Image(e.Cell.Text, (byte[])e.Cell.Row.Cells["ia_image"].Value);
        }

        private void Rech_ref_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {

        }

        private void ProformasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu entry calls Proforma with false, while the toolbar button further down
            // calls it with true.
            Proforma(false);
        }

        private void ModifierLeTypeDeLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifType();
        }

        private void Proforma_toolStripButton1_Click(object sender, EventArgs e)
        {
            Proforma(true);
        }

        private void AchatsSurUnePériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or non-numeric id label makes Convert.ToInt32 throw before the form is
                // created, and the catch logs the exception.
                Form_achats_periode frm2 = new Form_achats_periode(Convert.ToInt32(id_ultraLabel.Text.Trim()));

                // A form already disposed right after construction is not shown.
                if (!frm2.IsDisposed)
                {
                    // The new window becomes a child of this form's MDI parent when there is one;
                    // otherwise it opens as a top-level window.
                    if (this.MdiParent != null)
                    {
                        frm2.MdiParent = this.MdiParent;
                    }
                    frm2.Show();
                }
            }

            catch (Exception eSavAbandonGestClient)
            {
                ClassErreur.Erreur(eSavAbandonGestClient.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ModiferLeMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifMenu();
        }

        private void Montre_actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When checked, the article list is restricted to rows whose art_actif is 'O'.
                // When unchecked, an empty filter shows every article again.
                if (montre_actif_ultraCheckEditor1.Checked == true)
                {
                    articleBindingSource.Filter = "art_actif='O' ";
                }
                else
                {
                    articleBindingSource.Filter = "";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ListeArticlesModifsRapidesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListeArticles();
        }

        private void ListeDesValidationsDeRecusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListeValidRecu();
        }

        private void AttributionFournisseursarticlesRapideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the supplier/article attribution form without a modal wait, so the sheet
                // has to learn separately when that form closes.
                BraleZo.GestionCommerciale.stocks.Form_attrib_fourn_article frm = new BraleZo.GestionCommerciale.stocks.Form_attrib_fourn_article();

                if (!frm.IsDisposed)
                {
                    if (this.MdiParent != null)
                    {
                        frm.MdiParent = this.MdiParent;
                    }
                    // Subscribing to Disposed makes this sheet call Raz(false) when the
                    // attribution form goes away, so changes made there are picked up.
                    frm.Disposed += new System.EventHandler(this.Attfourn_Disposed);
                    frm.Show();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

        private void Attfourn_Disposed(object sender, EventArgs e)
        {
            Raz(false);
        }

        private void Ref_ent_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void CommentaireArticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Commentaire();
        }

        private void UltraLabel48_Click(object sender, EventArgs e)
        {

        }

        private void Id_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the id field loads an article. chargerToutArt decides between
                // ChercherId and ChargerArtId.
                if (e.KeyCode == Keys.Return)
                {
                    if (chargerToutArt == true)
                    {
                        ChercherId();
                    }
                    else
                    {
                        ChargerArtId();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Famille_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the family combo moves focus straight to the supplier combo.
                    fourn_comboBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void HistoriqueDesPromosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes both the article id and the label as currently shown in the editor.
                BraleZo.GestionCommerciale.stocks.article.Form_histo_promo frm2 = new BraleZo.GestionCommerciale.stocks.article.Form_histo_promo(Convert.ToInt32(id_ultraLabel.Text.Trim()), libelle_ultraTextEditor.Text);

                if (!frm2.IsDisposed)
                {
                    if (this.MdiParent != null)
                    {
                        frm2.MdiParent = this.MdiParent;
                    }
                    frm2.Show();
                }
            }

            catch (Exception eSavAbandonGestClient)
            {
                ClassErreur.Erreur(eSavAbandonGestClient.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ToolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Raz_toolStripButton2_Click(object sender, EventArgs e)
        {
            Raz(false);
        }

        private void FicheTechniqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FicheTech();
        }

        private void MarqueComboBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void StockManuelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a displayed article id, a message asks the user to select an existing
                // article instead of opening the form.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    // The using block disposes the stock dialog once ShowDialog returns.
                    using (BraleZo.GestionCommerciale.stocks.meuble.FormModifStockManuel frmarTarifModif = new BraleZo.GestionCommerciale.stocks.meuble.FormModifStockManuel(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, true))
                    {
                        if (frmarTarifModif.IsDisposed == false)
                        {
                            frmarTarifModif.ShowDialog();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article existant");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        private void GroupecomboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltrerGroupe();
        }

        private void FicheProduitCadencierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The product sheet opens only for an article that has an id, meaning it has been
                // created or selected.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    BraleZo.GestionCommerciale.stocks.article.FormFicheProduitCad FichepCad = new BraleZo.GestionCommerciale.stocks.article.FormFicheProduitCad(Convert.ToInt32(id_ultraLabel.Text));
                    FichepCad.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous ne pouvez pas accéder à la fiche produit tant que l'article n'est pas créé ou sélectionné");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        private void Puvttc_ultraMaskedEdit_ValueChanged(object sender, EventArgs e)
        {
            // Changing the price incl. tax here, or the VAT code in the handler below, both rerun
            // CalculPUVHT, so the price excl. tax follows either input.
            CalculPUVHT();
        }

        private void Code_tva_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculPUVHT();
        }

        private void DLtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DatesLimites();
        }

        private void PrixDimtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Does nothing when no article id is displayed.
            if (id_ultraLabel.Text.Trim() != "")
            {
                PrixDim(Convert.ToInt32(id_ultraLabel.Text));
            }
        }

        private void SplitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by several combos, so the control is taken from sender. Enabled combos accept
        /// typed text (DropDown); disabled ones switch to DropDownList.
        /// </summary>
        private void EnableDisplayCombo_EnabledChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Enabled == true)
            {
                ((ComboBox)sender).DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                ((ComboBox)sender).DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        /// <summary>
        /// Owner-draw handler shared by several combos. It draws each item's text itself, so a
        /// disabled combo is painted with a white background and black text.
        /// </summary>
        private void EnableDisplayCombo_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics gfxObj = e.Graphics;
            Rectangle bounds = e.Bounds;

            // A negative index means there is no item to draw, so nothing is painted.
            if (e.Index >= 0)
            {
                string sText = "";
                // Plain string items are drawn as they are. Bound DataRowView items show the
                // column named by the combo's DisplayMember. Any other item type is drawn with
                // empty text.
                object o = ((ComboBox)sender).Items[e.Index];
                if (o is string)
                {
                    sText = o as string;
                }
                else if (o is DataRowView)
                {
                    sText = ((DataRowView)o)[((ComboBox)sender).DisplayMember].ToString();
                }

                // Matches either the exact state set of a disabled edit area or any combo whose
                // Enabled is false.
                if (e.State == (DrawItemState.Disabled | DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect) || !((ComboBox)sender).Enabled)
                {
                    // Disabled state paint method
                    e.Graphics.FillRectangle(new SolidBrush(Color.White), bounds);
                    // Black text is drawn over the white fill that was just painted.
                    gfxObj.DrawString(sText, e.Font, Brushes.Black, bounds);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect) || ((ComboBox)sender).Enabled)
                {
                    // Enabled state paint method
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), bounds);
                    // Enabled items keep the background colour supplied by the event and are drawn
                    // with black text.
                    gfxObj.DrawString(sText, e.Font, Brushes.Black, bounds);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // Selected state paint method
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), bounds);
                    // Uses white text on the background colour supplied by the event.
                    gfxObj.DrawString(sText, e.Font, Brushes.White, bounds);
                    e.DrawFocusRectangle();
                }
            }
        }

        private void Prix_2_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Next is the Page Down key. It jumps back to the first tab and puts the cursor
            // in the price incl. tax field.
            if (e.KeyCode == Keys.Next)
            {
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
                puvttc_ultraMaskedEdit.Focus();
            }
        }

        private void Button1_Click_1(object sender, EventArgs e)
        {
            // Widens the art_libelle column of the search grid by setting its preferred cell size
            // to 500 by 18 pixels.
            rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(500, 18);
        }

        private void VentesAssociéesACeProduitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The article id comes from the active row of the search grid, not from
                // id_ultraLabel.
                BraleZo.GestionCommerciale.stocks.article.stats.FormVenteAssocieArticle frm_vent_ass = new BraleZo.GestionCommerciale.stocks.article.stats.FormVenteAssocieArticle(Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value));

                if (this.MdiParent != null)
                {
                    frm_vent_ass.MdiParent = this.MdiParent;
                    frm_vent_ass.Show();
                }
            }
            catch (Exception eOuvrirFormVentAssArticle)
            {
                ClassErreur.Erreur(eOuvrirFormVentAssArticle.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void RubriqueSnackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (id_ultraLabel.Text.Trim() != "")
            {
                // Opens FormRubriqueSnack modally with true as the third argument. The options
                // menu below opens the same form with false.
                FormRubriqueSnack frmarTarifModif = new FormRubriqueSnack(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, true,false);
                frmarTarifModif.ShowDialog();
            }
        }

        private void OptionsSanckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (id_ultraLabel.Text.Trim() != "")
            {
                FormRubriqueSnack frmarTarifModif = new FormRubriqueSnack(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, false,false);
                frmarTarifModif.ShowDialog();
            }
        }

        private void DétailStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DetailStock();
        }

        private void CorrectionValeurStockEtPUMPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CorrPump();
        }

        private void EtiquettesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Etiquette();
        }

        private void AfficheStockultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Stock_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the checkbox state to AfficherStock each time it changes.
            AfficherStock(stock_ultraCheckEditor1.Checked);
        }

        private void IntégrationImagesArticlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntegrerImages();
        }

        private void Import_art_csv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ImporterArt();
        }

        private void Description_article_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DescriptionArticle();
        }

        private void ListeArticeldésactivéstoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the list of deactivated articles, passing true to its constructor.
                BraleZo.GestionCommerciale.stocks.article.FormListeArticlesDesactivesStock frm_art_desactif = new BraleZo.GestionCommerciale.stocks.article.FormListeArticlesDesactivesStock(true);

                if (this.MdiParent != null)
                {
                    frm_art_desactif.MdiParent = this.MdiParent;
                    frm_art_desactif.Show();
                }
            }
            catch (Exception eOuvrirFormEditionArticlesDesactives)
            {
                ClassErreur.Erreur(eOuvrirFormEditionArticlesDesactives.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Qrcode_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QrCodes();
        }

        private void ArticlesPérimésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Perimes();
        }

        private void SuiviDesCommandesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuiviDesCommandes();
        }

        private void dupliq_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Dupliquer();
        }

        private void StockArticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StockArticle();
        }

        private void BaseArticlesEtComposantsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseArticlesCompo();
        }

        private void intégrationArticlesComposésrecetteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This import form and the two below are always shown. They become MDI children
                // only when this sheet has an MDI parent.
                BraleZo.GestionCommerciale.divers.import.FormImportArticlesRecettes frm_import_Arc_Recetme = new BraleZo.GestionCommerciale.divers.import.FormImportArticlesRecettes();

                if (this.MdiParent != null)
                {
                    frm_import_Arc_Recetme.MdiParent = this.MdiParent;
                }
                frm_import_Arc_Recetme.Show();
            }
            catch (Exception eOuvrirFormEditionArticlesDesactives)
            {
                ClassErreur.Erreur(eOuvrirFormEditionArticlesDesactives.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ModificationsDeRéférencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.divers.import.FormModfiRefs frM_modif_refs = new BraleZo.GestionCommerciale.divers.import.FormModfiRefs();

                if (this.MdiParent != null)
                {
                    frM_modif_refs.MdiParent = this.MdiParent;
                }
                frM_modif_refs.Show();
            }
            catch (Exception eOuvrirFormModifsRefs)
            {
                ClassErreur.Erreur(eOuvrirFormModifsRefs.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ImportFichierModificationsPrixDeVentesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.divers.import.FormImportMajPrixVente frm_import_maj_pv = new BraleZo.GestionCommerciale.divers.import.FormImportMajPrixVente();

                if (this.MdiParent != null)
                {
                    frm_import_maj_pv.MdiParent = this.MdiParent;
                }
                frm_import_maj_pv.Show();
            }
            catch (Exception eOuvrirFormImportMajPv)
            {
                ClassErreur.Erreur(eOuvrirFormImportMajPv.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Mibenix_puvht_ultraMaskedEdit2_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the price incl. tax through CalculPuvttcMibenix whenever the price excl.
            // tax text changes.
            CalculPuvttcMibenix();
        }

        private void mibenix_couleur_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // Same pattern as the sub-family combo: ignored during init, and CreationCouleur
                // runs only when no colour label starts with the typed text, with quotes doubled
                // for the filter expression.
                if (init == false)
                {
                    if (mibenix_couleur_comboBox1.Text.Trim() != "")
                    {
                        if (gestion_commercialeDataSet1.couleur.Select("coul_libelle like '" + mibenix_couleur_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                        {
                            CreationCouleur();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Mibenix_coeff_vente_ultraMaskedEdit3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (mibenix_coeff_vente_ultraMaskedEdit3.Text.Trim() != "")
                {
                    // Turns a selling coefficient into a margin percentage: (coefficient - 1) x
                    // 100, rounded to two decimals with halves away from zero. For example, 1.35
                    // gives 35.00 % and 1.23456 gives 23.46 %.
                    decimal taux_marge = Math.Round((Convert.ToDecimal(mibenix_coeff_vente_ultraMaskedEdit3.Text) - 1) * 100, 2, MidpointRounding.AwayFromZero);
                    mibenix_taux_marge_ultraLabel31.Text = taux_marge.ToString("0.00") + " %";
                }
            }
            catch (Exception ex)
            {
                // The logged message starts with the text of coeff_ultraMaskedEdit, followed by
                // the exception.
                ClassErreur.Erreur(coeff_ultraMaskedEdit.Text + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Colisage_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter with typed text that matches no list item calls CreerColisage.
                    // Otherwise Enter sends a Tab key so focus moves to the next control.
                    if (colisage_comboBox1.SelectedItem == null && colisage_comboBox1.Text.Trim().Length > 0)
                    {
                        CreerColisage();
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void ColisageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.mibenix.FormColisage frm = new BraleZo.GestionCommerciale.mibenix.FormColisage();
                // The packaging dialog is modal, so the reload below runs only after it closes.
                frm.ShowDialog();

                ClassBD bd_colisage = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Rereads the whole colisage table, ordered by col_ordre and then col_libelle, and
                // rebinds it so the combo shows the rows as they stand after the dialog.
                bd_colisage.Cmd.CommandText = "select * from colisage order by col_ordre, col_libelle ";
                // A new DataTable replaces dtcolisage rather than refilling the old one, so the
                // combo is rebound to fresh data.
                dtcolisage = new DataTable();
                bd_colisage.DataAdapter.SelectCommand = bd_colisage.Cmd;
                bd_colisage.DataAdapter.Fill(dtcolisage);
                colisage_comboBox1.DataSource = dtcolisage;


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only for an explicit Dispose call and
            // only if it was created, then lets the base Form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
