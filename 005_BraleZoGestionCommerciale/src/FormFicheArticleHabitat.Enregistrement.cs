/*
 * Saves the article edited in this form and adapts the form to the chosen article type.
 * Enregistrer checks a few global preconditions, builds a ClassArticle, and lets Verifications
 * copy and validate the mandatory fields; it then adds the optional fields, persists the article
 * and runs the follow-up dialogs. After a save the form is reset with Raz and the article is
 * reselected in the search grid through SelectionnerArt. When the form is modal, it closes
 * instead, with artIdSel holding the saved id. TraiterType, MasquerInfos_Stock and VoirTaille
 * share the form fields nvo, saisie_ref_libre and type_comboBox with the save path. Exceptions are
 * caught in each method and passed to RecupErreur.ClassErreur.Erreur, together with the current
 * company name and Program.maj.
 */
#region using

using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.Norme;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle;
using Infragistics.Win.UltraWinTabControl;

#endregion

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : Form
    {
        /// <summary>
        /// Save sequence: guard checks, Verifications, optional fields, art.Enregistrer, then
        /// type-specific dialogs and reselection. A false result from Verifications ends the save
        /// silently, because Verifications has already shown its own message and focused the faulty
        /// control.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                // Outside habitat_center, a new article cannot be created for the supplier whose
                // id is 1. Existing articles and other suppliers pass this check.
                if (nvo && !Class_habitat.habitat_center && fourn_comboBox1 != null)
                    if (Convert.ToInt32(fourn_comboBox1.SelectedValue) == 1)
                    {
                        MessageBox.Show("Vous ne pouvez pas créer un article pour le fournisseur " + fourn_comboBox1.Text + " !");
                        return;
                    }

                // These two guards return without any message, so the save button simply does
                // nothing when the parameters are inactive or in degraded mode.
                if (!ComptaPaye.Class_parametres._actif) return;

                if (Class_params._degrade) return;

                // The lot elements held by the form are attached before validation, so they travel
                // with the article to art.Enregistrer.
                var art = new ClassArticle(nvo)
                {
                    tab_elem_lot = tab_elem_lots
                };


                // art is passed by ref and filled in place. Everything below runs only when every
                // mandatory field has been accepted.
                if (Verifications(ref art))
                {
                    // The minimum price and minimum coefficient are forced to 0 unless a strictly
                    // positive value was typed. For example, an empty field or -3 both store 0.
                    if (prix_mini_ultraMaskedEdit1.Value != null && prix_mini_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value) > 0)
                        art.prix_mini = Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value);
                    else
                        art.prix_mini = 0;


                    if (coeff_min_ultraMaskedEdit1.Value != null && coeff_min_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value) > 0)
                        art.coeff_mini = Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value);
                    else
                        art.coeff_mini = 0;

                    // The soda tax and the eco-furniture fee are set only when they are strictly
                    // positive; otherwise the value from the ClassArticle constructor is kept.
                    // _prix_2 and _puvht, by contrast, take any non-null value, including zero.
                    if (taxe_soda_ultraMaskedEdit1.Value != null && taxe_soda_ultraMaskedEdit1.Value != DBNull.Value)
                        if (Convert.ToDecimal(taxe_soda_ultraMaskedEdit1.Value) > 0)
                            art._taxe_soda = Convert.ToDecimal(taxe_soda_ultraMaskedEdit1.Value);


                    if (prix_2_ultraMaskedEdit1.Value != null && prix_2_ultraMaskedEdit1.Value != DBNull.Value)
                        art._prix_2 = Convert.ToDecimal(prix_2_ultraMaskedEdit1.Value);


                    if (puvht_ultraMaskedEdit1.Value != null && puvht_ultraMaskedEdit1.Value != DBNull.Value)
                        art._puvht = Convert.ToDecimal(puvht_ultraMaskedEdit1.Value);

                    if (ecomeuble_ultraMaskedEdit2.Value != null && ecomeuble_ultraMaskedEdit2.Value != DBNull.Value)
                        if (Convert.ToDecimal(ecomeuble_ultraMaskedEdit2.Value) > 0)
                            art._eco_mobilier = Convert.ToDecimal(ecomeuble_ultraMaskedEdit2.Value);


                    if (a_monter_ultraCheckEditor1.Checked)
                        art._a_monter_soi_meme = true;
                    else
                        art._a_monter_soi_meme = false;

                    // These text fields are trimmed and always assigned, so a blank editor stores
                    // an empty string rather than keeping an earlier value.
                    art._materiau = materiau_ultraTextEditor1.Text.Trim();
                    art._dimensions = dim_ultraTextEditor1.Text.Trim();
                    art._code_ecomobilier = code_ecomobilier_ultraTextEditor1.Text.Trim();
                    art.mDimApresTransfo = dimAprTransfoultraTextEditor1.Text.Trim();
                    // Each optional classification combo stores -1 when nothing is selected, and
                    // its SelectedValue converted to an int otherwise.
                    if (specifiquecomboBox1.SelectedItem != null)
                        art.mSpecifique = Convert.ToInt32(specifiquecomboBox1.SelectedValue);
                    else
                        art.mSpecifique = -1;
                    if (procedecomboBox2.SelectedItem != null)
                        art.mProcede = Convert.ToInt32(procedecomboBox2.SelectedValue);
                    else
                        art.mProcede = -1;
                    if (natureFinitioncomboBox3.SelectedItem != null)
                        art.mNatureFinition = Convert.ToInt32(natureFinitioncomboBox3.SelectedValue);
                    else
                        art.mNatureFinition = -1;
                    if (textilecomboBox4.SelectedItem != null)
                        art.mTextile = Convert.ToInt32(textilecomboBox4.SelectedValue);
                    else
                        art.mTextile = -1;
                    if (cuirAnimalcomboBox5.SelectedItem != null)
                        art.mCuirAnimal = Convert.ToInt32(cuirAnimalcomboBox5.SelectedValue);
                    else
                        art.mCuirAnimal = -1;
                    if (cuirEtatSurfacecomboBox6.SelectedItem != null)
                        art.mCuirEtatSurface = Convert.ToInt32(cuirEtatSurfacecomboBox6.SelectedValue);
                    else
                        art.mCuirEtatSurface = -1;
                    if (cuirTypeFinitioncomboBox7.SelectedItem != null)
                        art.mCuirTypeFinition = Convert.ToInt32(cuirTypeFinitioncomboBox7.SelectedValue);
                    else
                        art.mCuirTypeFinition = -1;
                    if (styleCopiecomboBox8.SelectedItem != null)
                        art.mStyleCopie = Convert.ToInt32(styleCopiecomboBox8.SelectedValue);
                    else
                        art.mStyleCopie = -1;
                    if (imitationcomboBox9.SelectedItem != null)
                        art.mImitation = Convert.ToInt32(imitationcomboBox9.SelectedValue);
                    else
                        art.mImitation = -1;
                    // The brand needs both a selected item and non-blank text; otherwise it is 0,
                    // not -1 as for the combos above.
                    if (marqueComboBox1.SelectedItem != null && marqueComboBox1.Text.Trim().Length > 0)
                        art.marque = Convert.ToInt32(marqueComboBox1.SelectedValue);
                    else
                        art.marque = 0;
                    // A purchase quantity is taken only when it is greater than 1; in that case
                    // the multiplier must be exactly "/" or "*". For example, 12 with "/" is
                    // accepted, 12 with no multiplier stops the save, and a quantity of 1 leaves
                    // achatQté and achatMult unset.
                    if (achatQtéultraMaskedEdit1.Text.Trim().Length > 0 && Convert.ToInt32(achatQtéultraMaskedEdit1.Value) > 1)
                    {
                        art.achatQté = Convert.ToInt32(achatQtéultraMaskedEdit1.Value);
                        if (achatMultcomboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Vous devez sélectionner un multiplicateur");
                            achatMultcomboBox1.Focus();
                            return;
                        }
                        art.achatMult = achatMultcomboBox1.SelectedItem.ToString();
                        if (art.achatMult != "/" && art.achatMult != "*")
                        {
                            MessageBox.Show("Vous devez choisir multiplicateur entre / et * ");
                            achatMultcomboBox1.Focus();
                            return;
                        }
                    }
                    // Verifications set art_edition to "N", and this step then replaces it with
                    // "I" or "L" according to the radio button. import_local receives the same
                    // letter.
                    if (import_radioButton1.Checked)
                        art.art_edition = "I";
                    else
                        art.art_edition = "L";

                    art.import_local = art.art_edition;

                    art.texte_description = description_textBox1.Text;
                    // The assembly time is converted to Int16, and poids to decimal; each is
                    // assigned only when its editor holds a non-empty value.
                    if (temps_montage_ultraMaskedEdit1.Value != null && temps_montage_ultraMaskedEdit1.Value != DBNull.Value && temps_montage_ultraMaskedEdit1.Text.Trim().Length > 0)
                        art.temps_montage = Convert.ToInt16(temps_montage_ultraMaskedEdit1.Value);

                    if (poids_ultraMaskedEdit1.Value != null && poids_ultraMaskedEdit1.Value != DBNull.Value && poids_ultraMaskedEdit1.Text.Trim().Length > 0)
                        art.poids = Convert.ToDecimal(poids_ultraMaskedEdit1.Value);

                    // Every article saved from this form is flagged habitat. The end-of-life,
                    // saleable and fixed-VAT flags mirror their checkboxes.
                    art.habitat = true;
                    art.fin_de_vie = fin_de_vie_checkBox1.Checked;
                    art.Vendable = vendable_checkBox1.Checked;
                    art.Tva_fix = tva_fix_checkBox1.Checked;

                    // The supply delay is parsed from the text itself; blank text leaves the
                    // article's default untouched.
                    if (duree_appro_jours_ultraMaskedEdit1.Text.Trim().Length > 0)
                        art.duree_approvisionnement_jours = Convert.ToInt32(duree_appro_jours_ultraMaskedEdit1.Text);

                    // The follow-up steps below run only when the article was persisted, so
                    // art.art_id is the stored id by then.
                    if (art.Enregistrer())
                    {
                        // For a new snack article, FormRubriqueSnack is shown twice in sequence:
                        // first with true, then with false as its third argument. Both calls use
                        // the new id and the typed label.
                        if (nvo && type_comboBox.SelectedItem != null && type_comboBox.SelectedItem.ToString() == snack)
                        {
                            var formRubriqueSnack = new FormRubriqueSnack(art.art_id, libelle_ultraTextEditor.Text, true, false);
                            formRubriqueSnack.ShowDialog();

                            var formRubriqueSnackQté = new FormRubriqueSnack(art.art_id, libelle_ultraTextEditor.Text, false, false);
                            formRubriqueSnackQté.ShowDialog();
                        }
                        else if (nvo && art.art_type == "d")
                        {
                            // A new article of type "d" goes to PrixDim with its id right after
                            // creation.
                            PrixDim(art.art_id);
                        }

                        // Non-modal form. In free-reference mode, and for existing articles, the
                        // form is reset and the saved article is reselected. A new article without
                        // free references must pass through the size/colour grid; cancelling that
                        // dialog deletes the article that was just saved.
                        if (!Modal)
                            if (saisie_ref_libre)
                            {
                                Raz(true);
                                SelectionnerArt(art.art_id);
                            }

                            else if (nvo)
                            {
                                var formGrilleTaille = new Form_grille_taille_coul_fam(art.art_id, art.art_libelle, art.art_famille,
                                    famille_comboBox.Text, art.art_pruht, art.fournisseur);
                                if (formGrilleTaille.ShowDialog() == DialogResult.OK)
                                {
                                    Raz(true);
                                    SelectionnerArt(art.art_id);
                                }
                                else
                                {
                                    // Supprimer undoes the save performed by art.Enregistrer
                                    // above, so a cancelled grid leaves no article behind.
                                    art.Supprimer();
                                    MessageBox.Show("L'article n'a pas été enregistré ");
                                }
                            }
                            else
                            {
                                Raz(true);
                                SelectionnerArt(art.art_id);
                            }
                        // artIdSel is set on every successful save, modal or not. A modal form
                        // then resets and closes with OK, so the caller can read artIdSel.
                        artIdSel = art.art_id;
                        if (Modal)
                        {
                            Raz(true);
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged together with the current company name and
                // Program.maj. No message tells the user that the save stopped.
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Validates the form and copies its mandatory fields into art. On each rejection it shows
        /// a message, focuses the control when there is one, and returns false. Any exception, for
        /// example Convert.ToDecimal on an empty price box, is logged and also returns false.
        /// </summary>
        private bool Verifications(ref ClassArticle art)
        {
            try
            {
                // An existing article takes its id from the id label and is refused when that
                // label is blank. A new article keeps a typed id only when _id_art_libre allows
                // free ids; otherwise it starts with id 0.
                if (!art.nvo)
                {
                    if (id_ultraLabel.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer cet article sans le créer !");
                        return false;
                    }
                    art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                }
                else if (Class_params._id_art_libre && id_ultraLabel.Text != "")
                    art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                else
                    art.art_id = 0;

                if (type_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un type !");
                    type_comboBox.Focus();
                    return false;
                }

                // Clothing articles require a collection. The collection id is copied later, once
                // the type code is known.
                if (type_comboBox.SelectedItem.ToString() == vetement)
                    if (collection_comboBox2.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez choisir une collection !");
                        collection_comboBox2.Focus();
                        return false;
                    }

                // The shelf and the packaging default to 0 when no item is selected. The supplier,
                // by contrast, is left as it is.
                if (ray_comboBox1.SelectedItem == null)
                    art.art_rayon = 0;
                else
                    art.art_rayon = Convert.ToInt16(ray_comboBox1.SelectedValue);

                // The label must have at least 3 characters after trimming, and apostrophes become
                // spaces. For example, "L'Ours" is stored as "L Ours", while "ab" is refused.
                if (libelle_ultraTextEditor.Text.Trim().Length >= 3)
                    art.art_libelle = (libelle_ultraTextEditor.Text.Trim()).Replace("'", " ");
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

                if (conditionnement_comboBox.SelectedItem == null)
                    art.art_conditionnement = 0;
                else
                    art.art_conditionnement = Convert.ToInt32(conditionnement_comboBox.SelectedValue);

                if (fourn_comboBox1.SelectedItem != null)
                    art.fournisseur = Convert.ToInt32(fourn_comboBox1.SelectedValue);

                // Without a unit, the unit is stored as empty and the capacity as 0. With a unit,
                // a capacity is mandatory and is parsed from the editor text.
                if (unite_comboBox.SelectedItem == null)
                {
                    art.art_unite = "";
                    art.art_capacite = 0;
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

                    art.art_capacite = Convert.ToDecimal(capa_ultraMaskedEdit.Text);
                }

                if (gestion_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code Gestion !");
                    gestion_comboBox.Focus();
                    return false;
                }

                // When the second management choice (index 1) is selected, the purchase price and
                // the cost price are copied without the positivity checks of the other branch. The
                // cost price comes from prix_revient_ultraLabel23 for a new article and from
                // pump_ultraLabel for an existing one.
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
                    // Except for the "NON" management code, the purchase price must be strictly
                    // positive. An existing article must also show a positive pump value, which
                    // becomes art_pruht.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                        if (puaht_ultraMaskedEdit.Text.Trim() == "" || Convert.ToDecimal(puaht_ultraMaskedEdit.Text) <= 0)
                        {
                            MessageBox.Show("Vous devez indiquer un prix d'achat supérieur à zéro !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }

                    art.art_puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    art.art_coeff_port = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);

                    if (nvo)
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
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

                // The markup and the eco-tax are optional; when their boxes are blank, the article
                // keeps its default values.
                if (majo_ultraMaskedEdit1.Text.Trim() != "")
                {
                    art.art_majoration = Convert.ToDecimal(majo_ultraMaskedEdit1.Text);
                }

                if (eco_taxe_ultraMaskedEdit1.Text.Trim() != "")
                {
                    art.art_ecotaxe = Convert.ToDecimal(eco_taxe_ultraMaskedEdit1.Text);
                }

                // A sale price above zero is required unless the management code is "NON". The
                // price is parsed in either case, so a blank price under "NON" throws and ends in
                // the catch with false.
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
                    art.art_tva = Convert.ToInt32(code_tva_comboBox.SelectedValue);
                else
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code TVA !");
                    code_tva_comboBox.Focus();
                    return false;
                }
                // A family whose fam_poste_produit starts with "4" only accepts VAT code 0. The
                // family row is looked up in gestion_comm1.famille by fam_id, and the first match
                // is used.
                if (gestion_comm1.famille.Select("fam_id=" + famille_comboBox.SelectedValue)[0]["fam_poste_produit"].ToString().StartsWith("4"))
                    if (art.art_tva != 0)
                    {
                        MessageBox.Show("Le code TVA doit être Exo pour la famille " + famille_comboBox.Text + " qui a un poste de produit " + gestion_comm1.famille.Select("fam_id=" + famille_comboBox.SelectedValue)[0]["fam_poste_produit"]);
                        code_tva_comboBox.Focus();
                        return false;
                    }

                // Stock valuation is always "O", and the promotion is always 0. Minimum stock and
                // minimum order are parsed as Int16, so a blank value, or one above 32767, throws
                // and ends in the catch.
                art.art_valorisation_stock = "O";

                art.art_stock_min = Convert.ToInt16(stock_min_ultraMaskedEdit.Text);

                art.art_unite_commande = Convert.ToInt16(commande_min_ultraMaskedEdit.Text);

                // The creation date is stamped only for new articles; on an edit it is left as it
                // is.
                if (nvo)
                    art.art_date_creation = DateTime.Now;

                art.art_util = Utilisateur.Class_user._id;
                art.art_edition = "N";
                if (actif_ultraCheckEditor1.Checked)
                    art.art_actif = "O";
                else
                    art.art_actif = "N";

                if (control_ultraCheckEditor1.Checked)
                    art.art_controler = "O";
                else
                    art.art_controler = "N";

                art.art_promo = 0;

                // Dots in the supplier price are replaced by commas before parsing. Under a
                // culture with a decimal comma, "12.5" and "12,5" then give the same value. Only
                // prices above zero are stored.
                if (prix_fourn_ultraTextEditor1.Text.Trim() != "" &&
                    Convert.ToDecimal(prix_fourn_ultraTextEditor1.Text.Replace(".", ",")) > 0)
                    art._prix_fourn = Convert.ToDecimal(prix_fourn_ultraTextEditor1.Text.Replace(".", ","));

                art.ref_fourn = ref_fourn_ultraTextEditor1.Text.Trim();

                if (garantie_ultraMaskedEdit1.Value != null && garantie_ultraMaskedEdit1.Value != DBNull.Value)
                    art.garantie = Convert.ToInt32(garantie_ultraMaskedEdit1.Value);

                if (type_comboBox.SelectedItem == null)
                    type_comboBox.SelectedIndex = 0;
                else
                {
                    // The displayed type name is translated into the stored type code through
                    // tab_types.tab_type_nom.
                    art.art_type = tab_types.tab_type_nom[type_comboBox.SelectedItem.ToString()].ToString();

                    if (type_comboBox.SelectedItem.ToString() == vetement)
                        art._collection = Convert.ToInt32(collection_comboBox2.SelectedValue);
                }

                if (colis_ultraMaskedEdit1.Value != null && colis_ultraMaskedEdit1.Value != DBNull.Value)
                    art._nb_colis = Convert.ToInt32(colis_ultraMaskedEdit1.Value);

                if (gestion_comboBox.SelectedItem != null)
                {
                    // The management code is the first letter of the selected text. For example,
                    // "NON" gives "N", and a text starting with O gives "O".
                    art.art_code_gestion = gestion_comboBox.SelectedItem.ToString().Substring(0, 1);
                    // Choosing code "O" while the stock table holds no rows creates a default
                    // global stock through ClassStock(true).Creer. If that creation fails,
                    // validation stops with false and no further message.
                    if (art.art_code_gestion == "O")
                        if (gestion_commercialeDataSet1.stock.Rows.Count == 0)
                        {
                            MessageBox.Show("Aucun stock n'existe pour l'instant. Un stock global va être créé par défaut.");
                            var stock = new ClassStock(true);
                            if (!stock.Creer())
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

                // In free-reference mode, at least one reference row is required. For a new
                // article, the reference array, the zero-stock entries and the property maps are
                // built from the grid.
                if (saisie_ref_libre)
                {
                    if (ref_ultraGrid.Rows.Count <= 0)
                    {
                        MessageBox.Show("Vous devez entrer au moins une référence !");
                        return false;
                    }

                    if (nvo)
                    {
                        // tab_ref gets one slot per grid row, filled in grid order. Each reference
                        // must have at least one character after trimming.
                        art.tab_ref = new ClassRef[ref_ultraGrid.Rows.Count];
                        int i = 0;
                        //Création des réfs
                        foreach (UltraGridRow row in ref_ultraGrid.Rows)
                        {
                            var art_ref = new ClassRef
                            {
                                ra_id = Convert.ToInt32(row.Cells["ra_id"].Value)
                            };
                            // The cell's displayed Text is written back into Value before reading,
                            // so the reference stored matches what the cell shows.
                            row.Cells["ra_ref"].Value = row.Cells["ra_ref"].Text;
                            art_ref.ra_ref = row.Cells["ra_ref"].Value.ToString();
                            if (art_ref.ra_ref.Trim().Length < 1)
                            {
                                MessageBox.Show("Vous devez entrer une référence d'au moins 1 caractère !");
                                return false;
                            }

                            art.tab_ref[i] = art_ref;
                            i++;

                            // tab_stock is rebuilt on every pass of the reference loop and does
                            // not depend on the row. It holds one entry per stock row, or a single
                            // entry with stock_id 1 when the stock table is empty.
                            if (gestion_commercialeDataSet1.stock.Rows.Count == 0)
                            {
                                //On rentre un stock de 0 pour l'article
                                art.tab_stock = new ClassStockArticle[1];
                                var stock_art = new ClassStockArticle
                                {
                                    stock_id = 1
                                };
                                art.tab_stock[0] = stock_art;
                            }
                            else
                            {
                                //On rentre un stock de 0 pour tous les stocks
                                art.tab_stock = new ClassStockArticle[gestion_commercialeDataSet1.stock.Rows.Count];
                                int j = 0;
                                foreach (DataRow rw in gestion_commercialeDataSet1.stock.Rows)
                                {
                                    var stk_art = new ClassStockArticle
                                    {
                                        stock_id = Convert.ToInt16(rw["stk_id"])
                                    };
                                    art.tab_stock[j] = stk_art;
                                    j++;
                                }
                            }
                        }

                        //Prop vetement refs
                        foreach (UltraGridRow ligne in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"], null))
                        {
                            var art_prop_vetement = new ClassPropVetement
                            {
                                pv_coul = Convert.ToInt32(ligne.Cells["pv_couleur"].Value),
                                pv_taille = Convert.ToInt32(ligne.Cells["pv_taille"].Value),
                                pv_ref_id = Convert.ToInt32(ligne.Cells["pv_ref"].Value)
                            };
                            art.tab_prop_vetement.Add(ligne.Cells["pv_ref"].Value.ToString(), art_prop_vetement);
                        }

                        //Prop meuble refs
                        foreach (UltraGridRow ligne in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"], null))
                        {
                            var art_prop_meuble = new ClassPropMeuble
                            {
                                pm_coul = Convert.ToInt32(ligne.Cells["pm_couleur"].Value),
                                pm_ref_id = Convert.ToInt32(ligne.Cells["pm_ref"].Value)
                            };
                            art.tab_prop_meuble.Add(ligne.Cells["pm_ref"].Value.ToString(), art_prop_meuble);
                        }
                    }
                }
                // Sub-family, collection and category are copied only when selected. This copy
                // repeats the collection assignment for clothing articles.
                if (sous_fam_comboBox1.SelectedItem != null)
                    art._sous_famille = Convert.ToInt32(sous_fam_comboBox1.SelectedValue);

                if (collection_comboBox2.SelectedItem != null)
                    art._collection = Convert.ToInt32(collection_comboBox2.SelectedValue);

                if (cat_comboBox2.SelectedItem != null)
                    art._categorie = Convert.ToInt32(cat_comboBox2.SelectedValue);

                // Types "P", "M" and "m" are always saved with management code "N", whatever the
                // combo shows. This override happens after the default stock may already have been
                // created for "O".
                if (art.art_type == "P" || art.art_type == "M" || art.art_type == "m")
                    art.art_code_gestion = "N";

                return true;
            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// Selects the article in the search grid, by its list index, so a sorted or filtered grid
        /// still selects it. An unknown id does nothing.
        /// </summary>
        public void SelectionnerArt(int art_id)
        {
            try
            {
                if (articleBindingSource.Find("art_id", art_id) >= 0)
                {
                    rech_ultraGrid.ActiveRow =
                        rech_ultraGrid.Rows.GetRowWithListIndex(articleBindingSource.Find("art_id", art_id));
                    rech_ultraGrid.ActiveRow.Selected = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Resets the type-dependent layout to its defaults, then lets the Prop method of the
        /// selected type change it. These defaults are: free references on, the auto-part panel
        /// hidden, a single-band reference grid, and a collapsed, disabled book panel.
        /// </summary>
        private void TraiterType

        ()
        {
            // info is false here, so none of the diagnostic message boxes below are shown.
            bool info = false;
            saisie_ref_libre = true;            
            prop_pieceauto_piece__panel1.Visible = false;
            ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            livre_ultraPanel1.Width = 0;
            livre_ultraPanel1.Enabled = false;
            if (type_comboBox.SelectedItem != null)
            {
                // Pack, menu, recipe, variable menu and transport-fee types hide the stock menu
                // entries. Furniture and every other type show them.
                if (type_comboBox.SelectedItem.ToString() == pack)
                {
                    MasquerInfos_Stock(true);
                    PropPack();
                    if (info)
                        MessageBox.Show("pack");
                }
                else if (type_comboBox.SelectedItem.ToString() == menu)
                {
                    MasquerInfos_Stock(true);
                    PropMenu();
                    if (info)
                        MessageBox.Show("menu");
                }
                else if (type_comboBox.SelectedItem.ToString() == recette)
                {
                    MasquerInfos_Stock(true);
                    PropRecette();
                    if (info)
                        MessageBox.Show("recette");
                }
                else if (type_comboBox.SelectedItem.ToString() == meuble)
                {
                    MasquerInfos_Stock(false);
                    PropMeuble();
                    if (info)
                        MessageBox.Show("mauble");
                }
                else if (type_comboBox.SelectedItem.ToString() == menu_variable)
                {
                    MasquerInfos_Stock(true);
                    PropMenuVariable();
                    if (info)
                        MessageBox.Show("menu variable");
                }
                else if (type_comboBox.SelectedItem.ToString() == frais_transport_1 || type_comboBox.SelectedItem.ToString() == frais_transport_d)
                {
                    //visibilite div
                    MasquerInfos_Stock(true);
                    PropFraisTransport();
                }
                else
                {
                    MasquerInfos_Stock(false);
                    PropTout();
                    if (info)
                        MessageBox.Show("tout");
                }
            }
            else
                if (info)
                MessageBox.Show("pas de prop");
            // The reference editor and its label follow saisie_ref_libre as left by the Prop
            // method, because that method runs first and may turn free references off.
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
        /// Toggles the stock-related entries of the menu. Hiding covers six items; showing restores
        /// five of them, so détailStockToolStripMenuItem keeps whatever visibility it already had.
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
                    justificationDuStockToolStripMenuItem.Visible = true;
                    rectificationsDeStockToolStripMenuItem.Visible = true;
                    transfertsDeStockToolStripMenuItem.Visible = true;
                    achatsSurUnePériodeToolStripMenuItem.Visible = true;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the size/colour grid for the current article through the two-argument constructor.
        /// The form is reset only when that dialog returns OK.
        /// </summary>
        private void VoirTaille()
        {
            try
            {
                var detailTaille = new Form_grille_taille_coul_fam(article.art_id, true);
                if (detailTaille.ShowDialog() == DialogResult.OK)
                {
                    Raz(true);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                   ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }

}
