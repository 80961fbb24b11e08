/*
 * Saves the article being entered on this form and drives a few screen behaviours around that
 * save. Enregistrer creates a ClassArticle and hands it by ref to Verifications, which fills the
 * mandatory fields from the controls and stops at the first invalid one. Enregistrer then copies
 * the optional fields (minimum prices, import/local, per-country HTS codes, packing) and calls the
 * article's own Enregistrer. After a successful save, the form is reset with Raz and the row is
 * reselected through SelectionnerArt, or the dialog is closed with OK. ControleCoeffPort writes
 * the cost price label that Verifications reads for new articles, and every method logs exceptions
 * through ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Norme;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : Form
    {
        /// <summary>
        /// Writes nothing and shows no message when Class_parametres._actif is false or
        /// Class_params._degrade is true. The nvo field is passed to ClassArticle and decides the
        /// new-versus-existing path here and in Verifications.
        /// </summary>
        private void Enregistrer()
        {//enregistrer un article
            try
            {
                if (Class_parametres._actif == false)//si le mode demo est en cours on stoppe l'enregistrement
                    return;
                if (Class_params._degrade)
                    return;
                ClassArticle article = new ClassArticle(nvo);
                // The lot elements held by the form are attached to the article before validation,
                // so they go to the article's own Enregistrer together with the other fields.
                article.tab_elem_lot = tab_elem_lots;
                // Verifications fills the article through ref. When it returns false it has
                // already shown its message, and nothing below runs.
                if (Verifications(ref article))
                {
                    // Minimum price and minimum coefficient are always written: an empty, null or
                    // DBNull value, or one that is zero or negative, is stored as 0. For example,
                    // -5 becomes 0. A value that cannot be converted throws and ends up in the
                    // outer catch.
                    if (prix_mini_ultraMaskedEdit1.Value != null && prix_mini_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value) > 0)
                        article.prix_mini = Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value);
                    else
                        article.prix_mini = 0;
                    if (coeff_min_ultraMaskedEdit1.Value != null && coeff_min_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value) > 0)
                        article.coeff_mini = Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value);
                    else
                        article.coeff_mini = 0;
                    // Unlike the two fields above, soda tax, second price and puvht are only
                    // assigned when the editor holds a value, otherwise the ClassArticle value
                    // stays. Soda tax also ignores zero or negative entries.
                    if (taxe_soda_ultraMaskedEdit1.Value != null && taxe_soda_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(taxe_soda_ultraMaskedEdit1.Value) > 0)
                        article._taxe_soda = Convert.ToDecimal(taxe_soda_ultraMaskedEdit1.Value);
                    if (prix_2_ultraMaskedEdit1.Value != null && prix_2_ultraMaskedEdit1.Value != DBNull.Value)
                        article._prix_2 = Convert.ToDecimal(prix_2_ultraMaskedEdit1.Value);
                    if (puvht_ultraMaskedEdit1.Value != null && puvht_ultraMaskedEdit1.Value != DBNull.Value)
                        article._puvht = Convert.ToDecimal(puvht_ultraMaskedEdit1.Value);                 
                    // The purchase quantity is only used when it is greater than 1, so 1 or an
                    // empty field leaves achatQté and achatMult unset. When it is used, a
                    // multiplier must be selected and must be exactly "/" or "*". Otherwise the
                    // method returns with focus on the combo box, and the article built so far is
                    // discarded.
                    if (achatQtéultraMaskedEdit1.Text.Trim().Length > 0 && Convert.ToInt32(achatQtéultraMaskedEdit1.Value) > 1)
                    {
                        article.achatQté = Convert.ToInt32(achatQtéultraMaskedEdit1.Value);
                        if (achatMultcomboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Vous devez sélectionner un multiplicateur");
                            achatMultcomboBox1.Focus();
                            return;
                        }
                        else
                        {
                            article.achatMult = achatMultcomboBox1.SelectedItem.ToString();
                            if (article.achatMult != "/" && article.achatMult != "*")
                            {
                                MessageBox.Show("Vous devez choisir multiplicateur entre / et * ");
                                achatMultcomboBox1.Focus();
                                return;
                            }
                        }
                    }
                    if (import_radioButton1.Checked)
                        article.art_edition = "I";
                    else
                        article.art_edition = "L";
                    article.import_local = article.art_edition;
                    // The selection is tested, but the SelectedValue is the value converted to the
                    // colour code.
                    if (mibenix_couleur_comboBox1.SelectedItem != null)
                        article.mibenix_couleur_code = Convert.ToInt32(mibenix_couleur_comboBox1.SelectedValue);
                    article.mibenix_hts_code = mibenix_hts_ultraTextEditor1.Text.Trim();
                    article.mibenix_libelle = mibenix_lib_ultraTextEditor2.Text.Trim();
                    // Weight, volume and package quantities are read from the editor Text and only
                    // when it is non-blank. Blank leaves the ClassArticle value, while
                    // mibenix_puvht is explicitly set to 0 when blank.
                    if (mibenix_poids_ultraMaskedEdit1.Text.Trim().Length > 0)
                        article.mibenix_poids_reel = Convert.ToDecimal(mibenix_poids_ultraMaskedEdit1.Text);
                    
                    if (mibenix_puvht_ultraMaskedEdit2.Text.Trim().Length > 0)
                        article.mibenix_puvht = Convert.ToDecimal(mibenix_puvht_ultraMaskedEdit2.Text);
                    else
                        article.mibenix_puvht = 0;
                    article.mibenix_ref = mibenix_ref_ultraTextEditor1.Text.Trim();                    
                    // The selected item itself is converted here, not SelectedValue, so the items
                    // of this combo must be convertible to an integer.
                    if (mibenix_tax_duty_comboBox1.SelectedItem != null)
                        article.mibenix_tax_duty = Convert.ToInt32(mibenix_tax_duty_comboBox1.SelectedItem);

                    // The HTS list is rebuilt from the grid on every save. Only rows whose
                    // code_hts text is non-blank after trimming become entries, so a country left
                    // empty in the grid is not sent.
                    article.liste_code_hts = new System.Collections.Generic.List<Code_hts_pays>();
                    if (volume_ultraMaskedEdit1.Text.Trim().Length > 0)
                        article.mibenix_volume = Convert.ToDecimal(volume_ultraMaskedEdit1.Text);
                    if (qty_colis_ultraMaskedEdit1.Text.Trim().Length > 0)
                        article.mibenix_qty_colis = Convert.ToInt16(qty_colis_ultraMaskedEdit1.Text);
                    if (qte_colis_ultraMaskedEdit1.Text.Trim().Length > 0)
                        article.mibenix_qte_colis = Convert.ToDecimal(qte_colis_ultraMaskedEdit1.Text);
                    
                    foreach (UltraGridRow row in code_hts_ultraGrid1.Rows)
                    {
                        if (row.Cells["code_hts"].Text.Trim().Length>0)
                        {
                            // Each entry is built from the row's pays_id value, its displayed
                            // pays_libelle and the trimmed HTS code.
                            Code_hts_pays code = new Code_hts_pays(Convert.ToInt32(row.Cells["pays_id"].Value), row.Cells["pays_libelle"].Text, row.Cells["code_hts"].Text.Trim());
                            article.liste_code_hts.Add(code);
                        }
                    }
                    if (colisage_comboBox1.SelectedItem != null)
                        article.colisage_id = Convert.ToInt32(colisage_comboBox1.SelectedValue);

                    // Everything after this depends on the article's own Enregistrer returning
                    // true. On false the form is left as it is.
                    if (article.Enregistrer())
                    {
                        // When the form is not shown modally: in free-reference mode the form is
                        // reset and the saved article is reselected in the search grid. Otherwise
                        // a new article must go through the size/colour/family grid.
                        if (Modal == false)
                        {
                            if (saisie_ref_libre == true)
                            {
                                Raz(true);
                                SelectionnerArt(article.art_id);
                            }
                            else
                            {
                                if (nvo)
                                {
                                    // The grid receives the new id, label, family id and family
                                    // text, cost price and supplier. Cancelling this dialog
                                    // deletes the article that was just saved and reports that it
                                    // was not saved. Accepting it resets and reselects the article
                                    // like the other paths.
                                    Form_grille_taille_coul_fam grille = new Form_grille_taille_coul_fam(article.art_id, article.art_libelle, article.art_famille, famille_comboBox.Text, article.art_pruht, article.fournisseur);
                                    if (grille.ShowDialog() == DialogResult.OK)
                                    {
                                        Raz(true);
                                        SelectionnerArt(article.art_id);
                                    }
                                    else
                                    {
                                        article.Supprimer();
                                        MessageBox.Show("L'article n'a pas été enregistré ");
                                    }
                                }
                                else
                                {
                                    Raz(true);
                                    SelectionnerArt(article.art_id);
                                }
                            }
                        }
                        // artIdSel receives the saved id on every successful save. In modal use
                        // the form is then reset, and setting DialogResult to OK closes it so the
                        // caller can read artIdSel.
                        artIdSel = article.art_id;
                        if (Modal)
                        {
                            Raz(true);
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Exceptions are not rethrown. The full exception text is logged with the current
                // company name and program version, and the user stays on the form.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_params.version_courante);
            }
        }
        /// <summary>
        /// Checks the controls in a fixed order and copies them into art. The first failing check
        /// shows a message, usually focuses the faulty control, and returns false. Conversion
        /// errors on non-numeric text, such as an empty mask passed to Convert.ToDecimal, are
        /// caught, logged and also return false.
        /// </summary>
        private bool Verifications(ref ClassArticle art)//verif des zones avant l'enregistrement
        {
            try
            {
                // An existing article cannot be saved without the id shown in id_ultraLabel. A new
                // article takes the typed id only when Class_params._id_art_libre allows free ids
                // and the label is not empty; otherwise its id is set to 0.
                if (art.nvo == false)//si ce n'est pas un nvo article
                {
                    if (id_ultraLabel.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer cet article sans le créer !");
                        return false;
                    }
                    else
                        art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                }
                else if (Class_params._id_art_libre && id_ultraLabel.Text != "")
                    art.art_id = Convert.ToInt32(id_ultraLabel.Text);//on est en id libre
                else
                    art.art_id = 0;

                if (type_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un type !");
                    type_comboBox.Focus();
                    return false;
                }

                // No selected shelf is not an error: art_rayon becomes 0.
                if (ray_comboBox1.SelectedItem == null)
                    art.art_rayon = 0;
                else
                    art.art_rayon = Convert.ToInt16(ray_comboBox1.SelectedValue);
                // The label must keep at least 3 characters after trimming. Apostrophes are turned
                // into spaces, so "l'eau" is stored as "l eau".
                if (libelle_ultraTextEditor.Text.Trim().Length >= 3)//si la zone est ok
                    art.art_libelle = libelle_ultraTextEditor.Text.Trim().Replace("'", " ");
                else
                {
                    MessageBox.Show("Le libellé de l'article doit contenir plus de 2 caractères !");
                    libelle_ultraTextEditor.Focus();
                    return false;
                }
                if (famille_comboBox.SelectedItem != null)
                    art.art_famille = Convert.ToInt32(famille_comboBox.SelectedValue);
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner une famille !");
                    famille_comboBox.Focus();
                    return false;
                }
                // The supplier is optional; with no selection, art.fournisseur keeps the
                // ClassArticle value.
                if (fourn_comboBox1.SelectedItem != null)
                    art.fournisseur = Convert.ToInt32(fourn_comboBox1.SelectedValue);


                if (gestion_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code Gestion !");
                    gestion_comboBox.Focus();
                    return false;
                }

                // With the second management entry selected, no positive purchase price is
                // demanded. The cost price is read from the prix_revient label for a new article
                // (computed by ControleCoeffPort) or from the pump label for an existing one. An
                // empty text in either place throws, and the method returns false through the
                // catch.
                if (gestion_comboBox.SelectedIndex == 1)
                {
                    art.art_puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    art.art_coeff_port = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                    if (nvo == true)
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
                    else
                        art.art_pruht = Convert.ToDecimal(pump_ultraLabel.Text);
                }
                else
                {
                    // For every other entry except one whose text reads "NON" in any case, the
                    // purchase price must be filled and above zero.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")//si il faut absolument que l'article ait un prix d'achat
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "" || Convert.ToDecimal(puaht_ultraMaskedEdit.Text) <= 0)
                        {
                            MessageBox.Show("Vous devez indiquer un prix d'achat supérieur à zéro !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }
                    art.art_puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    art.art_coeff_port = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                    if (nvo == true)
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
                    else
                    {
                        // An existing article under these entries also needs a non-empty, positive
                        // pump value, which becomes its cost price. This check has no control to
                        // focus.
                        if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text) <= 0)
                        {
                            MessageBox.Show("La zone pump doit être renseignée et supérieure à zéro !");
                            return false;
                        }
                        art.art_pruht = Convert.ToDecimal(pump_ultraLabel.Text);
                    }
                }
                // Markup and eco-tax are optional and only set when their fields are not blank.
                if (majo_ultraMaskedEdit1.Text.Trim() != "")
                    art.art_majoration = Convert.ToDecimal(majo_ultraMaskedEdit1.Text);
                if (eco_taxe_ultraMaskedEdit1.Text.Trim() != "")
                    art.art_ecotaxe = Convert.ToDecimal(eco_taxe_ultraMaskedEdit1.Text);
                // The TTC selling price follows the same "NON" rule as the purchase price. It is
                // converted in every case, so a blank field under "NON" throws and ends in the
                // catch.
                if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")//si il faut absolument que l'article ait un prix de vente
                {
                    if (puvttc_ultraMaskedEdit.Text.Trim() == "" || Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) <= 0)
                    {
                        MessageBox.Show("Le prix de vente  doit être renseigné et supérieur à zéro !");
                        puvttc_ultraMaskedEdit.Focus();
                        return false;
                    }
                }
                art.art_puvttc = Convert.ToDecimal(puvttc_ultraMaskedEdit.Text);
                if (code_tva_comboBox.SelectedItem != null)
                    art.art_tva = Convert.ToInt32(code_tva_comboBox.SelectedValue);
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code TVA !");
                    code_tva_comboBox.Focus();
                    return false;
                }
                // The product account of the selected family is looked up in gestion_comm1.famille
                // by fam_id. When it starts with "4", the TVA code must be 0. For example, a
                // family account beginning with 4 and a TVA code of 2 is rejected. The lookup
                // takes the first match, so the family must exist in that table.
                if (gestion_comm1.famille.Select("fam_id=" + famille_comboBox.SelectedValue.ToString())[0]["fam_poste_produit"].ToString().StartsWith("4"))//si c'est un achat en franchise de tva
                {
                    if (art.art_tva != 0)
                    {
                        MessageBox.Show("Le code TVA doit être Exo pour la famille " + famille_comboBox.Text + " qui a un poste de produit " + gestion_comm1.famille.Select("fam_id=" + famille_comboBox.SelectedValue.ToString())[0]["fam_poste_produit"].ToString());
                        code_tva_comboBox.Focus();
                        return false;
                    }
                }
                // Stock valuation is always "O" and promo always 0. The current user id is
                // recorded. Stock minimum and order unit are converted to Int16 from their text,
                // so an empty or out-of-range entry fails the check through the catch.
                art.art_valorisation_stock = "O";
                art.art_stock_min = Convert.ToInt16(stock_min_ultraMaskedEdit.Text);
                art.art_unite_commande = Convert.ToInt16(commande_min_ultraMaskedEdit.Text);
                // The creation date is set only for a new article, so saving an existing one keeps
                // its original date.
                if (nvo == true)
                    art.art_date_creation = DateTime.Now;

                art.art_util = BraleZo.Utilisateur.Class_user._id;
                art.art_edition = "N";
                // Both checkboxes are stored as "O" for checked and "N" for unchecked.
                if (actif_ultraCheckEditor1.Checked)
                    art.art_actif = "O";
                else
                    art.art_actif = "N";
                if (control_ultraCheckEditor1.Checked)
                    art.art_controler = "O";
                else
                    art.art_controler = "N";
                art.art_promo = 0;

                // Dots are replaced by commas before the supplier price is converted, so "12.5" is
                // parsed as "12,5". Only a positive result is stored.
                if (prix_fourn_ultraTextEditor1.Text.Trim() != "" && Convert.ToDecimal(prix_fourn_ultraTextEditor1.Text.Replace(".", ",")) > 0)
                    art._prix_fourn = Convert.ToDecimal(prix_fourn_ultraTextEditor1.Text.Replace(".", ","));

                art.ref_fourn = ref_fourn_ultraTextEditor1.Text.Trim();

                if (garantie_ultraMaskedEdit1.Value != null && garantie_ultraMaskedEdit1.Value != DBNull.Value)
                    art.garantie = Convert.ToInt32(garantie_ultraMaskedEdit1.Value);

                // The displayed type text is mapped to its stored code through
                // tab_types.tab_type_nom.
                if (type_comboBox.SelectedItem == null)
                    type_comboBox.SelectedIndex = 0;
                else
                    art.art_type = tab_types.tab_type_nom[type_comboBox.SelectedItem.ToString()].ToString();

                if (colis_ultraMaskedEdit1.Value != null && colis_ultraMaskedEdit1.Value != DBNull.Value)
                    art._nb_colis = Convert.ToInt32(colis_ultraMaskedEdit1.Value);

                if (this.gestion_comboBox.SelectedItem != null)
                {
                    // The management code is the first letter of the selected text, so "NON" gives
                    // "N".
                    art.art_code_gestion = this.gestion_comboBox.SelectedItem.ToString().Substring(0, 1);
                    // Choosing a managed code ("O") while the dataset has no stock rows creates a
                    // default global stock with ClassStock(true) before continuing. If Creer
                    // fails, the check returns false.
                    if (art.art_code_gestion == "O" && this.gestion_commercialeDataSet1.stock.Rows.Count == 0) //on gère , donc il va falloir créer un stock 
                    {
                        MessageBox.Show("Aucun stock n'existe pour l'instant. Un stock global va être créé par défaut.");
                        ClassStock stock = new ClassStock(true);
                        if (stock.Creer() == false)
                            return false;
                    }
                }
                else
                {
                    {
                        MessageBox.Show("Vous devez absolument sélectionner un code Gestion !");
                        gestion_comboBox.Focus();
                        return false;
                    }
                }
                // In free-reference mode at least one reference row is required. Only a new
                // article gets its references and stock lines built here; an existing one keeps
                // whatever ClassArticle already holds.
                if (saisie_ref_libre == true)
                {
                    if (ref_ultraGrid.Rows.Count <= 0)
                    {
                        MessageBox.Show("Vous devez entrer au moins une référence !");
                        return false;
                    }
                    if (nvo == true)
                    {
                        art.tab_ref = new ClassRef[ref_ultraGrid.Rows.Count];
                        int compteur = 0;
                        foreach (UltraGridRow row in ref_ultraGrid.Rows)
                        {
                            ClassRef cref = new ClassRef();
                            cref.ra_id = Convert.ToInt32(row.Cells["ra_id"].Value);
                            // The cell's displayed text is written back into its Value before
                            // reading, so the reference comes from the text shown in the grid. A
                            // blank reference stops the save.
                            row.Cells["ra_ref"].Value = row.Cells["ra_ref"].Text;
                            cref.ra_ref = row.Cells["ra_ref"].Value.ToString();
                            if (cref.ra_ref.Trim().Length < 1)
                            {
                                MessageBox.Show("Vous devez entrer une référence d'au moins 1 caractère !");
                                return false;
                            }
                            art.tab_ref[compteur] = cref;
                            compteur += 1;
                            // Each new article gets one ClassStockArticle per stock row loaded in
                            // gestion_commercialeDataSet1. If no stock row is loaded, it gets a
                            // single line with stock_id 1.
                            if (gestion_commercialeDataSet1.stock.Rows.Count == 0)
                            {
                                art.tab_stock = new ClassStockArticle[1];
                                ClassStockArticle clstck = new ClassStockArticle();
                                clstck.stock_id = 1;
                                art.tab_stock[0] = clstck;
                            }
                            else
                            {
                                art.tab_stock = new ClassStockArticle[gestion_commercialeDataSet1.stock.Rows.Count];
                                int compteur1 = 0;
                                foreach (DataRow rowstock in gestion_commercialeDataSet1.stock.Rows)
                                {
                                    ClassStockArticle clstck = new ClassStockArticle();
                                    clstck.stock_id = Convert.ToInt16(rowstock["stk_id"]);
                                    art.tab_stock[compteur1] = clstck;
                                    compteur1 += 1;
                                }
                            }
                        }
                    }
                }
                // The sub-family is optional.
                if (sous_fam_comboBox1.SelectedItem != null)
                    art._sous_famille = Convert.ToInt32(sous_fam_comboBox1.SelectedValue);

                // Types P, M and m always end with management code "N", whatever the combo shows.
                // This comes after the stock-creation step, which therefore still runs for them
                // when "O" was selected.
                if (art.art_type == "P" || art.art_type == "M" || art.art_type == "m")
                    art.art_code_gestion = "N";
                return true;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_params.version_courante);
                return false;
            }
        }
        /// <summary>
        /// Selects the row for art_id in the search grid. Nothing happens when the id is not in the
        /// binding source. The row is found by its list index, so a sorted or filtered grid still
        /// selects it.
        /// </summary>
        public void SelectionnerArt(int art_id)//sélectionne le row de l'article dont on a l'id dans la liste
        {
            try
            {
                if (articleBindingSource.Find("art_id", art_id) >= 0)
                {
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows.GetRowWithListIndex(articleBindingSource.Find("art_id", art_id));
                    rech_ultraGrid.ActiveRow.Selected = true;
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_params.version_courante);
            }
        }
        /// <summary>
        /// Before each run, free-reference mode is switched on and the reference grid is set to a
        /// single band. The pack, menu, recipe and both transport-cost types hide the stock menu
        /// items and apply their own Prop routine. Any other type shows them and applies PropTout.
        /// With no type selected, no Prop routine runs. The reference editor and its label are then
        /// shown or hidden from saisie_ref_libre as the Prop routine left it.
        /// </summary>
        private void TraiterType()
        {
            bool essai=false;
            saisie_ref_libre = true;
            ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            if (type_comboBox.SelectedItem != null)
            {
                if (type_comboBox.SelectedItem.ToString() == pack)
                {
                    MasquerInfos_Stock(true);
                    PropPack();
                    if (essai)
                        MessageBox.Show("pack");
                }
                else if (type_comboBox.SelectedItem.ToString() == menu)
                {
                   
                    MasquerInfos_Stock(true);
                    PropMenu();
                    if (essai)
                        MessageBox.Show("menu");
                }
                else if (type_comboBox.SelectedItem.ToString() == recette)
                {
                   
                    MasquerInfos_Stock(true);
                    PropRecette();
                    if (essai)
                        MessageBox.Show("recette");
                }
                else if (type_comboBox.SelectedItem.ToString() == frais_transport_1)
                {
                    MasquerInfos_Stock(true);
                    PropFraisTransport();
                }
                else if (type_comboBox.SelectedItem.ToString() == frais_transport_d)
                {
                    MasquerInfos_Stock(true);
                    PropFraisTransport();
                }
                else
                {
                    MasquerInfos_Stock(false);
                    PropTout();
                    if (essai)
                        MessageBox.Show("tout");
                }
            }
            else 
                if (essai)
                MessageBox.Show("pas de prop");
            if (saisie_ref_libre == false)
            {
                ref_ultraTextEditor.Visible = false;
                ultraLabel1.Visible = false;
            }
            else
            {
                ref_ultraTextEditor.Visible = true;
                ultraLabel1.Visible = true;
            }
        }
        /// <summary>
        /// true hides all six stock-related menu items. false shows four of them again; the
        /// justification and stock-detail items are left unchanged in that branch.
        /// </summary>
        private void MasquerInfos_Stock(bool masque)
        {
            try
            {
                if (masque)
                {
                    historiqueDesAchatsToolStripMenuItem.Visible = false;
                    justificationDuStockToolStripMenuItem.Visible = false;
                    rectificationsDeStockToolStripMenuItem.Visible = false;
                    transfertsDeStockToolStripMenuItem.Visible = false;
                    achatsSurUnePériodeToolStripMenuItem.Visible = false;
                    détailStockToolStripMenuItem.Visible = false;
                }
                else
                {
                    historiqueDesAchatsToolStripMenuItem.Visible = true;
                    rectificationsDeStockToolStripMenuItem.Visible = true;
                    transfertsDeStockToolStripMenuItem.Visible = true;
                    achatsSurUnePériodeToolStripMenuItem.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params.version_courante);
            }
        }
        private void VoirTaille()
        {
            try
            {
                // Opens the size/colour grid for the id of the form's article field, using the
                // two-argument form of the constructor. Confirming with OK resets the form.
                Form_grille_taille_coul_fam grille = new Form_grille_taille_coul_fam(article.art_id, true);
                if (grille.ShowDialog() == DialogResult.OK)
                    Raz(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params.version_courante);
            }
        }
        private void DetailStock()
        {
            try
            {
                MessageBox.Show("Detail Stgock à faire pour habitat");
                // Requires an active row that is also selected in the search grid.
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    // With Class_params._multi_stock_vente, the visu_stock dialog is filtered on
                    // the row's label and shown modally. Otherwise a Form_detail_stock is built
                    // from the dataset article row whose id matches id_ultraLabel, together with
                    // the sales, purchase, delivery-note and invoice tables of gestion_comm1, and
                    // it is opened modeless.
                    if (Class_params._multi_stock_vente)
                    {
                        visu_stock.Set_recherche(rech_ultraGrid.ActiveRow.Cells["art_libelle"].Value.ToString());
                        visu_stock.ShowDialog();
                    }
                    else
                    {
                        Form_detail_stock visu = new Form_detail_stock(gestion_commercialeDataSet1.article.Select("art_id=" + id_ultraLabel.Text.Trim())[0], gestion_comm1.vente, gestion_comm1.elem_achat, gestion_comm1.elem_bon, gestion_comm1.Bon_livraison, gestion_comm1.facture_achat);
                        visu.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_params.version_courante);
            }
        }
        /// <summary>
        /// While init is true, nothing is checked and the result is true. Otherwise the transport
        /// coefficient must be filled and at least 1, and the purchase price must be filled. The
        /// price must also be above zero unless the management choice reads "NON". Any failure
        /// returns false after a message.
        /// </summary>
        private bool ControleCoeffPort()  //sert pour les frais de port à l'achat
        {
            try
            {
                if (init == false)
                {
                    decimal coeff, puaht;
                    if (coef_transport_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        return false;
                    }
                    coeff = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);//coeff frais port
                    if (coeff < 1)
                    {
                        MessageBox.Show("Le coefficient du aux frais de transport doit être >= 1 !");
                        return false;
                    }
                    puaht = 0;
                    if (puaht_ultraMaskedEdit.Text.Trim() == "")//prix d'achat
                    {
                        MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                        return false;
                    }
                    puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && puaht <= 0)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF PORT");
                        return false;
                    }
                    decimal pr;
                    // The cost price is the purchase price times the coefficient, rounded to 4
                    // decimals with midpoints away from zero. For example, 10 × 1.15 gives
                    // 11.5000, and 3.33333 × 1.5 = 4.999995 gives 5.0000. The result is written
                    // into the label that Verifications reads as art_pruht for a new article.
                    pr = Math.Round(puaht * coeff, 4, MidpointRounding.AwayFromZero);//calcul du pr
                    prix_revient_ultraLabel23.Text = pr.ToString("0.0000");
                    return true;
                }
                return true;
            }
            catch (Exception exc)
            {
                // Conversion or other errors are logged with a prefix naming the transport
                // coefficient check, and false is returned.
                ClassErreur.Erreur("Probleme dans le controle du coefficient de transport :\n" + exc.ToString(), Class_societe._nom_courant + " " + Class_params.version_courante);
                return false;
            }
        }

    }
}
