/*
 * Event handlers for the article form: menu clicks, check boxes, grid events and combo-box keys.
 * Most menu handlers open another form for the current article, identified by the numeric text in
 * id_ultraLabel, either modally or as a child of the same MDI parent. Lookup combo boxes test what
 * the user typed against in-memory DataSet tables with a prefix LIKE filter and then offer to
 * create the value, or move focus on. Form-level flags decide whether these handlers act: init
 * during loading, modif/nvo in edit or new mode, chargerToutArt and _creer_marque. Most handlers
 * catch every exception and pass its text, with the current company name and Program.maj, to
 * ClassErreur.Erreur, so a failure is logged and the form stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Policy;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Zen.Barcode;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Fiche d'article cadencier ou meuble : définition
    /// </summary>
    public partial class FormFicheArticleHabitat : Form
    {
       
        /// <summary>
        /// Recolours the form from the active check box: when checked, seven group boxes take the
        /// user colour Class_user._coul2 for their content area and for the second colour of their
        /// header gradient; when unchecked they take DarkGray. Only appearance changes here; no
        /// data is written.
        /// </summary>
        private void Actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // The user colour is read on every toggle, so a change to Class_user._coul2 shows
                // up the next time the box changes state.
                Color Coleur1 = BraleZo.Utilisateur.Class_user._coul2;
                Color Coleur2 = Color.DarkGray;
                if (actif_ultraCheckEditor1.Checked)
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur1;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur1;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur1;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur1;
                    equiv_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur1;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = Coleur1;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = Coleur1;

                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur1;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur1;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur1;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur1;
                    equiv_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur1;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = Coleur1;
                    ultraGroupBox3.HeaderAppearance.BackColor2 = Coleur1;

                    // In the active state the tab control's client area matches the left panel of
                    // splitContainer1, so the tabs blend into the panel; the inactive state uses
                    // plain Gray instead.
                    ultraTabControl1.ClientAreaAppearance.BackColor = splitContainer1.Panel1.BackColor;
                }
                else
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur2;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur2;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur2;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur2;
                    equiv_ultraGroupBox1.ContentAreaAppearance.BackColor = Coleur2;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = Coleur2;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = Coleur2;

                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur2;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur2;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur2;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur2;
                    equiv_ultraGroupBox1.HeaderAppearance.BackColor2 = Coleur2;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = Coleur2;
                    ultraGroupBox3.HeaderAppearance.BackColor2 = Coleur2;

                    ultraTabControl1.ClientAreaAppearance.BackColor = Color.Gray;
                }
            }
            catch (Exception ex)
            {

                // Same logging pattern as every other try/catch in this class: the full exception
                // text goes to ClassErreur.Erreur together with the company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PrixEtRefFournisseursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The id and label come from the article object's art_id and art_libelle, not from
                // the id label the other menu handlers read.
                stocks.article.Form_prix_origine_fourn Fprix_four = new stocks.article.Form_prix_origine_fourn(article.art_id, article.art_libelle );
                Fprix_four.ShowDialog();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void ImpressionDÉtiquettesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes 0 where the handler below passes the loaded article's id, so the two menu
            // entries differ only in the argument ImprEtiq receives.
            ImprEtiq(0);
        }

       
        private void ImprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty label means no article is loaded, so no labels are printed. Non-numeric
                // text makes Convert.ToInt32 throw, and the catch logs that exception.
                if (id_ultraLabel.Text.Trim() != "")
                    ImprEtiq(Convert.ToInt32(id_ultraLabel.Text.Trim()));
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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

        private void Image_ultraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // DisplayPromptMsg is true only when the grid would show its own confirmation. It
                // is set to false so that only the French Yes/No box appears, not two prompts.
                // When the grid is asked to delete without a prompt, no confirmation is asked here
                // either.
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette image de la liste ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Answering No cancels the deletion, so the image row stays in the grid.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Image_ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Runs after the grid has removed the rows, so SupprimerImage works on the grid as it
            // stands after the deletion.
            SupprimerImage();
        }

        private void Famille_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped while init is true, so that loading an article does not refilter
                // sub-families or raise the warning below. Also skipped when no family is
                // selected, since SelectedValue is used as the filter key.
                if (!init && famille_comboBox.SelectedItem != null)
                {
                    // Records whether a sub-family was selected before filtering. Only when none
                    // was is the selection cleared again after the filter, so an existing choice
                    // is not wiped by this step.
                    bool Select_fam_enfant = true;
                    if (sous_fam_comboBox1.SelectedItem == null)
                    {
                        Select_fam_enfant = false;
                    }
                   
                    // Keeps the sub-families linked to the chosen family plus those with no family
                    // at all. For a family id of 12 the filter reads " soufam_famille is null or
                    // soufam_famille=12".
                    sousfamilleBindingSource.Filter = " soufam_famille is null or soufam_famille=" + famille_comboBox.SelectedValue.ToString();
                    if (!Select_fam_enfant)
                    {
                        sous_fam_comboBox1.SelectedItem = null;
                    }
                    // The saleability check runs only while an article is being edited or created,
                    // not when one is just browsed.
                    if (modif || nvo)
                    {
                        // Reads the selected family's row and tests whether fam_poste_produit is
                        // blank. If no row has that fam_id, indexing [0] throws and the catch logs
                        // it.
                        if (gestion_commercialeDataSet1.famille.Select("fam_id=" + famille_comboBox.SelectedValue.ToString())[0]["fam_poste_produit"].ToString().Trim() == "")
                        {
                            MessageBox.Show("Attention famille invendable ! Vous ne devez la sélectionner que si vous ne vendez pas cet article !");
                            // After the warning, focus goes to the supplier combo, as it does when
                            // Enter is pressed in the family box.
                            ActiveControl = fourn_comboBox1;
                        }
                    }
                   
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Sous_fam_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every keystroke. As soon as no sub-family label starts with the trimmed
                // text, CreationSousFamille is called. Apostrophes are doubled for the DataTable
                // expression, so typing L' builds "soufam_libelle like 'L''%'". Text that is still
                // a prefix of an existing label triggers nothing.
                if (!init && sous_fam_comboBox1.Text.Trim() != "" && dataSet_vetement.sous_famille.Select("soufam_libelle like '" + sous_fam_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    CreationSousFamille();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Cat_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same prefix test as for sub-families, against the categorie table and its
                // cat_libelle column; CreationCategorie runs once the typed text matches no
                // category.
                if (!init && cat_comboBox2.Text.Trim() != "" && dataSet_vetement.categorie.Select("cat_libelle like '" + cat_comboBox2.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    CreationCategorie();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fam_filtre_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of the family filter combo refilters the list through FiltrerFam.
            FiltrerFam();
        }

        private void SupprimerLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SupprArt();
        }

        private void Image_ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Hands Image the clicked cell's text and the ia_image value of the same row. That
            // value is cast straight to byte[], so it must hold image bytes for the click to work;
            // this handler has no try/catch.
            Image(e.Cell.Text , (byte[]) e.Cell.Row.Cells["ia_image"].Value);
        }

        private void Rech_ref_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {

        }

        private void ProformasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu entry calls Proforma with false, the toolbar button further down with true;
            // the flag is the only difference between the two.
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
                // The id label must hold a number, otherwise Convert.ToInt32 throws and the catch
                // logs it.
                stocks.article.Form_achats_periode Fart1 = new stocks.article.Form_achats_periode(Convert.ToInt32(id_ultraLabel.Text.Trim()));
                // The form is shown only if it was not already disposed by the time its
                // constructor returned.
                if (!Fart1.IsDisposed)
                {
                    // The new window becomes a child of this form's MDI parent when there is one,
                    // and opens as a separate window otherwise.
                    if (this.MdiParent != null)
                        Fart1.MdiParent = this.MdiParent;

                    Fart1.Show();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
                // When checked, only rows whose art_actif is 'O' stay in the article binding
                // source. Unchecking sets an empty filter, which shows every row again. Either
                // assignment replaces whatever filter was set on articleBindingSource before.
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

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
                // Opened without a modal dialog, so this form stays usable while supplier
                // assignments are being edited.
                stocks.Form_attrib_fourn_article PAttribfour = new stocks.Form_attrib_fourn_article();
                if (!PAttribfour.IsDisposed)
                {
                    if (this.MdiParent != null)
                        PAttribfour.MdiParent = this.MdiParent;

                    // Raz(false) runs through Attfourn_Disposed once the assignment window is
                    // disposed, which happens after the user closes it.
                    PAttribfour.Disposed += new EventHandler(Attfourn_Disposed);
                    PAttribfour.Show();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Attfourn_Disposed(object sender, EventArgs e)
        {
            // Called only from the Disposed event wired above; it repeats what the reset toolbar
            // button does.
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
                // Enter in the id field loads the article. chargerToutArt chooses between
                // ChercherId and ChargerArtId; both take the id from the form's controls rather
                // than as an argument.
                if (e.KeyCode == Keys.Return)
                {
                    if (chargerToutArt)
                        ChercherId();
                    else
                        ChargerArtId();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Famille_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the family box moves focus straight to the supplier combo.
                    fourn_comboBox1.Focus();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void HistoriqueDesPromosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the id label and the label text box as they are at the time of the click,
                // so the history shown belongs to the article currently displayed.
                stocks.article.Form_histo_promo Fhisto_promo = new stocks.article.Form_histo_promo(Convert.ToInt32(id_ultraLabel.Text.Trim()), libelle_ultraTextEditor.Text);
                if (!Fhisto_promo.IsDisposed)
                {
                    if (this.MdiParent != null)
                        Fhisto_promo.MdiParent = this.MdiParent;

                    Fhisto_promo.Show();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
            try
            {
                // Same prefix test as the sub-family box, against marque.m_libelle in
                // dataSet_article. Verif_marque runs as soon as no brand label starts with the
                // typed text.
                if (!init && marqueComboBox1.Text.Trim().Length > 0 && dataSet_article.marque.Select("m_libelle like '" + marqueComboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    Verif_marque();
                }
               
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void MarqueComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter creates a brand from the raw combo text, untrimmed, but only while
                // _creer_marque is true. Otherwise Enter does nothing here.
                if (e.KeyCode == Keys.Return && _creer_marque)
                {
                    Creer_marque(marqueComboBox1.Text);
                }
            }
            catch (Exception ex)
            {

                // This catch and the two that follow insert " v." before Program.maj in the logged
                // context; the others use a plain space.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void PropriétésAmpouleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PropAmpoule();
        }

        private void StockManuelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a loaded article, a message is shown instead of the stock form.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    // The using block disposes the modal stock form once ShowDialog returns. The
                    // third constructor argument is passed as true.
                    using (stocks.meuble.FormModifStockManuel Fmodifmanu = new stocks.meuble.FormModifStockManuel(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, true))
                    {
                        if (!Fmodifmanu.IsDisposed)
                        {
                            Fmodifmanu.ShowDialog();
                        }
                    }
                }
                else
                    MessageBox.Show("Vous devez sélectionner un article existant");
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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
                // The product sheet needs an existing article id, so a new or unselected article
                // gets a message instead.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    stocks.article.FormFicheProduitCad FfichePCad = new stocks.article.FormFicheProduitCad(Convert.ToInt32(id_ultraLabel.Text));
                    FfichePCad.ShowDialog();
                }
                else
                    MessageBox.Show("Vous ne pouvez pas accéder à la fiche produit tant que l'article n'est pas créé ou sélectionné");
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Puvttc_ultraMaskedEdit_ValueChanged(object sender, EventArgs e)
        {
            // Changing the price including tax recalculates the price excluding tax.
            CalculPUVHT();
        }

        private void Code_tva_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the VAT code triggers the same recalculation, so the excluding-tax price
            // follows either input.
            CalculPUVHT();
        }

        private void DLtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the expiry dates handling through DatesLimites; no article id is passed from
            // here.
            DatesLimites();
        }

        private void PrixDimtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // An empty id label means no article is loaded, so nothing is opened. This handler
            // has no try/catch.
            if (id_ultraLabel.Text.Trim() != "")
                PrixDim(Convert.ToInt32(id_ultraLabel.Text));
        }

        private void UltraGroupBox6_Click(object sender, EventArgs e)
        {

        }

        private void SpecifiquecomboBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void ProcedecomboBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void NatureFinitioncomboBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void TextilecomboBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void CuirAnimalcomboBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void CuirEtatSurfacecomboBox6_TextChanged(object sender, EventArgs e)
        {

        }

        private void CuirTypeFinitioncomboBox7_TextChanged(object sender, EventArgs e)
        {

        }

        private void StyleCopiecomboBox8_TextChanged(object sender, EventArgs e)
        {

        }

        private void ImitationcomboBox9_TextChanged(object sender, EventArgs e)
        {

        }

        private void SpecifiquecomboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter handling shared by the nine furniture lookup boxes below. Outside init,
            // non-empty text that no label in the table starts with leads to a prompt, and Yes
            // creates the value from the trimmed text. Otherwise Tab is sent when an item is
            // selected or the box is empty. Text that is a prefix of an existing label with
            // nothing selected leaves focus where it is.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // During init the first condition is false, so Enter falls through to the Tab
                    // branch. For example, with "Buffet" in the table, typing "Buf" finds a match
                    // and no prompt appears, while "Xyz" finds none and the creation prompt opens.
                    if (!init && specifiquecomboBox1.Text.Trim().Length > 0 && dataSet_meuble.meuble_specifique.Select("ms_libelle like '" + specifiquecomboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le spécifique entré: " + specifiquecomboBox1.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION SPECIFIQUE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                             CreerSpecifique(specifiquecomboBox1.Text.Trim());
                        }
                    }
                    else if (specifiquecomboBox1.SelectedItem != null || specifiquecomboBox1.Text.Trim().Length==0)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ProcedecomboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern against meuble_procede_mise_oeuvre.mpmo_libelle; Yes calls
                // CreerProcede with the trimmed text.
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && procedecomboBox2.Text.Trim().Length > 0 && dataSet_meuble.meuble_procede_mise_oeuvre.Select("mpmo_libelle like '" + procedecomboBox2.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le procédé de mise en oeuvre entré: " + procedecomboBox2.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION PROCEDE DE MISE EN OEUVRE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerProcede(procedecomboBox2.Text.Trim());
                        }
                    }
                    else if (procedecomboBox2.SelectedItem != null || procedecomboBox2.Text.Trim().Length == 0)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void NatureFinitioncomboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern against meuble_nature_finition.mnf_libelle; Yes calls
                // CreerNatureFinition.
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && natureFinitioncomboBox3.Text.Trim().Length > 0 && dataSet_meuble.meuble_nature_finition.Select("mnf_libelle like '" + natureFinitioncomboBox3.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("La nature finition entrée: " + natureFinitioncomboBox3.Text.Trim() + " n'existe pas, souhaitez vous la créer ?", "CREATION NATURE FINITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                             CreerNatureFinition(natureFinitioncomboBox3.Text.Trim());
                        }
                    }
                    else if (natureFinitioncomboBox3.SelectedItem != null || natureFinitioncomboBox3.Text.Trim().Length == 0)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void TextilecomboBox4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern against meuble_textile.mt_libelle. The Tab branch tests empty text
                // before SelectedItem, which gives the same result as in the other boxes.
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && textilecomboBox4.Text.Trim().Length > 0 && dataSet_meuble.meuble_textile.Select("mt_libelle like '" + textilecomboBox4.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le textile entré: " + textilecomboBox4.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION TEXTILE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerTextile(textilecomboBox4.Text.Trim());
                        }
                    }
                    else if (textilecomboBox4.Text.Trim().Length == 0 || textilecomboBox4.SelectedItem != null)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirAnimalcomboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern against meuble_cuir_animal.mca_libelle; Yes calls CreerAnimal.
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && cuirAnimalcomboBox5.Text.Trim().Length > 0 && dataSet_meuble.meuble_cuir_animal.Select("mca_libelle like '" + cuirAnimalcomboBox5.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir animal entré: " + cuirAnimalcomboBox5.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR ANIMAL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerAnimal(cuirAnimalcomboBox5.Text.Trim());
                        }
                    }
                    else if (cuirAnimalcomboBox5.SelectedItem != null || cuirAnimalcomboBox5.Text.Trim().Length == 0)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatSurfacecomboBox6_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern against meuble_cuir_etat_surface.mces_libelle; Yes calls
                // CreerEtatSurface.
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && cuirEtatSurfacecomboBox6.Text.Trim().Length > 0 && dataSet_meuble.meuble_cuir_etat_surface.Select("mces_libelle like '" + cuirEtatSurfacecomboBox6.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir etat surface entré: " + cuirEtatSurfacecomboBox6.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR ETAT SURFACE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerEtatSurface(cuirEtatSurfacecomboBox6.Text.Trim());
                        }
                    }
                    else if (cuirEtatSurfacecomboBox6.SelectedItem != null || cuirEtatSurfacecomboBox6.Text.Trim().Length == 0)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeFinitioncomboBox7_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern against meuble_cuir_type_finition.mctf_libelle; Yes calls
                // CreerTypeFinition.
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && cuirTypeFinitioncomboBox7.Text.Trim().Length > 0 && dataSet_meuble.meuble_cuir_type_finition.Select("mctf_libelle like '" + cuirTypeFinitioncomboBox7.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le cuir type finition entré: " + cuirTypeFinitioncomboBox7.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION CUIR TYPE FINITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerTypeFinition(cuirTypeFinitioncomboBox7.Text.Trim());
                        }
                    }
                    else if (cuirTypeFinitioncomboBox7.SelectedItem != null || cuirTypeFinitioncomboBox7.Text.Trim().Length == 0)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopiecomboBox8_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern against meuble_style_copie.msc_libelle; Yes calls CreerStyleCopie.
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && styleCopiecomboBox8.Text.Trim().Length > 0 && dataSet_meuble.meuble_style_copie.Select("msc_libelle like '" + styleCopiecomboBox8.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("Le style copie entré: " + styleCopiecomboBox8.Text.Trim() + " n'existe pas, souhaitez vous le créer ?", "CREATION STYLE COPIE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerStyleCopie(styleCopiecomboBox8.Text.Trim());
                        }
                    }
                    else if (styleCopiecomboBox8.SelectedItem != null || styleCopiecomboBox8.Text.Trim().Length == 0)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationcomboBox9_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same pattern against meuble_imitation.mi_libelle; Yes calls CreerImitation.
                if (e.KeyCode == Keys.Return)
                {
                    if (!init && imitationcomboBox9.Text.Trim().Length > 0 && dataSet_meuble.meuble_imitation.Select("mi_libelle like '" + imitationcomboBox9.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        if (MessageBox.Show("L'imitation entreé: " + imitationcomboBox9.Text.Trim() + " n'existe pas, souhaitez vous la créer ?", "CREATION IMITATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            CreerImitation(imitationcomboBox9.Text.Trim());
                        }
                    }
                    else if (imitationcomboBox9.SelectedItem != null || imitationcomboBox9.Text.Trim().Length == 0)
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ecomeuble_ultraMaskedEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in this field acts like Tab and moves focus to the next field.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SplitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {

        }

        private void Editeur_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the lookup boxes above, this handler has no try/catch and no DataSet lookup.
            // Whether SelectedItem is null and the text is non-empty alone decides on
            // CreerEditeur; otherwise Enter moves focus to the family combo.
            if (e.KeyCode == Keys.Return)
            {
                if (editeur_comboBox1.SelectedItem == null && editeur_comboBox1.Text.Trim().Length>0)
                {
                    CreerEditeur();
                }
                else
                {
                    famille_comboBox.Focus();
                }
            }
        }
    }
}
