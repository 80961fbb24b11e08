/*
 * Validates the article form and copies its fields into a ClassArticle for saving. It also
 * switches the reference-entry layout by article type and keeps the linked price fields
 * consistent. The price chain runs from supplier price and freight coefficient to purchase price,
 * then through the transport coefficient to cost price, and through VAT and the sale coefficient
 * to the tax-included sale price; each step reads one editor's text and writes its derived value
 * into another. Every pricing method does nothing while the form's init flag is set. Other methods
 * open dialogs for the current or selected article. Caught exceptions go to ClassErreur.Erreur
 * with the current company name and Program.maj.
 */
namespace BraleZo.GestionCommerciale
{
    using BraleZo.ComptaPaye;
    using BraleZo.Data.Modele;
    using BraleZo.GestionCommerciale.stocks;
    using BraleZo.GestionCommerciale.stocks.article;
    using BraleZo.Outils;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using BraleZo.Variables;
    using Class_societe = BraleZo.ComptaPaye.Class_societe;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class Form_fiche_article_vet : Form
    {
        #region verification
        /// <summary>
        /// Fills art from the form controls and stops at the first failed check, showing a message
        /// and usually focusing the control at fault. It returns true only when every check passes.
        /// Because art is passed by ref and filled step by step, fields set before a failure stay
        /// on the caller's object. A conversion error, such as non-numeric text in a masked editor,
        /// is caught at the end, logged, and returns false.
        /// </summary>
        private bool verifications(ref ClassArticle art)

        {
            // verification de l id
            try
            {
                // An existing article (art.nvo false) must already show an id; a new one takes the
                // shown id if there is one and otherwise 0.
                if (!art.nvo)
                {
                    if (id_ultraLabel.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer cet article sans le créer !");
                        return false;
                    }
                    else
                    {
                        art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                    }
                }
                else
                {
                    if (id_ultraLabel.Text.Trim() != "")
                    {
                        art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                    }
                    else
                    {
                        art.art_id = 0;
                    }
                }

                // Sub-family, collection and category are optional here and are copied only when
                // chosen; in free-reference mode the sub-family and category are set again further
                // down.
                if (sous_fam_comboBox1.SelectedItem != null)
                    art._sous_famille = Convert.ToInt16(sous_fam_comboBox1.SelectedValue);

                if (collection_comboBox2.SelectedItem != null)
                    art._collection = Convert.ToInt32(collection_comboBox2.SelectedValue);

                if (cat_comboBox1.SelectedItem != null)  // dans le cas ou les cat sont obligatoires
                    art._categorie = Convert.ToInt32(cat_comboBox1.SelectedValue);

                // A type is mandatory, and the type text decides both the collection rule below
                // and the art_type lookup later.
                if (type_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un type !");
                    type_comboBox.Focus();
                    return false;
                }

                // Only the clothing type (the text held in vetement) makes a collection mandatory.
                if (type_comboBox.SelectedItem.ToString() == vetement)
                {
                    if (collection_comboBox2.SelectedItem == null)
                    {

                        MessageBox.Show("Vous devez choisir une collection !");
                        collection_comboBox2.Focus();
                        return false;
                    }
                }

                // No shelf selected stores shelf 0 instead of rejecting the save.
                if (ray_comboBox1.SelectedItem == null)
                {
                    art.art_rayon = 0;
                } else
                {
                    art.art_rayon = Convert.ToInt16(ray_comboBox1.SelectedValue);
                }

                // The trimmed label needs at least 3 characters, so "ab" is rejected and "abc" is
                // accepted.
                if (libelle_ultraTextEditor.Text.Trim().Length >= 3)
                {
                    art.art_libelle = libelle_ultraTextEditor.Text.Trim();
                }
                else
                {
                    MessageBox.Show("Le libellé de l'article doit contenir plus de 2 caractères !");
                    libelle_ultraTextEditor.Focus();
                    return false;
                }
                if (famille_comboBox.SelectedItem != null)
                {
                    art.art_famille = Convert.ToInt32(famille_comboBox.SelectedValue);
                }
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner une famille !");
                    famille_comboBox.Focus();
                    return false;
                }
                // The supplier and its purchase price are copied only when a supplier is selected;
                // otherwise art keeps whatever values it already held.
                if (fourn_comboBox1.SelectedItem != null)
                {
                    art.fournisseur = Convert.ToInt32(fourn_comboBox1.SelectedValue);

                    art._prix_fourn = Convert.ToDecimal(pua_fourn_ultraMaskedEdit1.Value);

                }
                if (gestion_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code Gestion !");
                    gestion_comboBox.Focus();
                    return false;
                }

                // At index 1 of the management combo the prices are copied with no positivity
                // checks. The nvo tested here is the form's field, not art.nvo.
                if (gestion_comboBox.SelectedIndex == 1)   // cas du service
                {
                    art.art_puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    art.art_coeff_port = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                    if (nvo)
                    {
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
                    }
                    else { art.art_pruht = Convert.ToDecimal(pump_ultraLabel.Text); }

                }
                else
                {
                    // Any management code whose text is not "NON" needs a purchase price above
                    // zero; the || keeps an empty text from reaching Convert.ToDecimal in this
                    // test.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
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

                    // A new article takes the cost price computed into prix_revient_ultraLabel23
                    // by Controle_coeff_port. An existing one takes the pump label, which must be
                    // filled and above zero.
                    if (nvo)  // pas de pump
                    {
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
                    }
                    else
                    {
                        if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text) <= 0)
                        {
                            MessageBox.Show("La zone pump doit être renseignée et supérieure à zéro !");
                            return false;
                        }
                        art.art_pruht = Convert.ToDecimal(pump_ultraLabel.Text);
                    }

                }

                // Markup and eco-tax are optional; an empty editor leaves the previous value on
                // art.
                if (majo_ultraMaskedEdit1.Text.Trim() != "")
                {
                    art.art_majoration = Convert.ToDecimal(majo_ultraMaskedEdit1.Text);
                }

                if (eco_taxe_ultraMaskedEdit1.Text.Trim() != "")
                {
                    art.art_ecotaxe = Convert.ToDecimal(eco_taxe_ultraMaskedEdit1.Text);
                }


                // The tax-included sale price must be above zero unless the management code is
                // "NON".
                if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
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
                {
                    art.art_tva = Convert.ToInt32(code_tva_comboBox.SelectedValue);
                }
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code TVA !");
                    code_tva_comboBox.Focus();
                    return false;
                }

                // Stock valuation is always "O" here. Minimum stock and order unit are converted
                // to Int16, so a value outside the short range throws and the save is refused
                // through the catch.
                art.art_valorisation_stock = "O";
                art.art_stock_min = Convert.ToInt16(stock_min_ultraMaskedEdit.Text);
                art.art_unite_commande = Convert.ToInt16(commande_min_ultraMaskedEdit.Text);

                // The creation date is set only for a new article, so editing keeps the stored
                // date.
                if (nvo)
                {
                    art.art_date_creation = DateTime.Now;

                }

                // Records the current user as the one who saved the article; the edition flag and
                // the promo value are forced to "N" and 0 on every save.
                art.art_util = Class_user._id;
                art.art_edition = "N";
                // Both check boxes map to the "O"/"N" flags that the article fields use.
                if (actif_ultraCheckEditor1.Checked)
                {
                    art.art_actif = "O";
                }
                else
                {
                    art.art_actif = "N";
                }
                if (control_ultraCheckEditor1.Checked)
                {
                    art.art_controler = "O";
                }
                else
                {
                    art.art_controler = "N";
                }

                art.art_promo = 0;

                if (type_comboBox.SelectedItem == null)
                {
                    type_comboBox.SelectedIndex = 0;
                }
                else
                {
                    // The stored type code comes from tab_types.tab_type_nom, looked up by the
                    // type text as displayed in the combo.
                    art.art_type = tab_types.tab_type_nom[type_comboBox.SelectedItem.ToString()].ToString();

                    if (type_comboBox.SelectedItem.ToString() == vetement)
                    {
                        art._collection = Convert.ToInt32(collection_comboBox2.SelectedValue);

                    }
                }

                if (gestion_comboBox.SelectedItem != null)
                {
                    // The stored management code is the first character of the combo text, for
                    // example "OUI" gives "O" and "NON" gives "N".
                    art.art_code_gestion = gestion_comboBox.SelectedItem.ToString().Substring(0, 1);

                    // A stock-managed article ("O") with no stock rows loaded makes a default
                    // global stock through ClassStock(true).Creer(); if that creation fails, the
                    // save stops.
                    if (art.art_code_gestion == "O" && gestion_commercialeDataSet1.stock.Rows.Count == 0)
                    {
                        MessageBox.Show("Aucun stock n'existe pour l'instant. Un stock global va être créé par défaut.");
                        ClassStock tablSt = new ClassStock(true);

                        if (!tablSt.Creer())
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code Gestion !");
                    gestion_comboBox.Focus();
                    return false;
                }
                // REF LIBRES OU PROPRIETES ******************************
                if (saisie_ref_libre)
                {
                    // Free-reference mode needs at least one top-level reference row in the grid.
                    if (ref_ultraGrid.Rows.Count <= 0)
                    {
                        MessageBox.Show("Vous devez entrer au moins une référence !");
                        return false;
                    }

                    // References, stock links and property lists are built only for a new article
                    // (form nvo); an existing article keeps the ones already saved.
                    if (nvo)
                    {
                        // The array is sized to the top-level row count, and t fills it in grid
                        // order.
                        art.tab_ref = new ClassRef[ref_ultraGrid.Rows.Count];
                        int t = 0;
                        // sauvegarder les references A POSSIBILITE D'AVOIR PLUSIEURS REF POUR UN MEME ARTICLE
                        foreach (UltraGridRow row in ref_ultraGrid.Rows)
                        {
                            ClassRef c = new ClassRef();
                            c.ra_id = Convert.ToInt32(row.Cells["ra_id"].Value);
                            // Copying the cell's displayed Text into its Value commits whatever is
                            // still being typed, so the reference read next is what the user sees.
                            row.Cells["ra_ref"].Value = row.Cells["ra_ref"].Text;
                            c.ra_ref = row.Cells["ra_ref"].Value.ToString();

                            // One blank reference refuses the whole save, even when other rows are
                            // valid.
                            if (c.ra_ref.Trim().Length < 1)
                            {
                                MessageBox.Show("Vous devez entrer une référence d'au moins 1 caractère !");
                                return false;
                            }
                            art.tab_ref[t] = c;
                            t++;

                            // tab_stock depends only on the stock table, so each pass of the
                            // reference loop builds the same array. With no stock rows it holds a
                            // single entry with stock_id 1.
                            if (gestion_commercialeDataSet1.stock.Rows.Count == 0)// on cree un stock bidon si il n'en existe pas
                            {
                                art.tab_stock = new ClassStockArticle[1];
                                ClassStockArticle d = new ClassStockArticle();
                                d.stock_id = 1;
                                art.tab_stock[0] = d;

                            }
                            else
                            {
                                // recupetation du stock(ou des stocks)
                                art.tab_stock = new ClassStockArticle[gestion_commercialeDataSet1.stock.Rows.Count];
                                int l = 0;
                                // One stock link per loaded stock row, using stk_id converted to
                                // Int16.
                                foreach (DataRow stock in gestion_commercialeDataSet1.stock.Rows)
                                {
                                    ClassStockArticle e = new ClassStockArticle();
                                    e.stock_id = Convert.ToInt16(stock["stk_id"]);
                                    art.tab_stock[l] = e;
                                    l++;
                                }
                            }
                        }
                        // traitement des propriétés vetements
                        foreach (UltraGridRow row in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"], null))
                        {
                            // Clothing properties come from the child band prop_vet_ref_ref and
                            // are keyed by the pv_ref cell value as text.
                            ClassPropVetement c = new ClassPropVetement();
                            c.pv_coul = Convert.ToInt32(row.Cells["pv_couleur"].Value);
                            c.pv_taille = Convert.ToInt32(row.Cells["pv_taille"].Value);
                            c.pv_ref_id = Convert.ToInt32(row.Cells["pv_ref"].Value);

                            art.tab_prop_vetement.Add(row.Cells["pv_ref"].Value.ToString(), c);
                        }
                        // traitement des propriétés meubles
                        foreach (UltraGridRow row in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"], null))
                        {
                            // Furniture properties come from the child band prop_meuble_ref_ref
                            // and are keyed the same way by pm_ref.
                            ClassPropMeuble c = new ClassPropMeuble();
                            c.pm_coul = Convert.ToInt32(row.Cells["pm_couleur"].Value);
                            c.pm_ref_id = Convert.ToInt32(row.Cells["pm_ref"].Value);

                            art.tab_prop_meuble.Add(row.Cells["pm_ref"].Value.ToString(), c);
                        }
                    }

                    // In free-reference mode a missing sub-family or category is stored as 0
                    // rather than left as before; the sub-family is converted to Int32 here but to
                    // Int16 at the top of the method.
                    if (sous_fam_comboBox1.SelectedItem != null)
                    {
                        art._sous_famille = Convert.ToInt32(sous_fam_comboBox1.SelectedValue);
                    }
                    else { art._sous_famille = 0; }

                    if (cat_comboBox1.SelectedItem != null)  // dans le cas ou les cat sont obligatoires
                    {
                        art._categorie = Convert.ToInt32(cat_comboBox1.SelectedValue);
                    }
                    else { art._categorie = 0; }

                }

                // Reached only after every check above has passed.
                return true;

            }

            catch (Exception c)
            {

                // Any exception, including a bad number conversion, is logged with the company
                // name and Program.maj, and the save is refused.
                ClassErreur.Erreur(c.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }



        #endregion

        #region Selection sur ligne dans datagrid
        /// <summary>
        /// Selects the row whose art_id matches, by its list index, so a sorted or filtered grid
        /// still selects it. When the id is not found, Find returns -1, no row is found, and the
        /// error is logged.
        /// </summary>
        public void selectionner_art(int art_id)
        {
            try
            {
                rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows.GetRowWithListIndex(articleBindingSource.Find("art_id", art_id));
                rech_ultraGrid.ActiveRow.Selected = true;
            }
            catch (Exception c) { ClassErreur.Erreur(c.ToString(), (Class_societe._nom_courant + " " + Program.maj)); }
        }



        #endregion



        #region Methodes pour determiner l'affichage en fonction du type

        /// <summary>
        /// Resets the form to free-reference mode with a single-band grid, then runs one prop_*
        /// method chosen by the type text. The visibility step at the end reads saisie_ref_libre as
        /// it stands after that call. With no type selected only the reset applies.
        /// </summary>
        private void TraiterType()
        {
            // _debog is a local set to false, so the trace message boxes below show only when it
            // is changed to true.
            bool _debog = false;

            saisie_ref_libre = true;
            ref_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;

            if (type_comboBox.SelectedItem != null)
            {
                if (type_comboBox.SelectedItem.ToString() == vetement)
                {
                    prop_vetements();
                    if (_debog) { MessageBox.Show("vet"); }
                }
                else if (type_comboBox.SelectedItem.ToString() == pack)
                {
                    prop_pack();
                    if (_debog) { MessageBox.Show("pack"); }
                }
                else if (type_comboBox.SelectedItem.ToString() == menu)
                {
                    prop_menu();
                    if (_debog) { MessageBox.Show("menu"); }
                }
                else if (type_comboBox.SelectedItem.ToString() == recette)
                {
                    prop_recette();
                    if (_debog) { MessageBox.Show("recette"); }
                }
                else
                {
                    prop_tout();
                    if (_debog) { MessageBox.Show("tout"); }
                }
            }
            else
            {
                if (_debog) { MessageBox.Show("pas de prop"); }
            }

            // In free-reference mode the reference editor and its label are shown. The EAN13
            // button is shown only when a prefix is configured, and is otherwise left as it was;
            // outside this mode all three are hidden.
            if (saisie_ref_libre)
            {
                ref_ultraTextEditor.Visible = true;
                ultraLabel1.Visible = true;
                if (Class_params._ean13_prefixe.Trim() != "")
                {
                    ean13_ultraButton1.Visible = true;
                }
            }
            else
            {
                ref_ultraTextEditor.Visible = false;
                ultraLabel1.Visible = false;
                ean13_ultraButton1.Visible = false;
            }
        }



        #endregion

        #region Voirtaille
        /// <summary>
        /// Opens the size/colour grid dialog for the current article's id and calls Raz when it
        /// closes with OK.
        /// </summary>
        private void Voirtaille()
        {
            
            try
            {
                Form_grille_taille_coul_fam voirtail = new Form_grille_taille_coul_fam(article.art_id,true);
                if (voirtail.ShowDialog() == DialogResult.OK) { Raz(); }
                
            }
            catch (Exception c) { ClassErreur.Erreur(c.ToString(), (Class_societe._nom_courant + " " + Program.maj)); }
        }
        #endregion


        #region modif_ref
        /// <summary>
        /// Does nothing until the article has an id. After the reference-editing dialog closes with
        /// OK, the reference and clothing-property tables are refilled so the form shows the
        /// changes.
        /// </summary>
        private void modif_ref()
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    Form_modif_ref_vet modif_ref_vet = new Form_modif_ref_vet(Convert.ToInt32(id_ultraLabel.Text.Trim()));
                    // The dialog is shown only if it was not already disposed by the time it was
                    // constructed.
                    if (!modif_ref_vet.IsDisposed)
                    {
                        if (modif_ref_vet.ShowDialog() == DialogResult.OK)
                        {
                       
                            ref_articleTableAdapter1.Fill(gestion_commercialeDataSet1.ref_article);
                            prop_vetementTableAdapter1.Fill(gestion_commercialeDataSet1.prop_vetement);

                        }
                    }
                }
            }
            catch (Exception c) { ClassErreur.Erreur(c.ToString(), (Class_societe._nom_courant + " " + Program.maj)); }
        }
        #endregion

        #region Detail_stock

        /// <summary>
        /// Acts only on a grid row that is both active and selected. In multi-stock mode it reuses
        /// the visu_stock dialog, filtered on the article label. Otherwise it opens a modeless
        /// detail form fed with this article's dataset row and gestion_comm1's tables.
        /// </summary>
        private void Detail_stock()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    if (Class_params._multi_stock_vente)
                    {
                        visu_stock.Set_recherche(rech_ultraGrid.ActiveRow.Cells["art_libelle"].Value.ToString());
                        visu_stock.ShowDialog();
                    }
                    else
                    {
                        // Select(...)[0] needs a row whose art_id matches the id label; if none
                        // matches, the indexing throws and the catch logs it.
                        Form_detail_stock detail_stock_f = new Form_detail_stock(gestion_commercialeDataSet1.article.Select("art_id=" + id_ultraLabel.Text.Trim())[0], gestion_comm1.vente, gestion_comm1.elem_achat, gestion_comm1.elem_bon, gestion_comm1.Bon_livraison, gestion_comm1.facture_achat);

                        detail_stock_f.Show();
                    }
                }
            }
            catch (Exception c)
            { ClassErreur.Erreur(c.ToString(), (Class_societe._nom_courant + " " + Program.maj)); }

        }

        #endregion

        #region "Controle Coef Port"
        /// <summary>
        /// Checks the transport coefficient and the purchase price, then writes the cost price,
        /// purchase price × coefficient rounded to 4 places, into prix_revient_ultraLabel23.
        /// verifications reads that label for new articles. Example: 10 × 1.25 gives "12.5000".
        /// While init is set it returns true and changes nothing.
        /// </summary>
        private bool Controle_coeff_port()
        {
            bool result;
            try
            {

                if (!init)
                {
                    if (coef_transport_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        result = false;
                        return result;
                    }

                    decimal tar_ht = Convert.ToDecimal((coef_transport_ultraMaskedEdit.Text.Trim()));

                    // A transport coefficient below 1 is refused, so 1 (no freight) is the
                    // smallest accepted value.
                    if (tar_ht < 1)
                    {
                        MessageBox.Show("Le coefficient du aux frais de transport doit être >= 1 !");
                        result = false;
                        return result;
                    }

                    decimal puaht = 0;

                    if (puaht_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                        result = false;
                        return result;
                    }
                    puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());

                    // The positive-price rule applies only when the management code is not "NON";
                    // with "NON" a zero price gives a cost price of 0.0000.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        if (puaht <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF PORT");
                            return false;
                        }
                    }

                    decimal prix_revient = Math.Round(puaht * tar_ht, 4, MidpointRounding.AwayFromZero);
                    prix_revient_ultraLabel23.Text = prix_revient.ToString("0.0000");
                    return true;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur("Probleme dans le controle du coefficient de transport :\n" + ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
                return false;
            }
        }

        #endregion
        #region "Controle Coef"
        /// <summary>
        /// Computes the tax-included sale price as cost × (1 + VAT rate / 100) × sale coefficient,
        /// rounded to 2 places, and writes it to the sale-price editor. Example: cost 12.5, rate
        /// 20, coefficient 2 gives 12.5 × 1.2 × 2 = 30.00. Controle_prix_vente computes the
        /// reverse.
        /// </summary>
        private bool Controle_coeff()
        {
            bool result;
            try
            {

                if (!init)
                {
                    if (coeff_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        result = false;
                        return result;
                    }

                    decimal tar_ht = Convert.ToDecimal((coeff_ultraMaskedEdit.Text));

                    // The 0.9999 limit accepts a coefficient of exactly 1 typed as 0.9999, while
                    // the message speaks of >= 1.
                    if (tar_ht < (decimal)0.9999)
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        result = false;
                        return result;
                    }

                    decimal puaht = 0;
                    decimal coef_tva = 0;

                    if (code_tva_comboBox.SelectedItem == null)
                    {
                        MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .");
                        result = false;
                        return result;
                    }

                    // The VAT row must exist for the selected id. A label containing "np" means no
                    // VAT is applied, so the factor stays 1.
                    string libelle = gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString();
                    if (libelle.ToLower().Contains("np"))
                    {
                        coef_tva = 1;
                    }
                    else
                    {
                        coef_tva = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                    }

                    // The cost base is the pump when it is nonzero. Otherwise the purchase price
                    // text must be filled, but the value actually used is the one in
                    // prix_revient_ultraLabel23.
                    if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                            result = false;
                            return result;
                        }
                        puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                        puaht = Convert.ToDecimal(prix_revient_ultraLabel23.Text.Trim()); // en cas de modif de l'article au lieu de creation
                    }
                    else
                    {
                        puaht = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                    }

                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        if (puaht <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF");
                            return false;
                        }
                    }

                    // Rounding uses AwayFromZero, so 12.345 becomes 12.35, and the "N" format uses
                    // the current culture's separators, for example "1,234.50" or "1 234,50".
                    decimal prix_vente = Math.Round((puaht * coef_tva * tar_ht), 2, MidpointRounding.AwayFromZero);
                    puvttc_ultraMaskedEdit.Text = prix_vente.ToString("N", CultureInfo.CurrentCulture);
                    return true;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur("Probleme dans le controle du coefficient de vente :\n" + ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
                return false;
            }
        }

        #endregion

        #region "Controle Prix Vente"
        /// <summary>
        /// Works out the sale coefficient from the entered tax-included price: price / (cost × VAT
        /// factor), rounded to 4 places, written to the coefficient editor. Example: 30 / (12.5 ×
        /// 1.2) gives "2.0000". This reverses Controle_coeff, and the cost base is chosen the same
        /// way.
        /// </summary>
        private bool Controle_prix_vente()
        {
            bool result;
            try
            {

                if (!init)
                {
                    if (puvttc_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un prix de vente !");
                        result = false;
                        return result;
                    }

                    decimal tar_ht = Convert.ToDecimal((puvttc_ultraMaskedEdit.Text.Trim()));
                    decimal puaht = 0;
                    decimal coef_tva = 0;

                    if (code_tva_comboBox.SelectedItem == null)
                    {
                        MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .");
                        result = false;
                        return result;
                    }

                    if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    {
                        coef_tva = 1;
                    }
                    else
                    {
                        coef_tva = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                    }

                    // With management code "NON" the method accepts the price and leaves the
                    // coefficient editor as it is.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() == "NON")
                    {
                        return true;
                    }

                    if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du coefficient impossible , pas de prix d'achat !");
                            result = false;
                            return result;
                        }
                        puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                        puaht = Convert.ToDecimal(prix_revient_ultraLabel23.Text.Trim()); // en cas de modif de l'article au lieu de creation
                    }
                    else
                    {
                        puaht = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                    }

                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        if (puaht <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE PRIX VENTE");
                            return false;
                        }
                    }

                    // A positive cost is required just above, so this division never has a zero
                    // divisor.
                    decimal coeff = Math.Round((tar_ht / (puaht * coef_tva)), 4, MidpointRounding.AwayFromZero);

                    // A price that gives a coefficient under 0.9999 is refused, and the
                    // coefficient editor keeps its old value.
                    if (coeff < (decimal).9999)
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        result = false;
                        return result;
                    }

                    coeff_ultraMaskedEdit.Text = coeff.ToString("0.0000");
                    return true;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur("Probleme dans le controle du prix de vente :\n" + ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
                return false;
            }
        }

        #endregion
        #region "Calcul coef port"
        /// <summary>
        /// Derives the freight coefficient as purchase price / supplier price, rounded to 4 places.
        /// Example: 12 / 10 gives 1.2000. A zero supplier price sets it to 1, and a null value in
        /// either editor leaves it unchanged.
        /// </summary>
        private void Calcul_coeff_port()
        {
            try
            {
                if (!init)
                {
                    if (pua_fourn_ultraMaskedEdit1.Value != null && puaht_ultraMaskedEdit.Value != null)
                    {
                        if (Convert.ToDecimal(pua_fourn_ultraMaskedEdit1.Value) != 0)
                        {
                            decimal coef = Math.Round(Convert.ToDecimal(puaht_ultraMaskedEdit.Value) / Convert.ToDecimal(pua_fourn_ultraMaskedEdit1.Value), 4, MidpointRounding.AwayFromZero);
                            coeff_port_ultraMaskedEdit1.Value = coef;
                        }
                        else { coeff_port_ultraMaskedEdit1.Value = 1; }
                    }
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj)); }
        }

        #endregion

        #region "Calcul pua revient"
        /// <summary>
        /// Reverses Calcul_coeff_port for a new article only: purchase price = supplier price ×
        /// freight coefficient, rounded to 4 places. Example: 10 × 1.2 gives 12.0000. An existing
        /// article's purchase price is never overwritten here.
        /// </summary>
        private void Calcul_pua_revient()
        {
            try
            {
                if (!init)
                {
                    if (nvo)  // seulement dans le cas de nouvel article
                    {
                        if (pua_fourn_ultraMaskedEdit1.Value != null && coeff_port_ultraMaskedEdit1.Value != null)
                        {
                            decimal puaht = Convert.ToDecimal(pua_fourn_ultraMaskedEdit1.Value) * (Convert.ToDecimal(coeff_port_ultraMaskedEdit1.Value));
                            puaht_ultraMaskedEdit.Value = Math.Round(puaht, 4, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj)); }
        }
        #endregion

        #region "Calcul coeff vente avec frais"
        /// <summary>
        /// Shows the sale coefficient net of transport, sale coefficient / transport coefficient,
        /// rounded to 4 places. Example: 2 / 1.25 gives 1.6000. A zero transport coefficient or a
        /// null editor leaves the field unchanged.
        /// </summary>
        private void Calcul_coeff_vente_frais()
        {
            try
            {
                if (!init)
                {
                    if (coeff_ultraMaskedEdit.Value != null && coef_transport_ultraMaskedEdit.Value != null)
                    {
                        if (Convert.ToDecimal(coef_transport_ultraMaskedEdit.Value) != 0)
                        {
                            decimal coef = Math.Round(Convert.ToDecimal(coeff_ultraMaskedEdit.Value) / Convert.ToDecimal(coef_transport_ultraMaskedEdit.Value), 4, MidpointRounding.AwayFromZero);
                            coeff_vente_frais_ultraMaskedEdit1.Value = coef;
                        }
                    }
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj)); }
        }
        #endregion

        #region justifier
        /// <summary>
        /// Opens the stock justification form, modeless, for the art_id of the selected grid row;
        /// it reads the row's own cell rather than the id label.
        /// </summary>
        private void justifier()
        {
            try
            {
                // verif du produit actif
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    Form_justif_stock valid_stock = new Form_justif_stock(Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value));
                    valid_stock.Show();

                }
                else { MessageBox.Show("Vous devez sélectionner un article !"); }

            }
            catch (Exception c) { ClassErreur.Erreur(c.ToString(), (Class_societe._nom_courant + " " + Program.maj)); }
        }
        #endregion
    }
}
