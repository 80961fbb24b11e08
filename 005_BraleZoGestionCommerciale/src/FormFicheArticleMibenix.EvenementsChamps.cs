/*
 * Event handlers for the article form: they react to grid resizing and selection, key presses and
 * field exits, and hand most of the work to form methods such as ChargerFiche, NvoRef,
 * Enregistrer, ControlePrixVente, Raz and NvoArt. The flags nvo (new article), modif (editing the
 * row active in rech_ultraGrid), init and chargerArt decide whether a handler acts at all. A
 * reference typed in ref_ultraTextEditor becomes a row in ref_ultraGrid; its AfterRowInsert
 * handler gives it an id and, when editing, saves it at once, turning a duplicate-key failure into
 * a move, view or cancel choice. Most handlers catch every exception and pass it to
 * ClassErreur.Erreur with the company name and version.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Norme;
using System.Linq;
using BraleZo.BD;
using System.Data;
using System.Globalization;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.Utilisateur;
using Infragistics.Win;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Volet de gestion des articles (création , modification , suppression , duplication ) des références articles
    /// tous les paramètres de suivi de prix
    /// 
    /// </summary>
    public partial class FormFicheArticleMibenix : Form
    {
        /// <summary>
        /// reset le grid de recherche
        /// </summary>
        private void Rech_ultraGrid_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Above 306 pixels the label column follows the grid width less 70, capped at 400:
                // a width of 400 gives 330 and a width of 500 gives 430, then 400. At 306 or
                // narrower it is fixed at 155.
                if (rech_ultraGrid.Width > 306)
                {
                    int large_libelle = rech_ultraGrid.Width - 70;
                    if (large_libelle > 400) large_libelle = 400;
                    // The current preferred height is read back so that only the column width
                    // changes.
                    int h = rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(large_libelle, h);
                }
                else
                {
                    int large_libelle = 155;
                    int h = rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(large_libelle, h);
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        /// <summary>
        /// chrage la ligen selectionné en mettant a jour les champs lors du changement de ligne
        /// </summary>
        private void Rech_ultraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // The sheet is reloaded only when the active row is also selected, so a selection
                // change that leaves the active row unselected does not overwrite the fields.
                if (rech_ultraGrid.ActiveRow.Selected)
                {
                    ChargerFiche();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }


        private void Ref_ultraGrid_AfterExitEditMode(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// bloque la touche suppr sur les références
        /// </summary>
        private void Ref_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Swallowing Delete stops the grid from removing a reference row by keyboard.
                // Removal goes through the context menu, which also deletes the reference in the
                // database before removing the row.
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        private void Ref_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }


        /// <summary>
        /// controle reference
        /// </summary>
        private void Ref_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                // Only rows of the ref_article band get an id and an article link here.
                if (e.Row.Band.Key == "ref_article")
                {
                    // The new id is one more than the larger of the new row's index and every
                    // ra_id already filled in. The new row itself is skipped because its ra_id is
                    // still null or DBNull. Example: existing ids 3 and 7 with the new row at
                    // index 2 give 7, so ra_id is 8.
                    int max_id = e.Row.Index;
                    foreach (UltraGridRow row in ref_ultraGrid.Rows)
                    {
                        if (row.Cells["ra_id"].Value != null && row.Cells["ra_id"].Value != DBNull.Value)
                        {
                            max_id = Math.Max(max_id, Convert.ToInt32(row.Cells["ra_id"].Value));
                        }
                    }
                    e.Row.Cells["ra_id"].Value = max_id + 1;
                    // The reference text always comes from the editor, trimmed, whatever triggered
                    // the insert.
                    e.Row.Cells["ra_ref"].Value = ref_ultraTextEditor.Text.Trim();

                    // For a new article there is no article id yet, so ra_art is set to 0. The row
                    // is only committed to the dataset and is not sent through the table adapter
                    // here.
                    if (nvo)
                    {
                        e.Row.Cells["ra_art"].Value = 0;
                        ref_ultraGrid.UpdateData();
                    }

                    // For an existing article the row is linked to the art_id of the active search
                    // row and written to the database at once. A duplicate reference therefore
                    // fails on Update and lands in the catch block below.
                    if (modif)
                    {
                        e.Row.Cells["ra_art"].Value = rech_ultraGrid.ActiveRow.Cells["art_id"].Value;
                        ref_ultraGrid.UpdateData();
                        ref_articleTableAdapter1.Update(gestion_commercialeDataSet1.ref_article);

                        // Electronic labels are refreshed when either label server address is set.
                        // The same test guards the bulk update menu further down.
                        if (Class_params.adresse_etiquettes_electroniques.Trim() != "" || Class_params.ses_adresse.Trim().Length > 0)
                        {
                            Form_etiket_electronique.Maj_article(Convert.ToInt32(e.Row.Cells["ra_art"].Value));
                        }

                    }
                }
            }
            catch (Exception e1)
            {
                // A failure is treated as a duplicate reference when its text contains UNIQ or
                // PRIMARY, in any case since it is upper-cased first. Every other failure is only
                // logged.
                if (e1.ToString().ToUpper().Contains("UNIQ") || e1.ToString().ToUpper().Contains("PRIMARY"))
                {
                    ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);

                    // Delete(false) removes the row without the grid's confirmation prompt, so the
                    // failed reference does not stay in the grid.
                    e.Row.Delete(false);

                    // The row that failed to save was deleted just above, so the reference found
                    // in the local table belongs to the other article; quotes are doubled so a
                    // reference containing an apostrophe does not break the filter expression. A
                    // reference or article missing from the local tables leaves the name empty.
                    DataRow[] lignes_ref = gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
                    int idArt = lignes_ref.Length > 0 ? Convert.ToInt32(lignes_ref[0]["ra_art"]) : 0;
                    DataRow[] lignes_art = gestion_commercialeDataSet1.article.Select("art_id=" + idArt);
                    string art_lib = lignes_art.Length > 0 ? lignes_art[0]["art_libelle"].ToString().Trim() : "";

                    // Yes moves the reference to this article, No opens the article that owns it,
                    // and Cancel only leaves the failed row removed.
                    DialogResult dl = MessageBox.Show("Cette référence est déjà attribuée à un autre article : " + art_lib + "\n"
                        + "Cliquez sur :\n"
                        + "[OUI]     pour supprimer l'autre référence et l'enregistrer dans cette fiche article.\n"
                        + "[NON]     pour visualiser l'autre fiche article.\n"
                        + "[ANNULER] pour abandonner.", "REFERENCE DEJA EXISTANTE !", MessageBoxButtons.YesNoCancel);

                    switch (dl)
                    {
                        case System.Windows.Forms.DialogResult.Cancel: break;
                        case System.Windows.Forms.DialogResult.Yes:
                            // The reference is removed from the other article first. Only if that
                            // succeeds is NvoRef run again, while ref_ultraTextEditor still holds
                            // the same reference.
                            if (ClassArticle.SupprimerRef(ref_ultraTextEditor.Text.Trim()))
                            {
                                NvoRef();
                            }
                            else { MessageBox.Show("Problème lors de la suppression!", "OPERATION ANNULEE"); }
                            break;
                        case System.Windows.Forms.DialogResult.No:
                            // An idArt of 0 means the owner was not found in the local tables, so
                            // no sheet opens.
                            if (idArt == 0) break;
                            // The owner is shown in a FormFicheArticle inside the same MDI parent
                            // when there is one, then positioned on that article.
                            FormFicheArticle f = new FormFicheArticle();
                            if (this.MdiParent != null)
                            { f.MdiParent = this.MdiParent; }
                            f.Show();
                            f.SelectionnerArt(idArt);
                            break;
                    }
                }
                else
                {
                    ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
                }
            }
        }


        private void Ref_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
        }


        private void Ref_ultraGrid_Leave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// enreg et tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the reference editor has an effect only while creating or editing an
                // article.
                if (modif || nvo)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // An empty field is refused for a new article that has no reference yet.
                        // Otherwise Enter just moves on with a Tab.
                        if (ref_ultraTextEditor.Text.Trim() == "")
                        {
                            if (nvo && ref_ultraGrid.Rows.Count <= 0)
                            {
                                MessageBox.Show("Vous devez absolument entrer un référence !"); return;
                            }
                            e.SuppressKeyPress = true;
                            SendKeys.Send("{TAB}"); return;
                        }
                        if (ref_ultraTextEditor.Text.Trim().Length < 1)
                        {
                            MessageBox.Show("Vous devez absolument entrer au moins 1 caractère !"); return;
                        }
                        // The limit counts the untrimmed text, so surrounding spaces count too. It
                        // is skipped when Program._long_lib is set. The message shows the limit
                        // plus one, so a limit of 13 reads "moins de 14".
                        if (ref_ultraTextEditor.Text.Length > Class_params.longueur_max_ref && !Program._long_lib)
                        {
                            MessageBox.Show("Vous devez absolument entrer moins de " + (Class_params.longueur_max_ref + 1).ToString() + " caractère !"); return;
                        }
                        // Suppressing the key press keeps Enter from reaching the editor before
                        // NvoRef adds the reference.
                        e.SuppressKeyPress = true;
                        NvoRef();
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }



        private void Ref_contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu opens only while creating or editing, and only with an active, selected
            // reference row.
            if (!modif && !nvo || ref_ultraGrid.ActiveRow == null || !ref_ultraGrid.ActiveRow.Selected)
            {
                e.Cancel = true;
            }
        }


        private void Suppr_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (ref_ultraGrid.ActiveRow != null && ref_ultraGrid.ActiveRow.Selected)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la référence : " + ref_ultraGrid.ActiveRow.Cells["ra_ref"].Value.ToString() + " ? ",
                        "CONFIMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The grid row is removed only after SupprimerRef reports success, so the
                        // grid never loses a reference the database still has.
                        if (ClassArticle.SupprimerRef(ref_ultraGrid.ActiveRow.Cells["ra_ref"].Value.ToString()))
                        {
                            // The row's index is kept, the active row is cleared, and the row is
                            // then deleted through that index without a prompt.
                            int i = ref_ultraGrid.ActiveRow.Index;
                            ref_ultraGrid.ActiveRow = null;
                            ref_ultraGrid.Rows[i].Delete(false);
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }


        private void Modif_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("fonction non implémentée");
        }


        /// <summary>
        /// ouverture du programme
        /// </summary>
        private void Form_article_2_Load(object sender, EventArgs e)
        {
            try
            {
                // Menus are disabled first, and the steps below decide what becomes visible again.
                Inactive_menus();

                // Users above level 2 lose the stock value and PUMP correction item. At level 2 or
                // below both that item and the cost-price recalculation item are shown. The
                // recalculation item's visibility is only set in that second branch.
                if (Class_user._niveau > 2)
                {
                    correctionValeurStockEtPUMPToolStripMenuItem.Visible = false;
                }
                else
                {
                    correctionValeurStockEtPUMPToolStripMenuItem.Visible = true;
                    recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Visible = true;
                }

                // si appelerpar formficheart
                if (chargerArt)
                {
                    // When the form is opened to show an existing article, Raz(true) runs before
                    // the remaining setup.
                    Raz(true);
                }

                // With the art_coeff_puaht setting on, the coefficient label says the sale
                // coefficient applies to the purchase price.
                if (FormParamsDivers.art_coeff_puaht)
                {
                    ultraLabel18.Text = "Coef vente/pua:";
                }

                MasquerMenus();

                // Opened on its own, the form starts a new article unless one is already in
                // progress, and puts the cursor on the label field.
                if (!chargerArt)
                {
                    if (!nvo)
                    {
                        NvoArt();
                    }
                    ActiveControl = libelle_ultraTextEditor;
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }

        }
       
       
        /// <summary>
        /// Raccourci clavier commun à tous les boutons de la fenêtre
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter acts like Tab on every control that shares this handler, and the key press
                // is suppressed so the control never receives the Enter.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        /// <summary>
        /// contrôle des raccourcis clavier
        /// </summary>
        private void Form_article_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // contrôle de la touche ctrl
                if (e.Control)
                {
                    // traitement des raccourcis clavier
                    if (e.KeyCode == Keys.N)
                    {
                        // vers nouveau
                        NvoArt();
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                        // vers modifier                        
                        Modifier();
                    }
                    else if (e.KeyCode == Keys.R)
                    {
                        // vers rafraichir                        
                        Raz(false);
                    }
                    else if (e.KeyCode == Keys.D)
                    {
                        // vers dupliquer
                        Dupliquer();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        // vers enregistrer                        
                        if (enr_toolStripButton.Visible)
                        {
                            // Ctrl+S saves when the save button is visible. Otherwise it opens the
                            // stock detail, the same action as the stock detail button.
                            Enregistrer();
                        }
                        else
                        {
                            DetailStock();
                        }
                    }
                    else if (e.KeyCode == Keys.A)
                    {
                        // vers une autre fiche article                        
                        FormFicheArticle art = new FormFicheArticle(chargerArt);
                        art.Show();
                    }
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // F12 runs the same validation as the validate toolbar button.
                    ValiderArt();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

      
        /// <summary>
        /// mettre a jour selon le typ de produit 
        /// </summary>
        private void Type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
                TraiterType();
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        /// <summary>
        /// affiche le panel 
        /// </summary>
        private void Gestion_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                
                if (gestion_comboBox.SelectedItem != null)
                {
                    // Choosing "Non" hides the stock panel; any other choice shows it.
                    if (gestion_comboBox.SelectedItem.ToString() == "Non")
                    {
                        stock_gere_panel.Visible = false;
                    }
                    else
                    {
                        stock_gere_panel.Visible = true;
                    }
                    // The warning is skipped while the form is loading its fields (init) and
                    // appears only when an existing article is being edited.
                    if (!init)
                    {
                        if (modif)
                            MessageBox.Show("Attention ! Modification du code gestion de l'article \n" +
                                "Ceci peut entrainer des anomalies sur le stock de cet article\n" +
                                "Si vous êtes sur(e) de vouloir changer de mode de gestion veuillez vérifier que tout est cohérant pour ce produit après" +
                                " enregistrement ! Quantité en stock , valeur du stock , pump , etc..." +
                                " sinon assurez vous de bien faire les modifications nécessaires");
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }


        private void Stock_detail_ultraButton1_Click(object sender, EventArgs e)
        {
            DetailStock();
        }


        /// <summary>
        /// si article deja existant avec le meme libelle avertir
        /// </summary>
        private void Libelle_ultraTextEditor_AfterExitEditMode(object sender, EventArgs e)
        {
            try
            {
                if (nvo)
                {
                    // Apostrophes become spaces. This also keeps the quoted Select filter below
                    // from breaking.
                    libelle_ultraTextEditor.Text = libelle_ultraTextEditor.Text.Replace("'", " ");

                    // The duplicate check compares the trimmed label exactly against the articles
                    // loaded in the local dataset only. Answering No resets the form with
                    // Raz(true).
                    if (gestion_commercialeDataSet1.article.Select("art_libelle='" + libelle_ultraTextEditor.Text.Trim() + "'").Length != 0)
                    {
                        if (MessageBox.Show("Un article avec le même libellé existe déjà ! Êtes vous sûr(e) de vouloir continuer ?", "ARTICLE AVEC MEME LIBELLE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            Raz(true);
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        /// <summary>
        /// valider si article non existant
        /// </summary>
        private void Puvttc_ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter first runs the sale price check. Then, for a new or edited article, it
                    // offers to save when at least one reference exists, and otherwise sends the
                    // user to the reference field.
                    ControlePrixVente();

                    if (nvo || modif)
                    {
                        if (ref_ultraGrid.Rows.Count > 0)
                        {
                            if (MessageBox.Show("Voulez vous enregistrer cet article ?", "VALIDATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                Enregistrer();
                            }
                        }
                        else
                        {
                            ref_ultraTextEditor.Focus();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Next)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                    ActiveControl = prix_2_ultraMaskedEdit1;
                    prix_2_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        /// <summary>
        /// enchainement des touches vers la majoration
        /// </summary>
        private void Eco_taxe_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    majo_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }


        private void Majo_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the markup field runs the sale price check before moving on to the
                    // minimum price.
                    ControlePrixVente();
                    prix_mini_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }


        /// <summary>
        /// calcule le prix de revient + le pump
        /// </summary>
        private void Puaht_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                // Nothing is recalculated while the form is filling its fields (init).
                if (!init)
                {
                    // An empty purchase price sends focus back to the field and stops. A value of
                    // 0 has to be typed explicitly.
                    if (puaht_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez rentrer un prix d'achat !  (même si à 0)");
                        puaht_ultraMaskedEdit.Focus();
                        return;
                    }
                    decimal puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    // An empty transport coefficient stops the calculation, so the PUMP and cost
                    // price keep their previous values.
                    if (coef_transport_ultraMaskedEdit.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("problème sur le coeff de transport il ne doit pas etre vide ! Mettez 1 !");
                        return;
                    }
                    decimal coef_transport = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                    // A coefficient below 1 is raised to 1, on screen as well, so 0.8 becomes 1.
                    if (coef_transport < 1)
                    {
                        coef_transport = 1;
                        coef_transport_ultraMaskedEdit.Value = 1;
                    }
                    // For a stock-managed article a price of zero or less only shows a warning;
                    // the calculation still goes on.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        if (puaht <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à zéro !" +
                                            "\nPrix affiché=" + puaht);
                        }
                    }

                    // Purchase price times coefficient gives both values: 10 × 1.05 = 10.5. "N"
                    // formats it with group separators in the current culture, and "0.0000" gives
                    // four decimals. Setting the cost price label fires its TextChanged handler,
                    // which for a new article copies that four-decimal text into the PUMP label.
                    if (nvo)
                    {
                        pump_ultraLabel.Text = (puaht * coef_transport).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        prix_revient_ultraLabel23.Text = (puaht * coef_transport).ToString("0.0000");
                    }

                    // For an existing article the PUMP is replaced only when it is empty, not
                    // positive, or the stock is zero. A PUMP built up from stock in hand is kept.
                    if (modif || id_ultraLabel.Text.Trim() != "")
                    {
                        if (pump_ultraLabel.Text.Trim() == "" ||
                            Convert.ToDecimal(pump_ultraLabel.Text) <= 0 ||
                            Convert.ToDecimal(stock_ultraLabel.Text) == 0)
                        {
                            pump_ultraLabel.Text = (puaht * coef_transport).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            prix_revient_ultraLabel23.Text = (puaht * coef_transport).ToString("0.0000");
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur("Problème sur le prix d'achat :\n" + e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }


        private void Coef_transport_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControleCoeffPort();
        }

        /// <summary>
        /// saisi le rayon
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
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }



        private void Code_tva_comboBox_Leave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// calcule le prix de vente et sa marge
        /// </summary>
        private void Coeff_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControleCoeff();
        }


        /// <summary>
        /// calcule le prix de vente et sa marge
        /// </summary>
        private void Puvttc_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControlePrixVente();
        }



        private void Mibenix_coeff_vente_ultraMaskedEdit3_Leave(object sender, EventArgs e)
        {
            ControleCoeffMibenix();
        }

        private void Mibenix_puvht_ultraMaskedEdit2_Leave(object sender, EventArgs e)
        {
            ControlePrixVenteMibenix();
        }

        /// <summary>
        /// met a jour le pump si existe pas
        /// </summary>
        private void Prix_revient_ultraLabel23_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a new article keeps its PUMP equal to the cost price; an existing article's
                // PUMP is left alone.
                if (nvo)
                {
                    pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }


        private void RecalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecalculDuPrixDeRevient();
        }

        #region Lots
        /// <summary>
        /// demarre la procedure pour la modif d'un lot
        /// </summary>
        private void Lot_modif_ultraButton1_Click(object sender, EventArgs e)
        {
            AfficheElemsLot(true,false);
        }
        #endregion

        private void Prix_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // With no article loaded nothing opens. Type "C" uses the fuel price update form,
                // and every other type uses the general price form for this article's id. Each
                // form is shown only if it was not disposed while being built.
                if (article != null)
                {
                    if (article.art_type.ToUpper() == "C")
                    {
                        BraleZo.GestionCommerciale.stocks.carburant.Form_maj_prix_carb f = new BraleZo.GestionCommerciale.stocks.carburant.Form_maj_prix_carb();
                        if (!f.IsDisposed)
                        {
                            f.ShowDialog();
                        }
                    }
                    else
                    {
                        BraleZo.GestionCommerciale.stocks.article.Form_maj_prix f = new BraleZo.GestionCommerciale.stocks.article.Form_maj_prix(article.art_id);
                        if (!f.IsDisposed)
                        {
                            f.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        private void Coeff_ultraMaskedEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (coeff_ultraMaskedEdit.Text.Trim() != "")
                {
                    // The margin is (coefficient − 1) × 100, rounded to two decimals with
                    // midpoints away from zero: 1.35 gives 35.00 % and 0.9 gives -10.00 %. An
                    // empty field leaves the label unchanged.
                    decimal marge = Math.Round((Convert.ToDecimal(coeff_ultraMaskedEdit.Text) - 1) * 100, 2, MidpointRounding.AwayFromZero);
                    taux_marge_ultraLabel27.Text = marge.ToString("0.00") + " %";
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(coeff_ultraMaskedEdit.Text + "\n" + e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        private void RéférenceGMVENDINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (article != null)
                {
                    // The dialog is modal and receives the current article's id and label.
                    Form_ref_gm f = new Form_ref_gm(article.art_id,article.art_libelle);
                    f.ShowDialog();
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        private void Valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            ValiderArt();
        }


        /// <summary>
        /// check les etiquettes electroniques et maj tous les articles
        /// </summary>
        private void MiseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Every label is refreshed only when a label server address is configured;
                // otherwise the user is told why nothing happens.
                if (Class_params.adresse_etiquettes_electroniques.Trim() != "" || Class_params.ses_adresse.Trim().Length > 0)
                {
                    Form_etiket_electronique.Maj_tous();
                }
                else
                {
                    MessageBox.Show("Le programme n'est pas paramétré pour mettre à jour les étiquettes électronique [adresse du serveur d'étiquette absente]");
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        private void Ray_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The typed text is used as a prefix with a LIKE filter, with quotes doubled. The
                // user is asked to create a section only when no existing section starts with it.
                if (ray_comboBox1.Text.Trim() != "" && dataSet2.rayon.Select("ray_libelle like '" + ray_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {
                    if (MessageBox.Show("Le rayon recherché n'existe pas souhaitez vous le créer ?", "CREATION RAYON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form_liste_rayon f = new Form_liste_rayon(false, false);
                        f.ShowDialog();
                        // The section table is reloaded after the list dialog closes so that a
                        // newly created section can be chosen in the combo.
                        rayonTableAdapter.Fill(dataSet2.rayon);
                        ray_comboBox1.Focus();
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }

        private void TransfertsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // An article counts as selected when the id label is filled in; the transfer list
                // is then opened for that article's id.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    Form_liste_transferts f = new Form_liste_transferts(article.art_id);
                    f.Show();
                    f.BringToFront();
                    f.Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article");
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Globales_gescom.version_norme);
            }
        }
    }
}
