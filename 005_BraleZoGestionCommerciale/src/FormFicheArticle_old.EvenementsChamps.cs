/*
 * These are the event handlers of the article form: key presses, field exits, text changes and
 * menu clicks. Most of them hand off to other methods of the class or open a child form for the
 * current article. The init flag mutes several of them, and the nvo and modif flags choose how the
 * purchase-price exit rewrites the cost labels. The current article comes from the article field
 * or from the id held in id_ultraLabel, and an empty id makes the conversions throw. Most handlers
 * catch every exception and report it through RecupErreur.ClassErreur.Erreur, tagged with the
 * current company name and Program.maj.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {
        /// <summary>
        /// On leaving the purchase-price field, checks the price and the transport coefficient,
        /// then writes the cost as price × coefficient into two labels: pump_ultraLabel with the
        /// "N" format of the current culture and prix_revient_ultraLabel23 with four decimals. For
        /// example, a price of 12.5 and a coefficient of 1.08 give 13.5, shown as 13.50 under a
        /// culture with two decimal digits, and as 13.5000.
        /// </summary>
        private void Puaht_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                // While init is set the whole check is skipped, so assigning values in code does
                // not set off messages or recalculation.
                if (!init)
                {
                    // An empty price stops the handler before any label changes, and focus goes
                    // back to the field so a value (0 is allowed) can be entered.
                    if (puaht_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez rentrer un prix d'achat !  (même si à 0)");
                        puaht_ultraMaskedEdit.Focus();
                        return;
                    }
                    // The text is parsed with the current culture. Text that does not parse throws
                    // and is logged by the catch below, with the labels left unchanged.
                    decimal d = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    // An empty coefficient only shows a message and returns. Unlike the price
                    // case, focus is not sent back.
                    if (coef_transport_ultraMaskedEdit.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("problème sur le coeff de transport il ne doit pas etre vide ! Mettez 1 !");
                        return;
                    }
                    decimal d2 = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                    // A coefficient under 1 is raised to 1, both in the local value and in the
                    // control, so the cost is never below the purchase price. For example, 0.9
                    // becomes 1 and a price of 10 gives a cost of 10.
                    if (d2 < 1m)
                    {
                        d2 = 1m;
                        coef_transport_ultraMaskedEdit.Value = 1;
                    }
                    // When the gestion combo shows anything other than "NON", a price of zero or
                    // less brings a warning. The handler does not return here, so the cost labels
                    // are still updated with that price.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && d <= 0m)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à zéro !\nPrix affiché=" + d);
                    }
                    // For the nvo case the cost labels are always replaced by the new price ×
                    // coefficient.
                    if (nvo)
                    {
                        pump_ultraLabel.Text = (d * d2).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        prix_revient_ultraLabel23.Text = (d * d2).ToString("0.0000");
                    }
                    // For a modified or already saved article (non-blank id), the cost is
                    // rewritten only when pump is blank, zero or negative, or when the stock label
                    // reads 0. With stock on hand and a positive pump the existing value stays.
                    // Because of short-circuiting, pump is parsed only when it is not blank.
                    if ((modif || id_ultraLabel.Text.Trim() != "") && (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text) <= 0m || Convert.ToDecimal(stock_ultraLabel.Text) == 0m))
                    {
                        pump_ultraLabel.Text = (d * d2).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        prix_revient_ultraLabel23.Text = (d * d2).ToString("0.0000");
                    }
                    // When the selected type equals ardp, the selling price incl. tax is set to
                    // the purchase price itself, without the coefficient.
                    if (type_comboBox.SelectedItem.ToString() == ardp)
                    {
                        puvttc_ultraMaskedEdit.Value = d;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log message starts with a purchase-price context line, so this error can be
                // told apart from the generic ones logged elsewhere in the form.
                RecupErreur.ClassErreur.Erreur("Problème sur le prix d\'achat :\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Coef_transport_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControleCoeffPort();
        }

        /// <summary>
        /// Enter in the rayon field moves focus to the reference editor, giving a keyboard path
        /// through the form.
        /// </summary>
        private void Rayon_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ref_ultraTextEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Code_tva_comboBox_Leave(object sender, EventArgs e)
        {
        }

        private void Coeff_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControleCoeff();
        }

        private void Puvttc_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControlePrixVente();
        }

        /// <summary>
        /// When this runs with nvo set, pump_ultraLabel receives the four-decimal cost text, for
        /// example 13.5000, in place of any N-formatted value written just before.
        /// </summary>
        private void Prix_revient_ultraLabel23_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (nvo)
                {
                    pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the lot elements with auto set to true.
        /// </summary>
        private void Lot_modif_ultraButton1_Click(object sender, EventArgs e)
        {
            AfficheElemsLot(auto: true);
        }

        /// <summary>
        /// Fuel articles (art_type "C", in any case) open the fuel-price form, which takes no
        /// article id. Every other type opens the price form for this art_id. Nothing happens when
        /// no article is loaded.
        /// </summary>
        private void Prix_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (article != null)
                {
                    if (article.art_type.ToUpper() == "C")
                    {
                        stocks.carburant.Form_maj_prix_carb form_maj_prix_carb = new stocks.carburant.Form_maj_prix_carb();
                        // The child form may already be disposed once its constructor returns, in
                        // which case it is not shown. The same check guards the other child forms
                        // in this file.
                        if (!form_maj_prix_carb.IsDisposed)
                        {
                            form_maj_prix_carb.ShowDialog();
                        }
                    }
                    else
                    {
                        stocks.article.Form_maj_prix form_maj_prix = new stocks.article.Form_maj_prix(article.art_id);
                        if (!form_maj_prix.IsDisposed)
                        {
                            form_maj_prix.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Turns the selling coefficient into a margin percentage: (coeff − 1) × 100, rounded to
        /// two decimals with midpoints away from zero. For example, 1.35 gives "35.00 %", 1.23455
        /// gives "23.46 %" and 0.875 gives "-12.50 %". A blank field leaves the label as it was.
        /// </summary>
        private void Coeff_ultraMaskedEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (coeff_ultraMaskedEdit.Text.Trim() != "")
                {
                    decimal num = Math.Round((Convert.ToDecimal(coeff_ultraMaskedEdit.Text) - 1m) * 100m, 2, MidpointRounding.AwayFromZero);
                    taux_marge_ultraLabel27.Text = num.ToString("0.00") + " %";
                }
            }
            catch (Exception ex)
            {
                // The raw coefficient text is logged with the exception, so the input that failed
                // to parse can be seen.
                RecupErreur.ClassErreur.Erreur(coeff_ultraMaskedEdit.Text + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the reference dialog for the loaded article's id and label. It is modal, and
        /// nothing opens without an article.
        /// </summary>
        private void RéférenceGMVENDINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (article != null)
                {
                    new stocks.article.Form_ref_gm(article.art_id, article.art_libelle).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// prop_piece is a form kept in a field and shown modally each time. Activate then brings
        /// this form back to the front once it closes.
        /// </summary>
        private void Vehicules_toolStripDropDownButton3_Click(object sender, EventArgs e)
        {
            prop_piece.ShowDialog();
            Activate();
        }

        private void Valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            ValiderArt();
        }

        /// <summary>
        /// Updating every electronic label needs at least one of the two server address settings to
        /// be non-blank. Otherwise the user is told the address is missing.
        /// </summary>
        private void MiseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (Class_params.adresse_etiquettes_electroniques.Trim() != "" || Class_params.ses_adresse.Trim().Length > 0)
                {
                    stocks.stock.Form_etiket_electronique.Maj_tous();
                }
                else
                {
                    MessageBox.Show("Le programme n'est pas paramétré pour mettre à jour les étiquettes électronique [adresse du serveur d'étiquette absente]");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter in the equivalence editor adds the typed equivalence.
        /// </summary>
        private void Equiv_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    NvoEquiv();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Supp_equiv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                SupprimerEquiv();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The equivalence context menu opens only when the grid has an active row that is also
        /// selected, so its delete item always has a row to act on.
        /// </summary>
        private void Equiv_contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (equiv_ultraGrid1.ActiveRow == null || !equiv_ultraGrid1.ActiveRow.Selected)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Pva_valid_button1_Click(object sender, EventArgs e)
        {
            EnregistrerPva();
        }

        private void Ray_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on each keystroke. The typed text is matched as a prefix (LIKE 'text%')
                // against rayon labels, with single quotes doubled so the filter expression stays
                // valid. For example, "Bo" matches "Boissons" and brings no prompt, while text
                // matching no label asks whether to create the rayon.
                if (ray_comboBox1.Text.Trim() != "" && dataSet2.rayon.Select("ray_libelle like '" + ray_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0 && MessageBox.Show("Le rayon recherché n\'existe pas souhaitez vous le créer ?", "CREATION RAYON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    new stocks.article.Form_liste_rayon(demande: false, val: false).ShowDialog();
                    // Refills the rayon table after the list form closes, so a rayon created there
                    // appears in the combo.
                    rayonTableAdapter.Fill(dataSet2.rayon);
                    ray_comboBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Collection_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same prefix check and create-then-refill sequence as the rayon combo, applied to
                // collections.
                if (collection_comboBox2.Text.Trim() != "" && dataSet_4.collection.Select("col_collection like '" + collection_comboBox2.Text.Trim().Replace("'", "''") + "%'").Length == 0 && MessageBox.Show("La collection recherchée n\'existe pas souhaitez vous la créer ?", "CREATION COLLECTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    new stocks.vetement.Form_collection().ShowDialog();
                    collectionTableAdapter1.Fill(dataSet_4.collection);
                    collection_comboBox2.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void TransfertsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The transfer list for the current article opens modeless, and is brought to
                // front and activated so it is not hidden behind this form.
                stocks.article.Form_liste_transferts form_liste_transferts = new stocks.article.Form_liste_transferts(article.art_id);
                form_liste_transferts.Show();
                form_liste_transferts.BringToFront();
                form_liste_transferts.Activate();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void VoirLesTaillesEtCouleursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VoirTaille();
        }

        /// <summary>
        /// Colours the form's group boxes and tab area to show whether the article is active.
        /// Active articles get the user's colour with the tab area matching the split panel;
        /// inactive ones get dark gray with a gray tab area.
        /// </summary>
        private void Actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.Drawing.Color coul = Utilisateur.Class_user._coul2;
                System.Drawing.Color darkGray = System.Drawing.Color.DarkGray;
                if (actif_ultraCheckEditor1.Checked)
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = coul;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = coul;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = coul;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = coul;
                    equiv_ultraGroupBox1.ContentAreaAppearance.BackColor = coul;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = coul;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = coul;
                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = coul;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = coul;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = coul;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = coul;
                    equiv_ultraGroupBox1.HeaderAppearance.BackColor2 = coul;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = coul;
                    ultraGroupBox3.HeaderAppearance.BackColor2 = coul;
                    ultraTabControl1.ClientAreaAppearance.BackColor = splitContainer1.Panel1.BackColor;
                }
                else
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = darkGray;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = darkGray;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = darkGray;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = darkGray;
                    equiv_ultraGroupBox1.ContentAreaAppearance.BackColor = darkGray;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = darkGray;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = darkGray;
                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = darkGray;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = darkGray;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = darkGray;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = darkGray;
                    equiv_ultraGroupBox1.HeaderAppearance.BackColor2 = darkGray;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = darkGray;
                    ultraGroupBox3.HeaderAppearance.BackColor2 = darkGray;
                    ultraTabControl1.ClientAreaAppearance.BackColor = System.Drawing.Color.Gray;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the supplier prices and references for the loaded article, modally.
        /// </summary>
        private void PrixEtRefFournisseursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new stocks.article.Form_prix_origine_fourn(article.art_id, article.art_libelle).ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImpressionDÉtiquettesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes 0, where the next handler passes the current article's id.
            ImprEtiq(0);
        }

        private void ImprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing prints when no article id is shown.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    ImprEtiq(Convert.ToInt32(id_ultraLabel.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
        /// Replaces the grid's own delete prompt with a yes/no question. Setting DisplayPromptMsg
        /// to false keeps the user from being asked twice, and answering No cancels the deletion.
        /// </summary>
        private void Image_ultraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette image de la liste ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Once the grid rows are gone, SupprimerImage carries the removal further.
        /// </summary>
        private void Image_ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            SupprimerImage();
        }

        /// <summary>
        /// A family choice limits the subfamily list to entries with no family or with this
        /// family's id. For example, id 7 gives the filter " soufam_famille is null or
        /// soufam_famille=7".
        /// </summary>
        private void Famille_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && famille_comboBox.SelectedItem != null)
                {
                    bool flag = true;
                    // Notes whether a subfamily was chosen before filtering, so that an empty
                    // choice stays empty after the filter is applied.
                    if (sous_fam_comboBox1.SelectedItem == null)
                    {
                        flag = false;
                    }
                    sousfamilleBindingSource.Filter = " soufam_famille is null or soufam_famille=" + famille_comboBox.SelectedValue.ToString();
                    if (!flag)
                    {
                        sous_fam_comboBox1.SelectedItem = null;
                    }
                    // In modif or nvo mode, a family whose fam_poste_produit is blank brings a
                    // warning about a family that cannot be sold, and focus moves to the supplier
                    // combo. The lookup takes the first matching family row.
                    if ((modif || nvo) && gestion_commercialeDataSet1.famille.Select("fam_id=" + famille_comboBox.SelectedValue.ToString())[0]["fam_poste_produit"].ToString().Trim() == "")
                    {
                        MessageBox.Show("Attention famille invendable ! Vous ne devez la sélectionner que si vous ne vendez pas cet article !");
                        ActiveControl = fourn_comboBox1;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Sous_fam_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A subfamily text that no existing label starts with starts the subfamily
                // creation. This does not happen during init or for blank text.
                if (!init && sous_fam_comboBox1.Text.Trim() != "" && dataSet_vetement.sous_famille.Select("soufam_libelle like '" + sous_fam_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    CreationSousFamille();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Cat_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same prefix test for categories, leading to category creation.
                if (!init && cat_comboBox2.Text.Trim() != "" && dataSet_vetement.categorie.Select("cat_libelle like '" + cat_comboBox2.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    CreationCategorie();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fam_filtre_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltrerFam();
        }

        private void SupprimerLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SupprArt();
        }

        private void Image_ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Clicking any cell of the image grid passes that cell's text to Image.
            Image(e.Cell.Text);
        }

        private void Rech_ref_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
        }

        private void ProformasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Proforma();
        }

        private void ModifierLeTypeDeLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifType();
        }

        private void Proforma_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar button calls Proforma with valid set to true, while the menu entry above
            // uses the default.
            Proforma(valid: true);
        }

        private void AchatsSurUnePériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The period purchases form opens for the shown id. It becomes an MDI child when
                // this form is one, so it opens in the same parent window.
                stocks.article.Form_achats_periode form_achats_periode = new stocks.article.Form_achats_periode(Convert.ToInt32(id_ultraLabel.Text.Trim()));
                if (!form_achats_periode.IsDisposed)
                {
                    if (MdiParent != null)
                    {
                        form_achats_periode.MdiParent = MdiParent;
                    }
                    form_achats_periode.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
                // With the box checked, the article list shows only rows whose art_actif is 'O'.
                // An empty filter shows every article again.
                if (montre_actif_ultraCheckEditor1.Checked)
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
                stocks.Form_attrib_fourn_article form_attrib_fourn_article = new stocks.Form_attrib_fourn_article();
                if (!form_attrib_fourn_article.IsDisposed)
                {
                    if (MdiParent != null)
                    {
                        form_attrib_fourn_article.MdiParent = MdiParent;
                    }
                    // When the quick supplier-assignment form is disposed, this form is reset
                    // through Raz, so changes made there are reloaded.
                    form_attrib_fourn_article.Disposed += Attfourn_Disposed;
                    form_attrib_fourn_article.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Attfourn_Disposed(object sender, EventArgs e)
        {
            Raz(auto: false);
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
                // Enter in the id field searches for the article with that id.
                if (e.KeyCode == Keys.Return)
                {
                    ChercherId();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Famille_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the family combo moves focus to the supplier combo.
                if (e.KeyCode == Keys.Return)
                {
                    fourn_comboBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void HistoriqueDesPromosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                stocks.article.Form_histo_promo form_histo_promo = new stocks.article.Form_histo_promo(Convert.ToInt32(id_ultraLabel.Text.Trim()), libelle_ultraTextEditor.Text);
                if (!form_histo_promo.IsDisposed)
                {
                    if (MdiParent != null)
                    {
                        form_histo_promo.MdiParent = MdiParent;
                    }
                    form_histo_promo.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ToolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void Raz_toolStripButton2_Click(object sender, EventArgs e)
        {
            Raz(auto: false);
        }

        private void FicheTechniqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FicheTech();
        }

        private void MarqueComboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A brand text that no existing brand label starts with starts Verif_marque. This
                // does not happen during init or for blank text.
                if (!init && marqueComboBox1.Text.Trim().Length > 0 && dataSet_article.marque.Select("m_libelle like '" + marqueComboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    Verif_marque();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void MarqueComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter creates a brand from the typed text, but only while _creer_marque is set.
                if (e.KeyCode == Keys.Return && _creer_marque)
                {
                    Creer_marque(marqueComboBox1.Text);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    // The manual-stock form is disposed by the using block once its dialog closes.
                    // An article id is needed, and without one the user is told to select an
                    // article.
                    using (stocks.meuble.FormModifStockManuel form = new stocks.meuble.FormModifStockManuel(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text, true))
                    {
                        if (!form.IsDisposed)
                        {
                            form.ShowDialog();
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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
                // The product sheet opens only for an article that has an id. A new article that
                // has not been saved gets a message instead.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    new stocks.article.FormFicheProduitCad(Convert.ToInt32(id_ultraLabel.Text)).ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous ne pouvez pas accéder à la fiche produit tant que l'article n'est pas créé ou sélectionné");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// The HT selling price is recalculated whenever the price incl. tax changes, and the next
        /// handler does the same when the VAT code changes. Either input therefore keeps the result
        /// up to date.
        /// </summary>
        private void Puvttc_ultraMaskedEdit_ValueChanged(object sender, EventArgs e)
        {
            CalculPUVHT();
        }

        private void Code_tva_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculPUVHT();
        }

        private void DLtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    // The title passed to the form joins label, capacity and unit with spaces, for
                    // example "Jus 1 L". The form is shown modeless and is not disposed here.
                    new stocks.article.FormMajDLArt(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text + " " + capa_ultraMaskedEdit.Text + " " + unite_comboBox.Text).Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void PrixDimtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty id throws, and the exception is logged.
                PrixDim(Convert.ToInt32(id_ultraLabel.Text));
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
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
    }
}
