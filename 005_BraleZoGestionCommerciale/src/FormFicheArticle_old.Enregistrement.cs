/*
 * Saves an article from the form and manages the form's layout for each article type. Enregistrer
 * builds a ClassArticle and passes it to Verifications, which checks the common fields and copies
 * them into it. Enregistrer then adds the values for the chosen type, the prices and the attribute
 * values, and calls the article's own Enregistrer. After a successful save, follow-up dialogs may
 * open, then Raz resets the form and SelectionnerArt reselects the row, or a modal form closes
 * with OK. TraiterType sets saisie_ref_libre from the chosen type, and both save methods read that
 * flag. Exceptions are passed to RecupErreur.ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;


using Infragistics.Win;

using Microsoft.Win32;


namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : System.Windows.Forms.Form
    {
        #region "fonctions"
        /// <summary>
        /// Runs the whole save. Each failed check shows a message, focuses the control at fault and
        /// returns without saving. Every exception goes to the catch at the end.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                // When Class_params._degrade is set, the method returns at once without a message
                // and nothing is saved.
                if (Class_params._degrade)
                    return;

                // The form's nvo flag goes to the constructor, and Verifications later branches on
                // art.nvo to pick between the new-article and existing-article paths.
                ClassArticle article = new ClassArticle(nvo);

                // The lot elements are attached before verification, so they reach
                // article.Enregistrer with the rest of the data.
                article.tab_elem_lot = tab_elem_lots;

                // Verifications shows its own message when it returns false, so nothing more is
                // done here. When it returns true, the type list has a selection, which is why the
                // ToString calls below can't meet a null SelectedItem.
                if (Verifications(ref article))
                {
                    // Types are matched by their displayed text against the form's type-name
                    // fields, so a renamed list entry would no longer match any branch.
                    if (type_comboBox.SelectedItem.ToString() == piece_detachee)
                    {
                        int type_piece = 0;
                        // tab_vehicules stays null when an existing article is edited, so
                        // ChargerPropVeh then gets null and vehicles are only gathered for a new
                        // article.
                        int[] tab_vehicules = null;

                        // A part type is required for every spare part, new or existing.
                        if (type_piece_comboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé. Vous devez sélectionner un type pour la pièce !");
                            type_piece_comboBox1.Focus();
                            return;
                        }
                        else
                            type_piece = Convert.ToInt32(type_piece_comboBox1.SelectedValue);

                        if (nvo)
                        {
                            // A new spare part needs at least one compatible vehicle in the
                            // drop-down button. With none, the prop_piece window is brought
                            // forward so the user can add some.
                            if (vehicules_toolStripDropDownButton3.DropDownItems.Count == 0)
                            {
                                MessageBox.Show("Enregistrement annulé. Vous devez sélectionner les vehicules compatibles avec cette pièce !");
                                prop_piece.Show();
                                prop_piece.Activate();
                                return;
                            }
                            else
                            {
                                // Each drop-down item's Tag is turned into an int. For example,
                                // three items with tags 4, 7 and 9 give the array {4, 7, 9}, in
                                // the order the items appear.
                                tab_vehicules = new int[vehicules_toolStripDropDownButton3.DropDownItems.Count];

                                for (int i = 0; i < vehicules_toolStripDropDownButton3.DropDownItems.Count; i++)
                                {
                                    tab_vehicules[i] = Convert.ToInt32(vehicules_toolStripDropDownButton3.DropDownItems[i].Tag);
                                }
                            }
                        }

                        // The part type and vehicle ids are loaded into the article before the
                        // general fields, and are saved with it by article.Enregistrer.
                        article.ChargerPropVeh(type_piece, tab_vehicules);
                    }

                    // A book needs both an author and a publisher. The author is checked first, so
                    // when both are missing the user is sent to the author list.
                    if (type_comboBox.SelectedItem.ToString() == livre)
                    {
                        int auteur = 0;
                        int editeur = 0;

                        if (auteur_comboBox2.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner un auteur. ");
                            auteur_comboBox2.Focus();
                            return;
                        }
                        else
                            auteur = Convert.ToInt32(auteur_comboBox2.SelectedValue);

                        if (editeur_comboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner un éditeur. ");
                            editeur_comboBox1.Focus();
                            return;
                        }
                        else
                            editeur = Convert.ToInt32(editeur_comboBox1.SelectedValue);

                        // The two ids come from the lists' SelectedValue, converted to int.
                        article.ChargerPropLivre(auteur, editeur);
                    }

                    // A tyre needs four selections, checked in the order brand, size, speed index
                    // and tread pattern. The first missing one stops the save and gets focus.
                    if (type_comboBox.SelectedItem.ToString() == pneu)
                    {
                        int marque = 0;
                        int taille = 0;
                        int vitesse = 0;
                        int dessin = 0;

                        if (pnmarque_comboBox2.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner une marque de pneu.");
                            pnmarque_comboBox2.Focus();
                            return;
                        }
                        else
                            marque = Convert.ToInt32(pnmarque_comboBox2.SelectedValue);

                        if (pntaille_comboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner une taille de pneu.");
                            pntaille_comboBox1.Focus();
                            return;
                        }
                        else
                            taille = Convert.ToInt32(pntaille_comboBox1.SelectedValue);

                        if (pnvitesse_comboBox4.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner un indice de vitesse pour le pneu.");
                            pnvitesse_comboBox4.Focus();
                            return;
                        }
                        else
                            vitesse = Convert.ToInt32(pnvitesse_comboBox4.SelectedValue);

                        if (pndessin_comboBox3.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner un dessin pour le pneu.");
                            pndessin_comboBox3.Focus();
                            return;
                        }
                        else
                            dessin = Convert.ToInt32(pndessin_comboBox3.SelectedValue);

                        article.ChargerPropPneu(marque, taille, vitesse, dessin);
                    }

                    // The minimum price is kept only when the field holds a value above zero;
                    // empty, DBNull, zero or negative all store 0. For example, -5 stores 0 and
                    // 12.5 stores 12.5.
                    if (prix_mini_ultraMaskedEdit1.Value != null && prix_mini_ultraMaskedEdit1.Value != System.DBNull.Value && Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value) > 0)
                        article.prix_mini = Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value);
                    else
                        article.prix_mini = 0;

                    // Same rule as the minimum price: a missing or non-positive minimum
                    // coefficient stores 0.
                    if (coeff_min_ultraMaskedEdit1.Value != null && coeff_min_ultraMaskedEdit1.Value != System.DBNull.Value && Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value) > 0)
                        article.coeff_mini = Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value);
                    else
                        article.coeff_mini = 0;



                    // Unlike the two fields above, a missing or non-positive soda tax leaves
                    // _taxe_soda as the article already holds it instead of writing 0.
                    if (taxe_soda_ultraMaskedEdit1.Value != null && taxe_soda_ultraMaskedEdit1.Value != System.DBNull.Value && Convert.ToDecimal(taxe_soda_ultraMaskedEdit1.Value) > 0)
                        article._taxe_soda = Convert.ToDecimal(taxe_soda_ultraMaskedEdit1.Value);

                    // The second price and the unit sale price excl. tax are copied whenever
                    // present, including zero or negative values.
                    if (prix_2_ultraMaskedEdit1.Value != null && prix_2_ultraMaskedEdit1.Value != System.DBNull.Value)
                        article._prix_2 = Convert.ToDecimal(prix_2_ultraMaskedEdit1.Value);

                    if (puvht_ultraMaskedEdit1.Value != null && puvht_ultraMaskedEdit1.Value != System.DBNull.Value)
                        article._puvht = Convert.ToDecimal(puvht_ultraMaskedEdit1.Value);

                    // The furniture eco-contribution is only written when above zero, like the
                    // soda tax.
                    if (ecomeuble_ultraMaskedEdit2.Value != null && ecomeuble_ultraMaskedEdit2.Value != DBNull.Value && Convert.ToDecimal(ecomeuble_ultraMaskedEdit2.Value) > 0)
                        article._eco_mobilier = Convert.ToDecimal(ecomeuble_ultraMaskedEdit2.Value);

                    if (a_monter_ultraCheckEditor1.Checked)
                        article._a_monter_soi_meme = true;
                    else
                        article._a_monter_soi_meme = false;

                    // The free-text fields are trimmed before storing, so an entry of only spaces
                    // is stored as an empty string.
                    article._materiau = materiau_ultraTextEditor1.Text.Trim();
                    article._dimensions = dim_ultraTextEditor1.Text.Trim();

                    article._code_ecomobilier = code_ecomobilier_ultraTextEditor1.Text.Trim();

                    article.mDimApresTransfo = dimAprTransfoultraTextEditor1.Text.Trim();

                    // Each of the following attribute lists stores its selected value as an int,
                    // or -1 when nothing is selected.
                    if (specifiquecomboBox1.SelectedItem != null)
                        article.mSpecifique = Convert.ToInt32(specifiquecomboBox1.SelectedValue);
                    else
                        article.mSpecifique = -1;

                    if (procedecomboBox2.SelectedItem != null)
                        article.mProcede = Convert.ToInt32(procedecomboBox2.SelectedValue);
                    else
                        article.mProcede = -1;

                    if (natureFinitioncomboBox3.SelectedItem != null)
                        article.mNatureFinition = Convert.ToInt32(natureFinitioncomboBox3.SelectedValue);
                    else
                        article.mNatureFinition = -1;

                    if (textilecomboBox4.SelectedItem != null)
                        article.mTextile = Convert.ToInt32(textilecomboBox4.SelectedValue);
                    else
                        article.mTextile = -1;

                    if (cuirAnimalcomboBox5.SelectedItem != null)
                        article.mCuirAnimal = Convert.ToInt32(cuirAnimalcomboBox5.SelectedValue);
                    else
                        article.mCuirAnimal = -1;

                    if (cuirEtatSurfacecomboBox6.SelectedItem != null)
                        article.mCuirEtatSurface = Convert.ToInt32(cuirEtatSurfacecomboBox6.SelectedValue);
                    else
                        article.mCuirEtatSurface = -1;

                    if (cuirTypeFinitioncomboBox7.SelectedItem != null)
                        article.mCuirTypeFinition = Convert.ToInt32(cuirTypeFinitioncomboBox7.SelectedValue);
                    else
                        article.mCuirTypeFinition = -1;

                    if (styleCopiecomboBox8.SelectedItem != null)
                        article.mStyleCopie = Convert.ToInt32(styleCopiecomboBox8.SelectedValue);
                    else
                        article.mStyleCopie = -1;

                    if (imitationcomboBox9.SelectedItem != null)
                        article.mImitation = Convert.ToInt32(imitationcomboBox9.SelectedValue);
                    else
                        article.mImitation = -1;

                    // The brand needs both a selection and non-empty text, and stores 0 rather
                    // than -1 when absent.
                    if (marqueComboBox1.SelectedItem != null && marqueComboBox1.Text.Trim().Length > 0)
                        article.marque = Convert.ToInt32(marqueComboBox1.SelectedValue);
                    else
                        article.marque = 0;

                    // A purchase quantity is only taken when it is above 1, so 0 or 1 leaves
                    // achatQté and achatMult as they are. For example, 6 stores 6 and then
                    // requires a multiplier.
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
                            article.achatMult = achatMultcomboBox1.SelectedItem.ToString();

                        // Only the two entries "/" and "*" are accepted as the multiplier; any
                        // other entry in the list stops the save.
                        if (article.achatMult != "/" && article.achatMult != "*")
                        {
                            MessageBox.Show("Vous devez choisir multiplicateur entre / et * ");
                            achatMultcomboBox1.Focus();
                            return;
                        }

                    }


                    // The follow-up steps below run only when article.Enregistrer reports success;
                    // on failure the method ends with the form unchanged.
                    if (article.Enregistrer())
                    {
                        // A new snack opens two FormRubriqueSnack dialogs one after the other for
                        // the new id and label. They differ only in the third argument, true then
                        // false, and the second opens after the first is closed.
                        if (nvo && type_comboBox.SelectedItem != null && type_comboBox.SelectedItem.ToString() == snack)
                        {
                            stocks.article.FormRubriqueSnack r = new GestionCommerciale.stocks.article.FormRubriqueSnack(article.art_id, libelle_ultraTextEditor.Text, true, false);
                            r.ShowDialog();

                            GestionCommerciale.stocks.article.FormRubriqueSnack r1 = new GestionCommerciale.stocks.article.FormRubriqueSnack(article.art_id, libelle_ultraTextEditor.Text, false, false);
                            r1.ShowDialog();
                        }

                        // With Class_params.cadencier set, a new article prompts for a product
                        // sheet. Because of the else-if below, PrixDim is then never reached for
                        // that article, even when its type code is "d".
                        if (nvo && Class_params.cadencier)
                        {
                            if (MessageBox.Show("S'il s'agit d'une fiche produit vous devez l'enregistrer \nSinon annulez la saisie", "FICHE PRODUIT ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                stocks.article.FormFicheProduitCad c = new GestionCommerciale.stocks.article.FormFicheProduitCad(article.art_id);
                                c.ShowDialog();
                            }
                        }

                        else if (nvo && article.art_type == "d")
                        {
                            // PrixDim gets the id assigned by the save, so it runs only after
                            // article.Enregistrer succeeded.
                            PrixDim(article.art_id);
                        }

                        // When the form is not shown as a dialog, it is reset and the saved
                        // article is selected in the search grid.
                        if (!Modal)
                        {
                            if (saisie_ref_libre)
                            {
                                Raz(true);
                                SelectionnerArt(article.art_id);
                            }
                            else
                            {
                                if (nvo)
                                {
                                    // A new article without free reference entry must go through
                                    // the size/colour grid dialog. It gets the saved id, label,
                                    // family id and text, cost price and supplier.
                                    Form_grille_taille_coul_fam gts = new
                                        Form_grille_taille_coul_fam(article.art_id, article.art_libelle,
                                        article.art_famille, famille_comboBox.Text, article.art_pruht,
                                        article.fournisseur);

                                    // Only OK keeps the article. Any other result deletes the
                                    // article just saved with article.Supprimer and tells the user
                                    // it was not saved.
                                    if (gts.ShowDialog() == DialogResult.OK)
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

                        // artIdSel is set after every successful save, in either mode, even when
                        // the grid dialog above deleted the article.
                        artIdSel = article.art_id;

                        // In a modal form, setting DialogResult closes the form with OK once the
                        // fields are reset.
                        if (Modal)
                        {
                            Raz(true);
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Every exception in the save, including a failed Convert on a bad entry, is
                // logged with the current company name and Program.maj, and nothing further is
                // done.
                RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region "Méthodes : "

        /// <summary>
        /// Checks the common fields in a fixed order and copies them into art. It returns false at
        /// the first failing check after a message, and true once all fields are copied. It can
        /// create a global stock as a side effect before the save is final. A conversion error is
        /// logged and gives false.
        /// </summary>
        private bool Verifications(ref ClassArticle art)
        {
            try
            {
                // An existing article must already have an id in the id label, which is copied
                // into art_id.
                if (!art.nvo)
                {
                    if (id_ultraLabel.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer cet article sans le créer !");
                        return false;
                    }
                    else
                        art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                }
                else
                {
                    // A new article keeps the id typed in the label only when
                    // Class_params._id_art_libre is set; otherwise art_id is 0.
                    if (Class_params._id_art_libre && id_ultraLabel.Text != "")
                        art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                    else
                        art.art_id = 0;
                }

                if (type_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un type !");
                    type_comboBox.Focus();
                    return false;
                }

                // Clothing needs a collection; other types may leave it empty.
                if (type_comboBox.SelectedItem.ToString() == vetement && collection_comboBox2.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez choisir une collection !");
                    collection_comboBox2.Focus();
                    return false;
                }

                // The shelf is optional and stored as Int16, with 0 when none is chosen.
                if (ray_comboBox1.SelectedItem == null)
                    art.art_rayon = 0;
                else
                    art.art_rayon = Convert.ToInt16(ray_comboBox1.SelectedValue);

                // The trimmed label needs at least 3 characters, and apostrophes become spaces, so
                // "l'arbre" is stored as "l arbre". "ab" fails, which fits the message's "more
                // than 2".
                if (libelle_ultraTextEditor.Text.Trim().Length >= 3)
                    art.art_libelle = libelle_ultraTextEditor.Text.Trim().Replace("'", " ");
                else
                {
                    MessageBox.Show("Le libellé de l'article doit contenir plus de 2 caractères !");
                    libelle_ultraTextEditor.Focus();
                    return false;
                }

                // A family is required, and its id is read from SelectedValue.
                if (famille_comboBox.SelectedItem != null)
                    art.art_famille = Convert.ToInt32(famille_comboBox.SelectedValue);
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner une famille !");
                    famille_comboBox.Focus();
                    return false;
                }

                // Packaging is optional and defaults to 0.
                if (conditionnement_comboBox.SelectedItem == null)
                    art.art_conditionnement = 0;
                else
                    art.art_conditionnement = Convert.ToInt32(conditionnement_comboBox.SelectedValue);

                // With no supplier chosen, art.fournisseur keeps whatever the article already
                // holds.
                if (fourn_comboBox1.SelectedItem != null)
                    art.fournisseur = Convert.ToInt32(fourn_comboBox1.SelectedValue);

                // Without a unit, the unit is "" and the capacity 0. With a unit, a capacity is
                // required and converted from the field text.
                if (unite_comboBox.SelectedItem == null)
                {
                    art.art_unite = "";
                    art.art_capacite = Convert.ToDecimal(0.00);
                }
                else
                {
                    art.art_unite = unite_comboBox.SelectedValue.ToString();

                    if (capa_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez entrer une capacité !");
                        capa_ultraMaskedEdit.Focus();
                        return false;
                    }
                    else
                        art.art_capacite = Convert.ToDecimal(capa_ultraMaskedEdit.Text);
                }

                // A management code is required before the branch on its index below.
                if (gestion_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code Gestion !");
                    gestion_comboBox.Focus();
                    return false;
                }

                // At index 1, the purchase price, freight coefficient and cost price are copied
                // with no minimum check. The cost price comes from prix_revient_ultraLabel23 for a
                // new article and from pump_ultraLabel for an existing one.
                if (gestion_comboBox.SelectedIndex == 1)
                {
                    art.art_puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    art.art_coeff_port = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);

                    if (nvo)
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
                    else
                        art.art_pruht = Convert.ToDecimal(pump_ultraLabel.Text);
                }
                else
                {
                    // Any management choice other than "NON" needs a purchase price above 0.
                    // SelectedItem is non-null here, since its null check has already run above.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        // An empty purchase price and one of zero or less are both rejected. The
                        // || stops the conversion of an empty text.
                        if (puaht_ultraMaskedEdit.Text.Trim() == "" || Convert.ToDecimal(puaht_ultraMaskedEdit.Text) <= 0)
                        {
                            MessageBox.Show("Vous devez indiquer un prix d'achat supérieur à zéro !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }

                    // The purchase price and freight coefficient are copied here even under "NON",
                    // where the check above was skipped.
                    art.art_puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    art.art_coeff_port = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);

                    if (nvo)
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
                    else
                    {
                        // An existing article also needs a pump value above zero, and this message
                        // gives no focus because the field is a label.
                        if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text) <= 0)
                        {
                            MessageBox.Show("La zone pump doit être renseignée et supérieure à zéro !");
                            return false;
                        }
                        else
                            art.art_pruht = Convert.ToDecimal(pump_ultraLabel.Text);
                    }
                }

                // The markup and eco-tax are optional; with an empty field, the article keeps its
                // current value.
                if (majo_ultraMaskedEdit1.Text.Trim() != "")
                    art.art_majoration = Convert.ToDecimal(majo_ultraMaskedEdit1.Text);

                if (eco_taxe_ultraMaskedEdit1.Text.Trim() != "")
                    art.art_ecotaxe = Convert.ToDecimal(eco_taxe_ultraMaskedEdit1.Text);


                // Unless the code is "NON", the sale price incl. tax must be filled in and above
                // zero.
                if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                {
                    if (puvttc_ultraMaskedEdit.Text.Trim() == "" || Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) <= 0)
                    {
                        MessageBox.Show("Le prix de vente  doit être renseigné et supérieur à zéro !");
                        puvttc_ultraMaskedEdit.Focus();
                        return false;
                    }
                }

                // The sale price is copied after the check, whatever the management code.
                art.art_puvttc = Convert.ToDecimal(puvttc_ultraMaskedEdit.Text);

                // A VAT code is required and stored from SelectedValue.
                if (code_tva_comboBox.SelectedItem != null)
                    art.art_tva = Convert.ToInt32(code_tva_comboBox.SelectedValue);
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code TVA !");
                    code_tva_comboBox.Focus();
                    return false;
                }

                // Stock valuation is always set to "O", with no field on the form for it.
                art.art_valorisation_stock = "O";

                // Minimum stock and minimum order are converted to Int16, so an entry above 32767
                // throws and ends in the catch, which returns false.
                art.art_stock_min = Convert.ToInt16(stock_min_ultraMaskedEdit.Text);
                art.art_unite_commande = Convert.ToInt16(commande_min_ultraMaskedEdit.Text);

                // The creation date is set only for a new article, so editing keeps the stored
                // date.
                if (nvo)
                    art.art_date_creation = DateTime.Now;

                // The current user's id is recorded on every save, and art_edition is reset to
                // "N".
                art.art_util = BraleZo.Utilisateur.Class_user._id;
                art.art_edition = "N";

                // The two check boxes map to the flags "O" or "N".
                if (actif_ultraCheckEditor1.Checked)
                    art.art_actif = "O";
                else
                    art.art_actif = "N";


                if (control_ultraCheckEditor1.Checked)
                    art.art_controler = "O";
                else
                    art.art_controler = "N";

                // The promotion is reset to 0 on every save.
                art.art_promo = 0;

                // Dots become commas before conversion, so "12.50" is read as "12,50", which
                // parses as 12.5 where the comma is the decimal separator. Only a value above zero
                // is stored.
                if (prix_fourn_ultraTextEditor1.Text.Trim() != "" && Convert.ToDecimal(prix_fourn_ultraTextEditor1.Text.Replace(".", ",")) > 0)
                    art._prix_fourn = Convert.ToDecimal(prix_fourn_ultraTextEditor1.Text.Replace(".", ","));

                art.ref_fourn = ref_fourn_ultraTextEditor1.Text.Trim();

                // The guarantee is copied only when the field has a value.
                if (garantie_ultraMaskedEdit1.Value != null && garantie_ultraMaskedEdit1.Value != System.DBNull.Value)
                    art.garantie = Convert.ToInt32(garantie_ultraMaskedEdit1.Value);

                if (type_comboBox.SelectedItem == null)
                    type_comboBox.SelectedIndex = 0;
                else
                {
                    // The stored type code is looked up in tab_types.tab_type_nom by the displayed
                    // type name, and clothing also stores its collection id.
                    art.art_type = tab_types.tab_type_nom[type_comboBox.SelectedItem.ToString()].ToString();

                    if (type_comboBox.SelectedItem.ToString() == vetement)
                        art._collection = Convert.ToInt32(collection_comboBox2.SelectedValue);
                }

                // The parcel count is optional and taken from the field's Value as an int.
                if (colis_ultraMaskedEdit1.Value != null && colis_ultraMaskedEdit1.Value != System.DBNull.Value)
                    art._nb_colis = Convert.ToInt32(colis_ultraMaskedEdit1.Value);

                if (gestion_comboBox.SelectedItem != null)
                {
                    // The management code stored is the first character of the displayed choice,
                    // so "NON" gives "N".
                    art.art_code_gestion = gestion_comboBox.SelectedItem.ToString().Substring(0, 1);

                    // With code "O" and no stock rows loaded, a global stock is created first. If
                    // its creation fails, the save stops without another message from this method.
                    if (art.art_code_gestion == "O" && gestion_commercialeDataSet1.stock.Rows.Count == 0)
                    {
                        MessageBox.Show("Aucun stock n'existe pour l'instant. Un stock global va être créé par défaut.");

                        ClassStock stock = new ClassStock(true);

                        if (!stock.Creer())
                            return false;

                    }
                }
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code Gestion !");
                    gestion_comboBox.Focus();
                    return false;
                }

                // With free reference entry, the reference grid needs at least one row. Reference,
                // stock and property lists are only built for a new article.
                if (saisie_ref_libre)
                {
                    if (ref_ultraGrid.Rows.Count <= 0)
                    {
                        MessageBox.Show("Vous devez entrer au moins une référence !");
                        return false;
                    }

                    if (nvo)
                    {
                        // tab_ref gets one ClassRef per top-level grid row, filled in grid order
                        // through index.
                        art.tab_ref = new ClassRef[ref_ultraGrid.Rows.Count];

                        int index = 0;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridrow in ref_ultraGrid.Rows)
                        {
                            ClassRef refe = new ClassRef();

                            refe.ra_id = Convert.ToInt32(gridrow.Cells["ra_id"].Value);

                            // Copying the cell's Text into its Value stores a reference that is
                            // still being typed before it is read.
                            gridrow.Cells["ra_ref"].Value = gridrow.Cells["ra_ref"].Text;

                            refe.ra_ref = gridrow.Cells["ra_ref"].Value.ToString();

                            // A reference that is empty after trimming stops the save. References
                            // stored for earlier rows stay in tab_ref.
                            if (refe.ra_ref.Trim().Length < 1)
                            {
                                MessageBox.Show("Vous devez entrer une référence d'au moins 1 caractère !");
                                return false;
                            }

                            art.tab_ref[index] = refe;

                            index++;

                            // The stock list doesn't depend on the row, so every pass builds the
                            // same array. It has one entry per loaded stock, or one entry with id
                            // 1 when none is loaded.
                            if (gestion_commercialeDataSet1.stock.Rows.Count == 0)
                            {
                                art.tab_stock = new ClassStockArticle[1];

                                ClassStockArticle stk = new ClassStockArticle();
                                stk.stock_id = 1;
                                art.tab_stock[0] = stk;
                            }
                            else
                            {
                                art.tab_stock = new ClassStockArticle[gestion_commercialeDataSet1.stock.Rows.Count];

                                int ind = 0;
                                foreach (DataRow dr in gestion_commercialeDataSet1.stock.Rows)
                                {
                                    ClassStockArticle stk = new ClassStockArticle();
                                    stk.stock_id = Convert.ToInt16(dr["stk_id"]);
                                    art.tab_stock[ind] = stk;
                                    ind++;
                                }
                            }
                        }

                        // Rows of the child band prop_vet_ref_ref give clothing colour and size
                        // per reference, keyed in tab_prop_vetement by the text of pv_ref.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridrow in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"], null))
                        {
                            ClassPropVetement pv = new ClassPropVetement();

                            pv.pv_coul = Convert.ToInt32(gridrow.Cells["pv_couleur"].Value);
                            pv.pv_taille = Convert.ToInt32(gridrow.Cells["pv_taille"].Value);
                            pv.pv_ref_id = Convert.ToInt32(gridrow.Cells["pv_ref"].Value);

                            art.tab_prop_vetement.Add(gridrow.Cells["pv_ref"].Value.ToString(), pv);
                        }

                        // Rows of the child band prop_meuble_ref_ref give furniture colour per
                        // reference, keyed in tab_prop_meuble by the text of pm_ref.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridrow in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"], null))
                        {
                            ClassPropMeuble pm = new ClassPropMeuble();
                            pm.pm_coul = Convert.ToInt32(gridrow.Cells["pm_couleur"].Value);
                            pm.pm_ref_id = Convert.ToInt32(gridrow.Cells["pm_ref"].Value);

                            art.tab_prop_meuble.Add(gridrow.Cells["pm_ref"].Value.ToString(), pm);
                        }
                    }
                }

                // Sub-family, collection and category are optional and copied for any type. The
                // collection is therefore stored here too, not only for clothing.
                if (sous_fam_comboBox1.SelectedItem != null)
                    art._sous_famille = Convert.ToInt32(sous_fam_comboBox1.SelectedValue);

                if (collection_comboBox2.SelectedItem != null)
                    art._collection = Convert.ToInt32(collection_comboBox2.SelectedValue);

                if (cat_comboBox2.SelectedItem != null)
                    art._categorie = Convert.ToInt32(cat_comboBox2.SelectedValue);

                return true;
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Sélectionne un article dans la grille
        /// </summary>
        public void SelectionnerArt(int art_id)
        {
            try
            {
                // Does nothing when the id is not in the binding source. The row is found by its
                // list index, so a sorted or filtered grid still selects it.
                if (articleBindingSource.Find("art_id", art_id) >= 0)
                {
                    // The id is searched again to get the list index, and GetRowWithListIndex maps
                    // that index to the grid row shown.
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows.GetRowWithListIndex(articleBindingSource.Find("art_id", art_id));
                    rech_ultraGrid.ActiveRow.Selected = true;
                }
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Resets the type-dependent layout, then calls the one Prop method that matches the type
        /// name. Free reference entry is on, the vehicle panel and button hidden, the reference
        /// grid single-band, and the book panel collapsed to width 0 and disabled. The Prop method
        /// runs after these defaults, so it can change any of them, and saisie_ref_libre is read at
        /// the end.
        /// </summary>
        private void TraiterType()
        {
            // voir_erreur is false, so none of the messages naming a type are shown. Setting it to
            // true shows the matched branch's name in a message box.
            bool voir_erreur = false;

            saisie_ref_libre = true;

            prop_pieceauto_piece__panel1.Visible = false;

            vehicules_toolStripDropDownButton3.Visible = false;

            ref_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;

            livre_ultraPanel1.Width = 0;
            livre_ultraPanel1.Enabled = false;

            // With no type selected, no Prop method runs and the defaults above stay.
            if (type_comboBox.SelectedItem != null)
            {
                if (type_comboBox.SelectedItem.ToString() == vetement)
                {
                    PropVetements();

                    if (voir_erreur)
                        MessageBox.Show("vet");
                }
                else
                    if (type_comboBox.SelectedItem.ToString() == carburant)
                    {
                        PropCarburants();

                        if (voir_erreur)
                            MessageBox.Show("carb");
                    }
                    else
                        if (type_comboBox.SelectedItem.ToString() == pack)
                        {
                            PropPack();

                            if (voir_erreur)
                                MessageBox.Show("pack");
                        }
                        else
                            if (type_comboBox.SelectedItem.ToString() == livre)
                            {
                                PropLivre();

                                if (voir_erreur)
                                    MessageBox.Show("livre");
                            }
                            else
                                if (type_comboBox.SelectedItem.ToString() == ardp)
                                {
                                    PropArdp();

                                    if (voir_erreur)
                                        MessageBox.Show("ardp");
                                }
                                else
                                    if (type_comboBox.SelectedItem.ToString() == menu)
                                    {
                                        PropMenu();

                                        if (voir_erreur)
                                            MessageBox.Show("menu");
                                    }
                                    else
                                        if (type_comboBox.SelectedItem.ToString() == recette)
                                        {
                                            PropRecette();

                                            if (voir_erreur)
                                                MessageBox.Show("recette");
                                        }
                                        else
                                            if (type_comboBox.SelectedItem.ToString() == piece_detachee)
                                            {
                                                PropPieceDetachee();

                                                if (voir_erreur)
                                                    MessageBox.Show("piece detach");
                                            }
                                            else
                                                if (type_comboBox.SelectedItem.ToString() == pneu)
                                                {
                                                    PropPneu();

                                                    if (voir_erreur)
                                                        MessageBox.Show("pneu");
                                                }
                                                else
                                                    if (type_comboBox.SelectedItem.ToString() == meuble)
                                                    {
                                                        PropMeuble();

                                                        if (voir_erreur)
                                                            MessageBox.Show("mauble");
                                                    }
                                                    else
                                                        if (type_comboBox.SelectedItem.ToString() == menu_variable)
                                                        {
                                                            PropMenuVariable();

                                                            if (voir_erreur)
                                                                MessageBox.Show("menu variable");
                                                        }
                                                        else
                                                            if (type_comboBox.SelectedItem.ToString() == prix_dim)
                                                            {
                                                                // The price-by-dimension and snack branches show no
                                                                // message even when voir_erreur is set.
                                                                PropPrixDim();
                                                            }
                                                            else
                                                                if (type_comboBox.SelectedItem.ToString() == snack)
                                                                {
                                                                    PropSnack();
                                                                }
                                                                else
                                                                {
                                                                    // Any type name that matches none of the fields
                                                                    // above falls back to PropTout.
                                                                    PropTout();

                                                                    if (voir_erreur)
                                                                        MessageBox.Show("tout");

                                                                }
            }
            else
                if (voir_erreur)
                    MessageBox.Show("pas de prop");

            // The free reference box and its label are shown or hidden to match saisie_ref_libre
            // as it stands after the Prop method.
            if (saisie_ref_libre)
            {
                ref_ultraTextEditor.Visible = true;
                ultraLabel1.Visible = true;
            }
            else
            {
                ref_ultraTextEditor.Visible = false;
                ultraLabel1.Visible = false;
            }
        }

        /// <summary>
        /// Opens the size/colour grid for the article held in the form's article field, not a local
        /// one, and resets the form on OK.
        /// </summary>
        private void VoirTaille()
        {
            try
            {
                // This constructor takes only the id and true, unlike the six-argument one
                // Enregistrer uses for a new article.
                Form_grille_taille_coul_fam gts = new
                    Form_grille_taille_coul_fam(article.art_id, true);

                if (gts.ShowDialog() == DialogResult.OK)
                {
                    Raz(true);
                }
            }
            catch (Exception exp)
            {
                // An exception here is only logged, and the form is left as it was.
                RecupErreur.ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #endregion
    }
}
