/*
 * Handles the events of the habitat item form: keyboard navigation and shortcuts, the reference
 * grid and its size/colour or furniture-colour sub-bands, price and coefficient fields, and the
 * menus that open related windows. The flags nvo (new item), modif (editing an existing item),
 * init and chargerArt are shared by almost every handler and decide whether an edit is only kept
 * in the typed dataset or written to the database at once through the table adapters. Grid inserts
 * fill default cells and, in edit mode, push the changed table and refresh stock or electronic
 * labels. On load, menus are disabled and masked, the form is reset when chargerArt is set and a
 * blank item is started otherwise. Most handlers catch every exception and log it through
 * RecupErreur with the current company name, so a failure is reported instead of stopping the
 * form.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;

//***************************** classe formFicheArticle Habitat *******************************
//********************************* PARTIE REF_ARTICLE *************************************
//*********************************************************************************************
namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : Form
    {

        #region EVENEMENTS : Grid
        /// <summary>
        /// Interdire la suppression d'une ligne
        /// </summary>
        private void Ref_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //-Interdire delete
                if (e.KeyCode == Keys.Delete)
                {
                    // The Delete key is marked both handled and suppressed so the grid never acts
                    // on it and rows cannot be removed from the keyboard; every other key passes
                    // through unchanged.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text with the current company name and Program.maj; the
                // same pattern closes nearly every handler in this form.
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Wired to the grid but has no body, so a cell edit triggers no save or recalculation
        /// here.
        /// </summary>
        private void Ref_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }

        /// <summary>
        /// Inserer une ligne
        /// </summary>
        private void Ref_ultraGrid_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // The band key of the inserted row decides which table it belongs to and which default
            // cells are filled; rows of any other band get nothing.
            try
            {
                if (e.Row.Band.Key == "ref_article")
                {
                    // The new id is one more than the largest of the row's own index and every
                    // non-null ra_id among the grid's top-level rows. Example: a row inserted at
                    // index 2 while existing ids are 5 and 9 gives i = 9 and ra_id = 10.
                    int i = e.Row.Index;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ref_ultraGrid.Rows)
                    {
                        // Null and DBNull ids are skipped so a blank row does not make
                        // Convert.ToInt32 throw.
                        if (row.Cells["ra_id"].Value != null && row.Cells["ra_id"].Value != DBNull.Value)
                        {
                            i = Math.Max(i, Convert.ToInt32(row.Cells["ra_id"].Value));
                        }
                    }
                    e.Row.Cells["ra_id"].Value = i + 1;//Id
                    // The reference value always comes from the reference text box, trimmed, not
                    // from what was typed in the grid cell.
                    e.Row.Cells["ra_ref"].Value = ref_ultraTextEditor.Text.Trim();//Mise à jour de la ref dans la grille
                    // For a new item ra_art is set to 0 as the owner id and UpdateData only
                    // commits the grid edit to the dataset; nothing is sent to the database here.
                    if (nvo)
                    {
                        e.Row.Cells["ra_art"].Value = 0; //Mise à jour de l'article id en cas de nouveau
                        ref_ultraGrid.UpdateData();
                    }
                    //---ENREGISTREMENT DANS LA TABLE DES REF
                    if (modif)
                    {
                        //Id
                        e.Row.Cells["ra_art"].Value = rech_ultraGrid.ActiveRow.Cells["art_id"].Value;
                        // In edit mode the owner id comes from the active row of the search grid,
                        // so that row must exist; if it is null the exception is caught below and
                        // only logged.
                        ref_ultraGrid.UpdateData();
                        // Writes the ref_article table to the database right away; a duplicate
                        // reference fails here and is handled in the catch block.
                        ref_articleTableAdapter1.Update(gestion_commercialeDataSet1.ref_article);
                        // Electronic labels are refreshed only when at least one label server
                        // address is configured.
                        if (Class_params.adresse_etiquettes_electroniques.Trim() != "" || Class_params.ses_adresse.Trim().Length > 0)
                        {
                            stocks.stock.Form_etiket_electronique.Maj_article(Convert.ToInt32(e.Row.Cells["ra_art"].Value));//-- mise à jour de l'étiquette électronique
                        }
                    }
                }
                else if (e.Row.Band.Key == "prop_vet_ref_ref")
                {
                    // Size and colour codes and their labels are copied from the form's current
                    // selection fields, so they must be set before a row is added to this band.
                    e.Row.Cells["pv_taille"].Value = code_taille;
                    e.Row.Cells["pv_couleur"].Value = code_couleur;
                    e.Row.Cells["Taille"].Value = taille;
                    e.Row.Cells["Couleur"].Value = couleur;
                    if (modif)
                    {
                        ref_ultraGrid.UpdateData();
                        // In edit mode the clothing properties are saved immediately and the stock
                        // of the parent reference is recomputed from pv_ref.
                        this.prop_vetementTableAdapter1.Update(gestion_commercialeDataSet1.prop_vetement);
                        MajStock(Convert.ToInt32(e.Row.Cells["pv_ref"].Value));
                    }
                }
                else if (e.Row.Band.Key == "prop_meuble_ref_ref")
                {
                    // Furniture rows only carry a colour; there is no size in this band.
                    e.Row.Cells["pm_couleur"].Value = code_couleur;
                    e.Row.Cells["Couleur"].Value = couleur;
                    if (modif)
                    {
                        ref_ultraGrid.UpdateData();
                        // Same save-then-restock sequence as the clothing band, using pm_ref as
                        // the reference id.
                        this.prop_meubleTableAdapter1.Update(gestion_commercialeDataSet1.prop_meuble);
                        MajStock(Convert.ToInt32(e.Row.Cells["pm_ref"].Value));
                    }
                }
            }
            catch (Exception ex)
            {
                // Unique-key and primary-key violations are recognised only by searching the
                // upper-cased exception text for UNIQ or PRIMARY; any other failure falls to the
                // plain logging branch.
                if (ex.ToString().ToUpper().Contains("UNIQ") || ex.ToString().ToUpper().Contains("PRIMARY"))//règle le pb avec le coller
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
                    // The rejected row is removed from the grid without the grid's confirmation
                    // prompt, so the dataset does not keep the duplicate.
                    e.Row.Delete(false);
                    // The owning item is found through the typed reference, with single quotes
                    // doubled for the Select filter. When that reference or item is not in the
                    // dataset, the name stays empty.
                    System.Data.DataRow[] lignes_ref = gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
                    int art = lignes_ref.Length > 0 ? Convert.ToInt32(lignes_ref[0]["ra_art"]) : 0;
                    System.Data.DataRow[] lignes_art = gestion_commercialeDataSet1.article.Select("art_id=" + art.ToString());
                    string a1 = lignes_art.Length > 0 ? lignes_art[0]["art_libelle"].ToString().Trim() : "";
                    DialogResult rep;
                    // Configure the message box to be displayed
                    const string message =
                        "Cette référence est déjà attribuée à un autre article : {0}\n" +
                        "Cliquez sur :\n" +
                        "[OUI]     pour supprimer l'autre référence et l'enregistrer dans cette fiche article.\n" +
                        "[NON]     pour visualiser l'autre fiche article.\n" +
                        "[ANNULER] pour abandonner.";
                    const string caption = "REFERENCE DEJA EXISTANTE !";

                    // Display the message box
                    rep = MessageBox.Show(string.Format(message, a1), caption, MessageBoxButtons.YesNoCancel);
                    // Cancel does nothing, Yes only tells the user that removing the other
                    // reference is blocked, and No opens the item that already holds the
                    // reference.
                    switch (rep)
                    {
                        case DialogResult.Cancel://-- on abondonne
                            break;
                        case DialogResult.Yes:
                            MessageBox.Show("Problème lors de la suppression ! Supression ref bloquée", "OPERATION ANNULEE");
                            break;
                        case DialogResult.No://-- on affiche l'article concerné
                            // An id of 0 means no owner was found in the dataset, so there is no
                            // item to open.
                            if (art == 0) break;
                            FormFicheArticle form_article1 = new FormFicheArticle();
                            // Giving the new window the same MDI parent keeps it inside the same
                            // main window when this form is itself a child.
                            if (this.MdiParent != null) form_article1.MdiParent = this.MdiParent;
                            form_article1.Show();
                            // Show runs first so the new form's Load handler has already run when
                            // the item is selected.
                            form_article1.SelectionnerArt(art);
                            break;
                    }
                }
                else
                {
                    // Every other failure is only logged; the inserted row stays in the grid.
                    RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        private void Ref_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
        }

        private void Ref_ultraGrid_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #region EVENEMENTS : textBox

        private void Ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return in the reference box is acted on only while creating or editing an item;
                // in read mode the key is ignored.
                if (modif || nvo)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // An empty box with no reference at all on a new item keeps the user here
                        // with a message; otherwise Return just moves to the next control.
                        if (ref_ultraTextEditor.Text.Trim() == "")
                        {
                            //--- pas de ref saisie
                            if (nvo && ref_ultraGrid.Rows.Count <= 0)
                            {
                                //-- pas de référence en grille et nouveau article ON NE LAISSE PAS SORTIR
                                MessageBox.Show("Vous devez absolument entrer un référence !");
                            }
                            else
                            {
                                e.SuppressKeyPress = true;
                                // The Return key press is suppressed so the box does not handle it
                                // itself, and a TAB is sent to move focus forward.
                                SendKeys.Send("{TAB}");
                            }
                        }
                        else
                        {
                            if (ref_ultraTextEditor.Text.Trim().Length < 1)//-- on considère qu'il peut y avoir des articles de 1 caractère
                            {
                                //--- réf trop petite
                                MessageBox.Show("Vous devez absolument entrer au moins 1 caractère !");
                            }
                            else
                            {
                                // The untrimmed length is checked against
                                // Class_params.longueur_max_ref unless Program._long_lib allows
                                // long labels. Example: with a maximum of 13, a 14-character entry
                                // is rejected and the message says fewer than 14 characters.
                                if (ref_ultraTextEditor.Text.Length > Class_params.longueur_max_ref && !Program._long_lib)
                                {
                                    //--- réf trop longue
                                    MessageBox.Show("Vous devez absolument entrer moins de " + (Class_params.longueur_max_ref + 1).ToString() + " caractère !");
                                }
                                else
                                {
                                    //---Tt est OK
                                    e.SuppressKeyPress = true;
                                    // Return is swallowed before NvoRef adds the typed reference,
                                    // so the key does not reach the box after the reference is
                                    // added.
                                    NvoRef();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region CONTEXT MENU : ref_ultraGrid
        private void Ref_contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling every opening keeps the reference grid's context menu from ever
            // appearing.
            e.Cancel = true;
        }

        /// <summary>
        /// Supprimer la ref
        /// </summary>	
        private void Suppr_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                //--Refs
                if (ref_ultraGrid.ActiveRow != null && ref_ultraGrid.ActiveRow.Selected)
                {
                    // Even with a selected reference, only a message is shown; no row is removed.
                    MessageBox.Show("Supression ref impossible/bloquée du aux transferts...");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Modif_ref_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Only shows a message; no reference is changed.
            MessageBox.Show("fonction non implémentée");
        }

        #endregion

        #region CHARGEMENT
        /// <summary>
        /// Order matters: menus are disabled first, rights-based items are set, the form is reset
        /// when an item is to be loaded, then menus not matching the item type are hidden and, when
        /// no item is loaded, a new one is started.
        /// </summary>
        private void Form_article_2_Load(object sender, EventArgs e)
        {
            try
            {
                //----Traitement general
                Inactive_menus();

                // Users above level 2 lose the stock and PUMP correction item; at level 2 or below
                // both that item and the period cost recalculation item are made visible.
                if (Utilisateur.Class_user._niveau > 2)
                {
                    this.correctionValeurStockEtPUMPToolStripMenuItem.Visible = false;
                }
                else
                {
                    this.correctionValeurStockEtPUMPToolStripMenuItem.Visible = true;
                    this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Visible = true;
                }
                // chargerArt marks a form opened to show an existing item; Raz(true) clears the
                // fields before it is filled.
                if (chargerArt)
                {
                    Raz(true);
                }

                // With the coefficient-on-purchase-price option, the coefficient label is worded
                // as a sale/purchase ratio.
                if (societe_parametres.FormParamsDivers.art_coeff_puaht)
                {
                    this.ultraLabel18.Text = "Coef vente/pua:";
                }

                // The size and colour pickers share one spot: 10 pixels below the form's top and
                // 30 pixels right of the reference box. Example: form Left 100 and box Right 250
                // give Left 380.
                grill_taille.Top = this.Top + 10;
                grill_taille.Left = this.Left + ref_ultraTextEditor.Right + 30;
                grill_coul.Top = this.Top + 10;
                grill_coul.Left = this.Left + ref_ultraTextEditor.Right + 30;
                //--- masquer tous les menus qui ne sont pas dans le type article
                MasquerMenus();
                // Without an item to load the form starts a new one, unless nvo is already set,
                // and puts the cursor on the label.
                if (!chargerArt)
                {
                    if (!nvo) NvoArt();
                    this.ActiveControl = libelle_ultraTextEditor;//POSITIONNER LE CURSEUR SUR LABEL
                    if (ref_recherche.Trim().Length > 0)
                    {
                        //--- nvel article provenant d'une recherche article dilicom
                        ChercherDilicom(ref_recherche);
                    }
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        #endregion

        #region EVENEMENTS GENERAUX CONTRÔLES :

        /// <summary>
        /// Return acts as Tab on the controls sharing this handler, except on the type list when
        /// the book item is selected, where focus jumps to the author list.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The selected item is compared with livre by reference, so it must be that
                    // same object, not an equal string.
                    if (sender == type_comboBox && type_comboBox.SelectedItem == livre)
                    {
                        this.ActiveControl = auteur_comboBox2;
                    }
                    else
                    {
                        e.SuppressKeyPress = true;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_article_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl combinations: N new item, M modify, R reset, D duplicate, S save or stock
                // detail, A another item window.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        NvoArt();
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                        Modifier();
                    }
                    else if (e.KeyCode == Keys.R)
                    {
                        Raz(false);
                    }
                    else if (e.KeyCode == Keys.D)
                    {
                        Dupliquer();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        // Ctrl+S saves only while the save button is visible; otherwise the same
                        // keys open the stock detail.
                        if (enr_toolStripButton.Visible)
                        {
                            Enregistrer();
                        }
                        else
                        {
                            DetailStock();
                        }
                    }
                    else if (e.KeyCode == Keys.A)
                    {
                        // Opens a separate item window with the same chargerArt flag; it is not
                        // attached to an MDI parent here.
                        FormFicheArticle form_article1 = new FormFicheArticle(chargerArt);
                        form_article1.Show();
                    }
                }
                else
                {
                    // F12 without Ctrl validates the item, as the validate button does.
                    if (e.KeyCode == Keys.F12)
                    {
                        ValiderArt();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// En fonction du genre de produit on trie les rayons en conséquence
        /// </summary>
        private void Type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TraiterType();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Si non géré on masque les champs stock
        /// </summary>	
        private void Gestion_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection is ignored, so clearing the list changes nothing.
                if (gestion_comboBox.SelectedItem != null)
                {
                    // Only the exact text "Non" hides the stock fields; any other value shows
                    // them.
                    if (gestion_comboBox.SelectedItem.ToString() == "Non")
                    {
                        stock_gere_panel.Visible = false;
                    }
                    else
                    {
                        stock_gere_panel.Visible = true;
                    }
                    // The warning is shown only for a user change on an item being edited; while
                    // init is set, programmatic fills stay silent.
                    if (init == false && modif)
                    {
                        MessageBox.Show("Attention ! Modification du code gestion de l'article " +
                            "\nCeci peut entrainer des anomalies sur le stock de cet article" +
                            "\nSi vous êtes sur(e) de vouloir changer de mode de gestion veuillez vérifier que tout est cohérant pour ce produit après enregistrement ! Quantité en stock , valeur du stock , pump , etc... sinon assurez vous de bien faire les modifications nécessaires");
                    }
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        private void Stock_detail_ultraButton1_Click(object sender, EventArgs e)
        {
            DetailStock();
        }

        /// <summary>
        /// Controle sur lbl libellé en cas de nouvo
        /// </summary>
        private void Libelle_ultraTextEditor_AfterExitEditMode(object sender, EventArgs e)
        {
            try
            {
                // The duplicate label check runs only for new items.
                if (nvo)
                {
                    // Apostrophes are replaced with spaces in the field itself, so the label is
                    // saved without them and the Select filter below stays well formed.
                    libelle_ultraTextEditor.Text = libelle_ultraTextEditor.Text.Replace("'", " ");//pour les requètes sql
                    // The match is exact on the trimmed label against the items already loaded in
                    // the dataset.
                    if (gestion_commercialeDataSet1.article.Select("art_libelle='" + libelle_ultraTextEditor.Text.Trim() + "'").Length != 0)
                    {
                        //---il existe déjà un article avec ce libellé
                        if (MessageBox.Show("Un article avec le même libellé existe déjà ! Êtes vous sûr(e) de vouloir continuer ?", "ARTICLE AVEC MEME LIBELLE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Refusing to continue clears the whole form with Raz(true).
                            Raz(true);
                        }
                    }
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }


        private void Puvttc_ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return first checks the sale price, then, while creating or editing, offers to
                // save when at least one reference exists; without a reference the cursor goes to
                // the reference box instead.
                if (e.KeyCode == Keys.Return)
                {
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
                    //--- Edit swuivant
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Page Down (Keys.Next) opens the second tab and puts the cursor on the second
                    // price field, with the key itself suppressed.
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                    this.ActiveControl = prix_2_ultraMaskedEdit1;
                    prix_2_ultraMaskedEdit1.Focus();
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        private void Eco_taxe_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return chains eco-tax to surcharge; the surcharge handler then checks the
                    // sale price and moves to the minimum price.
                    majo_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Majo_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ControlePrixVente();
                    prix_mini_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Puaht_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                // Skipped while init is set so loading values into the field does not raise the
                // messages below.
                if (init == false)
                {
                    if (puaht_ultraMaskedEdit.Text.Trim() == "")
                    {
                        // An empty purchase price sends the cursor back to the field; 0 is
                        // accepted as a value.
                        MessageBox.Show("Vous devez rentrer un prix d'achat !  (même si à 0)");
                        puaht_ultraMaskedEdit.Focus();
                    }
                    else
                    {
                        // Convert.ToDecimal parses with the current culture, so the text must use
                        // the user's decimal separator.
                        decimal pua = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);//prix d'achat ht
                        // An empty transport coefficient stops the handler here, leaving PUMP,
                        // cost and sale price untouched.
                        if (coef_transport_ultraMaskedEdit.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("problème sur le coeff de transport il ne doit pas etre vide ! Mettez 1 !");
                            return;
                        }
                        decimal port = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);//coeff de transport
                        // A coefficient below 1 is raised to 1 both in the calculation and in the
                        // field, so the cost is never below the purchase price.
                        if (port < 1)
                        {
                            port = 1;
                            coef_transport_ultraMaskedEdit.Value = 1;
                        }

                        // A zero or negative price only triggers a message for items with managed
                        // stock; processing continues.
                        if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && pua <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à zéro !\nPrix affiché=" + pua.ToString());
                        }
                        // For a new item the cost is purchase price times transport coefficient.
                        // Example: 10 with a coefficient of 1.05 gives 10.5, shown as 10.5000 in
                        // the cost label.
                        if (nvo)
                        {
                            //-pump = prix d'achat car c'est un nouvelle article
                            pump_ultraLabel.Text = (pua * port).ToString("N", CultureInfo.CurrentCulture);
                            // Setting the cost label raises its TextChanged handler, which for a
                            // new item copies this 4-decimal text over the PUMP just set above.
                            prix_revient_ultraLabel23.Text = (pua * port).ToString("0.0000");
                        }
                        //---article en modif
                        if (modif || id_ultraLabel.Text.Trim() != "")
                        {
                            //---- -- gerer le coupage des frais de port
                            if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text) <= 0 || Convert.ToDecimal(stock_ultraLabel.Text) == 0)
                            {
                                pump_ultraLabel.Text = (pua * port).ToString("N", CultureInfo.CurrentCulture);
                                prix_revient_ultraLabel23.Text = (pua * port).ToString("0.0000");
                            }
                        }
                        //--- cas d'un article DPD = DEPOT VENTE il faut que PUA=PUVTTC quelque soit l'etat car c'est de la revente de 1er
                        if (type_comboBox.SelectedItem.ToString() == ardp)
                        {
                            puvttc_ultraMaskedEdit.Value = pua;
                        }
                    }
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur("Problème sur le prix d'achat :\n" + ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }


        private void Coef_transport_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            this.ControleCoeffPort();
        }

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
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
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

        private void Prix_revient_ultraLabel23_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // While the item is new, PUMP always mirrors the cost label text.
                if (nvo)
                {
                    this.pump_ultraLabel.Text = this.prix_revient_ultraLabel23.Text;
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        private void RecalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecalculDuPrixDeRevient();
        }
        #endregion

        #region GESTION DES LOTS

        private void Lot_modif_ultraButton1_Click(object sender, EventArgs e)
        {
            AfficheElemsLot(true, false);
        }

        #endregion

        #region GESTION DES PRIXS

        private void Prix_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing opens until an item is loaded into article.
                if (article != null)
                {
                    // Type C items get the fuel price window, which takes no item id; every other
                    // type opens the price window for this item.
                    if (article.art_type.ToUpper() == "C")
                    {
                        //---on lance l'écran de gestion des prix sur les carburants 
                        stocks.carburant.Form_maj_prix_carb form = new stocks.carburant.Form_maj_prix_carb();
                        // The window is shown only if it did not already dispose itself during
                        // construction.
                        if (!form.IsDisposed) form.ShowDialog();
                    }
                    else
                    {
                        //---on lance l'écran de gestion des prix sur les articles codebarre
                        stocks.article.Form_maj_prix form = new stocks.article.Form_maj_prix(article.art_id);
                        if (!form.IsDisposed) form.ShowDialog();
                    }
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        private void Coeff_ultraMaskedEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty field is ignored; the margin rate is (coefficient − 1) × 100 rounded to
                // 2 decimals, halves away from zero. Example: 1.4567 gives 45.67 %.
                if (this.coeff_ultraMaskedEdit.Text.Trim() != "")
                {
                    //--- calcul du taux marge sur la nouvelle donnée
                    decimal taux_marge = decimal.Round(((Convert.ToDecimal(this.coeff_ultraMaskedEdit.Text)) - 1) * 100, 2, MidpointRounding.AwayFromZero); //arrondis sinon comparaison de valeurs ne marche pas
                    this.taux_marge_ultraLabel27.Text = taux_marge.ToString("0.00") + " %";
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                // The field text is logged with the exception so a text that cannot be parsed can
                // be seen.
                RecupErreur.ClassErreur.Erreur(this.coeff_ultraMaskedEdit.Text + "\n" + ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        #endregion

        #region E_COMMERCE
        //***************************GESTION GMVENDING************************************
        private void RéférenceGMVENDINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing opens until an item is loaded into article.
                if (article != null)
                {
                    // The item's id and label are passed to the window, which is shown modally.
                    stocks.article.Form_ref_gm form = new stocks.article.Form_ref_gm(article.art_id, article.art_libelle);
                    form.ShowDialog();
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        #endregion

        #region GESTION DES CODES SUR LA GRILLE
        /// <summary>
        /// Afficher menu propriétés pièce détachée
        /// </summary>	
        private void Vehicules_toolStripDropDownButton3_Click(object sender, EventArgs e)
        {//HABITAT
            // The properties window is shown modally, then this form is activated again so focus
            // comes back to it.
            prop_piece.ShowDialog();
            this.Activate();//pour éviter que le click ne sorte du programme
        }

        #endregion

        #region BOUTON ENREGISTRER
        private void Valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            ValiderArt();
        }

        #endregion

        #region MISE AJOUR DES ETIQUETTES ELECTRONIQUES

        private void MiseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same configuration test as the row insert: at least one label server address
                // must be set.
                if (Class_params.adresse_etiquettes_electroniques.Trim() != "" || Class_params.ses_adresse.Trim().Length > 0)
                {
                    //-- on met à jour tous les articles de l'étiquette électronique
                    stocks.stock.Form_etiket_electronique.Maj_tous();
                }
                else
                {
                    MessageBox.Show("Le programme n'est pas paramétré pour mettre à jour les étiquettes électronique [adresse du serveur d'étiquette absente]");
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        #endregion

        #region GESTION EQUIVALENCES

        private void Equiv_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return in the equivalence box adds the typed equivalence.
                    this.NvoEquiv();
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }


        private void Supp_equiv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                this.SupprimerEquiv();
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        private void Equiv_contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The menu opens only when there is an active row that is also selected, so delete
                // always has a target.
                if (equiv_ultraGrid1.ActiveRow == null || !equiv_ultraGrid1.ActiveRow.Selected)
                    e.Cancel = true;
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        #endregion

        #region GESTION PVA
        private void Pva_valid_button1_Click(object sender, EventArgs e)
        {
            this.EnregistrerPva();
        }
        #endregion

        private void Ray_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.ray_comboBox1.Text.Trim() != "")
                {
                    // Runs on each keystroke: the text is matched as a prefix with LIKE, quotes
                    // doubled for the filter. Example: "Cu" matches "Cuisine", so no prompt
                    // appears.
                    if (dataSet2.rayon.Select("ray_libelle like '" + this.ray_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {//--on demande la création du rayon
                        if (MessageBox.Show("Le rayon recherché n'existe pas souhaitez vous le créer ?", "CREATION RAYON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // After the rayon window closes, the rayon table is reloaded so a
                            // newly created rayon appears in the list.
                            stocks.article.Form_liste_rayon crea_rayon = new stocks.article.Form_liste_rayon(false/*rayon tech*/, false);
                            crea_rayon.ShowDialog();
                            this.rayonTableAdapter.Fill(dataSet2.rayon);
                            this.ray_comboBox1.Focus();
                        }
                    }
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        private void Collection_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.collection_comboBox2.Text.Trim() != "")
                {
                    // Same prefix test and creation flow as for rayons, against the collection
                    // table.
                    if (dataSet_4.collection.Select("col_collection like '" + this.collection_comboBox2.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {//--on demande la création de la collection
                        if (MessageBox.Show("La collection recherchée n'existe pas souhaitez vous la créer ?", "CREATION COLLECTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            stocks.vetement.Form_collection crea_coll = new stocks.vetement.Form_collection();
                            crea_coll.ShowDialog();
                            this.collectionTableAdapter1.Fill(dataSet_4.collection);
                            this.collection_comboBox2.Focus();
                        }
                    }
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        private void TransfertsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty id label is used as the sign that an item is loaded; the window is
                // opened for article.art_id and brought to the front.
                if (this.id_ultraLabel.Text.Trim() != "")
                {
                    stocks.article.Form_liste_transferts transferts = new stocks.article.Form_liste_transferts(article.art_id);
                    transferts.Show();
                    transferts.BringToFront();
                    transferts.Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article");
                }
            }
            #region TRAITEMENT DES EXCEPTIONS
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        private void VoirLesTaillesEtCouleursToolStripMenuItem_Click(object sender, EventArgs e)
        {//HABITAT
            // Opens the size and colour view for the current item.
            VoirTaille();
        }
    }
}
