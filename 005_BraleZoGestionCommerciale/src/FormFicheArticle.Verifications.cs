/*
 * Copies the article form's fields into a ClassArticle and checks them before saving. It also
 * adapts the form to the chosen article type, selects an article in the search grid, exports
 * references to a text file, opens stock details and recomputes the cost price from the freight
 * coefficient. Verifications reads the controls in a fixed order and stops at the first failed
 * check with a message. ControleCoeffPort writes the cost price into prix_revient_ultraLabel23,
 * which Verifications reads for new articles. Exceptions go to ClassErreur.Erreur with the company
 * name and Program.maj, and bool methods then return false.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Syncfusion.Windows.Forms.Grid;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        #region Methodes

        #region controles

        /// <summary>
        /// Returns true only when every check passes. On false, art keeps every field assigned
        /// before the failing check, so it can be left partly filled. Text that cannot be
        /// converted, such as a blank field passed to Convert.ToDecimal, throws and ends in the
        /// catch, which also returns false.
        /// </summary>
        private bool Verifications(ref BraleZo.GestionCommerciale.ClassArticle art)
        {
            try
            {
                #region ID
                #region Modifier article
                // An existing article must already show its id in id_ultraLabel. The id is copied
                // into art.art_id, and a blank label stops validation.
                if (!art.nvo) //modifier art
                {
                    if (id_ultraLabel.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous ne pouvez pas enregistrer cet article sans le créer !");
                        return false;
                    }
                    art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                }
                #endregion
                #region Nouvel Article
                else if (Class_params._id_art_libre && id_ultraLabel.Text != "")
                {
                    // A new article keeps a typed id only when free id entry is enabled in
                    // Class_params and the label is not empty. Otherwise art_id is 0.
                    art.art_id = Convert.ToInt32(id_ultraLabel.Text);
                }
                else
                {
                    art.art_id = 0;
                }
                #endregion
                #endregion

                #region Type
                // The type is mandatory. The vetement type also requires a collection, whose id is
                // copied into art._collection later in the type section.
                if (type_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un type !");
                    type_comboBox.Focus();
                    return false;
                }
                if (type_comboBox.SelectedItem.ToString() == vetement)
                {
                    if (collection_comboBox2.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez choisir une collection !");
                        collection_comboBox2.Focus();
                        return false;
                    }
                }
                #endregion

                #region Rayon
                // Rayon, like conditionnement below, is optional and falls back to 0 when nothing
                // is selected.
                if (ray_comboBox1.SelectedItem == null)
                {
                    art.art_rayon = 0;
                }
                else
                {
                    art.art_rayon = Convert.ToInt16(ray_comboBox1.SelectedValue);
                }
                #endregion

                #region LIBELLE
                // The label needs at least three characters after trimming. Single quotes are
                // replaced by spaces, so "l'huile" is stored as "l huile".
                if (libelle_ultraTextEditor.Text.Trim().Length >= 3)
                {
                    art.art_libelle = libelle_ultraTextEditor.Text.Trim().Replace("'", " ");
                }
                else
                {
                    MessageBox.Show("Le libellé de l'article doit contenir plus de 2 caractères !");
                    libelle_ultraTextEditor.Focus();
                    return false;
                }
                #endregion
                #region FAMILLE
                // The family is mandatory. Its SelectedValue is used again further down to look up
                // the family row for the VAT rule.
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
                #endregion
                #region CONDITIONNEMENT
                if (conditionnement_comboBox.SelectedItem == null)
                {
                    art.art_conditionnement = 0;
                }
                else
                {
                    art.art_conditionnement = Convert.ToInt32(conditionnement_comboBox.SelectedValue);
                }
                #endregion
                #region FOURNISSEUR
                // The supplier is written only when one is selected, so otherwise art.fournisseur
                // keeps the value it had on entry.
                if (fourn_comboBox1.SelectedItem != null)
                {
                    art.fournisseur = Convert.ToInt32(fourn_comboBox1.SelectedValue);
                }
                #endregion
                #region UNITE/CAPACITE
                // With no unit, the capacity is forced to 0. Once a unit is chosen, an empty
                // capacity stops validation and a non-empty one is converted to decimal.
                if (unite_comboBox.SelectedItem == null)
                {
                    art.art_unite = "";
                    art.art_capacite = 0;
                }
                else
                {

                    art.art_unite = unite_comboBox.SelectedValue.ToString();
                    if (capa_ultraMaskedEdit.Text.Trim() == "")
                    {//si vide --> message erreur + qu'on ne quitte pas la fiche
                        MessageBox.Show("Vous devez entrer une capacité !");
                        capa_ultraMaskedEdit.Focus();
                        return false;
                    }
                    else
                    {//sinon ok
                        art.art_capacite = Convert.ToDecimal(capa_ultraMaskedEdit.Text);
                    }
                }
                #endregion
                // The gestion code is checked here, before the price section, because the next
                // steps read gestion_comboBox.SelectedIndex and SelectedItem.ToString(). The same
                // check in the code gestion section is reached only after this one has passed.
                if (gestion_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un code Gestion !");
                    gestion_comboBox.Focus();
                    return false;
                }

                #region PU (HT)
                #region Gestion
                // At index 1, the purchase price, freight coefficient and cost price are copied
                // without the positivity checks of the other branch. A field that cannot be
                // converted here throws, ends in the catch and returns false.
                if (gestion_comboBox.SelectedIndex == 1)
                {//gestion avec prix de revient
                    art.art_puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    art.art_coeff_port = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                    // This tests the form's own nvo flag, while the id section tested art.nvo. New
                    // articles take the cost price that ControleCoeffPort computed into
                    // prix_revient_ultraLabel23, and existing ones take the value shown in
                    // pump_ultraLabel.
                    if (nvo)
                    {
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
                    }
                    else
                    {
                        art.art_pruht = Convert.ToDecimal(pump_ultraLabel.Text);
                    }
                }
                else
                {
                    // Any gestion code other than "NON" (compared in upper case) requires a
                    // purchase price above zero. The || short-circuits, so an empty field is
                    // rejected before it reaches Convert.ToDecimal.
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
                    if (nvo)
                    {
                        art.art_pruht = Convert.ToDecimal(prix_revient_ultraLabel23.Text);
                    }
                    else
                    {
                        // For an existing article outside the index-1 branch, pump_ultraLabel must
                        // hold a value above zero. No control takes focus on this failure.
                        if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text) <= 0)
                        {
                            MessageBox.Show("La zone pump doit être renseignée et supérieure à zéro !");
                            return false;
                        }
                        art.art_pruht = Convert.ToDecimal(pump_ultraLabel.Text);
                    }
                    #endregion
                }
                #endregion
                #region ECO TAXE

                // Majoration and eco-tax are written only when their fields are not blank, so
                // otherwise art keeps its previous values.
                if (majo_ultraMaskedEdit1.Text.Trim() != "")
                {
                    art.art_majoration = Convert.ToDecimal(majo_ultraMaskedEdit1.Text);
                }

                if (eco_taxe_ultraMaskedEdit1.Text.Trim() != "")
                {
                    art.art_ecotaxe = Convert.ToDecimal(eco_taxe_ultraMaskedEdit1.Text);
                }

               
                #endregion
                #region PU (TTC)
                // The selling price including tax must be above zero unless the gestion code is
                // "NON". With "NON" the field is still converted on the next line, so blank text
                // there would throw and end in the catch.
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
                #endregion
                #region CODE TVA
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
                // The family row is found by fam_id in the dataset. When its fam_poste_produit
                // starts with "4", the VAT code must be 0; for example, a poste beginning with 4
                // combined with a TVA value of 2 is refused. Select(...)[0] throws if the family
                // row is absent, which ends in the catch.
                if (gestion_commercialeDataSet1.famille.Select("fam_id=" + famille_comboBox.SelectedValue.ToString())[0]["fam_poste_produit"].ToString().StartsWith("4") && art.art_tva != 0)
                {
                    MessageBox.Show("Le code TVA doit être Exo pour la famille " + famille_comboBox.Text + " qui a un poste de produit " + gestion_commercialeDataSet1.famille.Select("fam_id=" + famille_comboBox.SelectedValue.ToString())[0]["fam_poste_produit"].ToString());
                    code_tva_comboBox.Focus();
                    return false;
                }
                #endregion

                #region VALORISATION
                // Stock valuation is always set to "O", whatever the form shows.
                art.art_valorisation_stock = "O";

                #endregion
                #region STOCK MIN
                // Minimum stock and minimum order quantity are converted to Int16, so non-numeric
                // text or values outside -32768..32767 throw and end in the catch.
                art.art_stock_min = Convert.ToInt16(stock_min_ultraMaskedEdit.Text);
                #endregion
                #region COMMANDE MI
                art.art_unite_commande = Convert.ToInt16(commande_min_ultraMaskedEdit.Text);
                #endregion
                #region NVEAU ART
                // The creation date is set only when the form's nvo flag is set, so editing an
                // article does not touch it here.
                if (nvo)
                {
                    art.art_date_creation = DateTime.Now;
                }
                #endregion
                #region UTILISATEUR
                // The current user id from Class_user is recorded on every validation.
                art.art_util = BraleZo.Utilisateur.Class_user._id;
                #endregion
                #region EDITION
                // The edition flag is always reset to "N".
                art.art_edition = "N";
                #endregion
                #region ACTIF
                // Both check boxes map to "O"/"N" flags rather than booleans.
                if (actif_ultraCheckEditor1.Checked)
                {
                    art.art_actif = "O";
                }
                else
                {
                    art.art_actif = "N";
                }
                #endregion
                #region CONTROLER
                if (control_ultraCheckEditor1.Checked)
                {
                    art.art_controler = "O";
                }
                else
                {
                    art.art_controler = "N";
                }
                #endregion

                #region Prix fournisseur
                art.art_promo = 0;
                // art_promo is reset to 0 on every validation. For the supplier price, dots become
                // commas before conversion, so "12.50" and "12,50" both reach Convert.ToDecimal as
                // "12,50". A zero or negative price leaves art._prix_fourn unchanged.
                if (prix_fourn_ultraTextEditor1.Text.Trim() != "" && Convert.ToDecimal(prix_fourn_ultraTextEditor1.Text.Replace(".", ",")) > 0)
                {
                    art._prix_fourn = Convert.ToDecimal(prix_fourn_ultraTextEditor1.Text.Replace(".", ","));
                }
                #endregion
                #region ref fourn
                art.ref_fourn = ref_fourn_ultraTextEditor1.Text.Trim();
                #endregion
                #region garantie
                // The warranty is read from Value, not Text. Both null and DBNull mean not entered
                // and leave art.garantie unchanged.
                if (garantie_ultraMaskedEdit1.Value != null && garantie_ultraMaskedEdit1.Value != DBNull.Value)
                {
                    art.garantie = Convert.ToInt32(garantie_ultraMaskedEdit1.Value);
                }
                #endregion
                #region type
                if (type_comboBox.SelectedItem == null)
                {
                    type_comboBox.SelectedIndex = 0;
                }
                else
                {
                    // The type's display text is mapped to the stored type code through
                    // tab_types.tab_type_nom. For vetement, the collection id is taken here as
                    // well.
                    art.art_type = tab_types.tab_type_nom[type_comboBox.SelectedItem.ToString()].ToString();
                    if (type_comboBox.SelectedItem.ToString() == vetement)
                    {
                        art._collection = System.Convert.ToInt32(collection_comboBox2.SelectedValue);
                    }
                }
                #endregion
                #region colis
                // The parcel count follows the same null/DBNull rule as the warranty.
                if (colis_ultraMaskedEdit1.Value != null && colis_ultraMaskedEdit1.Value != DBNull.Value)
                {
                    art._nb_colis = Convert.ToInt32(colis_ultraMaskedEdit1.Value);
                }
                #endregion
                #region code gestion (stock ou service)
                if (gestion_comboBox.SelectedItem != null)
                {
                    // The stored code gestion is the first character of the combo text. When it is
                    // "O" and the dataset has no stock row, a default global stock is created
                    // through ClassStock first. A failed creation returns false without another
                    // message here.
                    art.art_code_gestion = gestion_comboBox.SelectedItem.ToString().Substring(0, 1);
                    if (art.art_code_gestion == "O" && gestion_commercialeDataSet1.stock.Rows.Count == 0)//si pas de stock
                    {
                        MessageBox.Show("Aucun stock n'existe pour l'instant. Un stock global va être créé par défaut.");
                        ClassStock st = new ClassStock(true);
                        if (!st.Creer())//si echec creer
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

                #endregion

                #region source reference
                // References are required only in free reference entry mode, with at least one
                // grid row. The reference, stock and property arrays are built only for new
                // articles.
                if (saisie_ref_libre)
                {
                    if (ref_ultraGrid.Rows.Count <= 0)
                    {
                        MessageBox.Show("Vous devez entrer au moins une référence !");
                        return false;
                    }
                    if (nvo)
                    {
                        // tab_ref is sized to the top-level row count and filled in grid order
                        // through i2.
                        art.tab_ref = new ClassRef[ref_ultraGrid.Rows.Count];
                        int i2 = 0;
                        foreach (UltraGridRow ugr in ref_ultraGrid.Rows)
                        {
                            ClassRef r = new ClassRef();
                            r.ra_id = Convert.ToInt32(ugr.Cells["ra_id"].Value);
                            // The cell's displayed Text is copied into its Value first, so the
                            // reference read next is the text shown in the grid.
                            ugr.Cells["ra_ref"].Value = ugr.Cells["ra_ref"].Text;
                            r.ra_ref = ugr.Cells["ra_ref"].Value.ToString();
                            // A reference that is blank after trimming stops validation and leaves
                            // tab_ref partly filled.
                            if (r.ra_ref.Trim().Length < 1)
                            {
                                MessageBox.Show("Vous devez entrer une référence d'au moins 1 caractère !");
                                return false;
                            }
                            art.tab_ref[i2] = r;
                            i2++;
                            //stocks
                            if (gestion_commercialeDataSet1.stock.Rows.Count == 0)//s'il y a pas de stock d'enregistré
                            {
                                // With no stock row in the dataset, the article gets a single
                                // stock link with stock_id 1. The stock array is rebuilt on each
                                // pass of the reference loop from the same dataset, so every pass
                                // produces the same content.
                                art.tab_stock = new ClassStockArticle[1];
                                ClassStockArticle s = new ClassStockArticle();
                                s.stock_id = 1;
                                art.tab_stock[0] = s;
                            }
                            else
                            {
                                // There is one ClassStockArticle per dataset stock row, taking
                                // stk_id as Int16. For example, stocks 1, 3 and 7 give a
                                // three-entry array in row order.
                                art.tab_stock = new ClassStockArticle[gestion_commercialeDataSet1.stock.Rows.Count];
                                int i4 = 0;
                                foreach (DataRow dr in gestion_commercialeDataSet1.stock.Rows)
                                {
                                    ClassStockArticle s2 = new ClassStockArticle();
                                    s2.stock_id = Convert.ToInt16(dr["stk_id"]);
                                    art.tab_stock[i4] = s2;
                                    i4++;
                                }
                            }
                        }
                        //prop_vetement
                        foreach (UltraGridRow ugr_2 in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"], null))
                        {
                            // Child rows of the prop_vet_ref_ref band carry colour, size and
                            // reference id. Each one is added to tab_prop_vetement under the
                            // pv_ref value as text.
                            ClassPropVetement pv = new ClassPropVetement();
                            pv.pv_coul = Convert.ToInt32(ugr_2.Cells["pv_couleur"].Value);
                            pv.pv_taille = Convert.ToInt32(ugr_2.Cells["pv_taille"].Value);
                            pv.pv_ref_id = Convert.ToInt32(ugr_2.Cells["pv_ref"].Value);
                            art.tab_prop_vetement.Add(ugr_2.Cells["pv_ref"].Value.ToString(), pv);
                        }
                        //prop_meuble_ref
                        foreach (UltraGridRow ugr_3 in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"], null))
                        {
                            // Furniture properties are collected the same way from the
                            // prop_meuble_ref_ref band, keyed by pm_ref, with colour only.
                            ClassPropMeuble pv = new ClassPropMeuble();
                            pv.pm_coul = Convert.ToInt32(ugr_3.Cells["pm_couleur"].Value);
                            pv.pm_ref_id = Convert.ToInt32(ugr_3.Cells["pm_ref"].Value);
                            art.tab_prop_meuble.Add(ugr_3.Cells["pm_ref"].Value.ToString(), pv);
                        }
                    }
                }
                #endregion
                #region sous_famille
                // Sub-family, collection and category are optional and are written only when
                // selected. The collection is set here for any type, not only vetement.
                if (sous_fam_comboBox1.SelectedItem != null)
                {
                    art._sous_famille = Convert.ToInt32(sous_fam_comboBox1.SelectedValue);
                }
                #endregion
                #region collection
                if (collection_comboBox2.SelectedItem != null)
                {
                    art._collection = Convert.ToInt32(collection_comboBox2.SelectedValue);
                }
                #endregion
                #region categorie
                if (cat_comboBox2.SelectedItem != null)
                {
                    art._categorie = Convert.ToInt32(cat_comboBox2.SelectedValue);
                }
                #endregion

                // Types "P", "M" and "m" get code gestion "N". This runs last, after the default
                // stock creation above, which may already have happened for code "O".
                if (art.art_type == "P" || art.art_type == "M" || art.art_type == "m")
                {
                    art.art_code_gestion = "N";
                }

                return true;
            }
            catch (Exception exc)
            {
                // Any exception, including failed conversions, is logged with the company name and
                // Program.maj, and the article is reported as not valid.
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }
        #endregion
        
        #region autres
        /// <summary>
        /// Selectionner un article
        /// </summary>
        public void SelectionnerArt(int art_id)
        {
            try
            {
                // Find returns -1 when the id is absent; the grid row is looked up by its list
                // index, so sorting or filtering the grid does not change which row is selected.
                if (articleBindingSource.Find("art_id", art_id) >= 0)
                {
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows.GetRowWithListIndex(articleBindingSource.Find("art_id", art_id));
                    // DetailStock acts only when the active row is also selected, which this line
                    // ensures.
                    rech_ultraGrid.ActiveRow.Selected = true;
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        
        #endregion

        #region fonction internes

        /// <summary>
        /// traiter les differents types d'articles
        /// </summary>
        private void TraiterType()
        {
            // Defaults are restored before dispatching: free reference entry is on, the spare-part
            // panel and vehicle button are hidden, the reference grid shows a single band, and the
            // book panel is collapsed to zero width and disabled. The Prop method for the chosen
            // type runs after these resets.
            saisie_ref_libre = true;
            prop_pieceauto_piece__panel1.Visible = false;
            vehicules_toolStripDropDownButton3.Visible = false;
            ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            
            livre_ultraPanel1.Width = 0;
            livre_ultraPanel1.Enabled = false;
            if (type_comboBox.SelectedItem != null)
            {
              // Types are matched by exact display text. Pack, menu, recette, menu_variable,
              // prix_dim, snack, remboursement and both transport-fee types hide the stock menu
              // entries. Every other type shows them, and an unmatched type falls through to
              // PropTout.
              if (type_comboBox.SelectedItem.ToString() == vetement)
                {
                    MasquerInfos_Stock(false);
                    PropVetements();
                }
                else if (type_comboBox.SelectedItem.ToString() == carburant)
                {
                    MasquerInfos_Stock(false);
                    PropCarburants();
                }
                else if (type_comboBox.SelectedItem.ToString() == FormFicheArticle.pack)
                {
                    MasquerInfos_Stock(true);
                    PropPack();
                }
                else if (type_comboBox.SelectedItem.ToString() == livre)
                {
                    MasquerInfos_Stock(false);
                    PropLivre();
                }
                else if (type_comboBox.SelectedItem.ToString() == ardp)
                {
                    MasquerInfos_Stock(false);
                    PropArdp();
                }
                else if (type_comboBox.SelectedItem.ToString() == FormFicheArticle.menu)
                {
                    MasquerInfos_Stock(true);
                    PropMenu();
                }
                else if (type_comboBox.SelectedItem.ToString() == FormFicheArticle.recette)
                {
                    MasquerInfos_Stock(true);
                    PropRecette();
                }
                else if (type_comboBox.SelectedItem.ToString() == piece_detachee)
                {
                    MasquerInfos_Stock(false);
                    PropPieceDetachee();
                }
                else if (type_comboBox.SelectedItem.ToString() == pneu)
                {
                    MasquerInfos_Stock(false);
                    PropPneu();
                }
                else if (type_comboBox.SelectedItem.ToString() == meuble)
                {
                    MasquerInfos_Stock(false);
                    PropMeuble();
                }
                else if (type_comboBox.SelectedItem.ToString() == menu_variable)
                {
                    MasquerInfos_Stock(true);
                    PropMenuVariable();
                }
                else if (type_comboBox.SelectedItem.ToString() == prix_dim)
                {
                    MasquerInfos_Stock(true);
                    PropPrixDim();
                }
                else if (type_comboBox.SelectedItem.ToString() == snack)
                {
                    MasquerInfos_Stock(true);
                    PropSnack();
                }else if (type_comboBox.SelectedItem.ToString() == remboursement)
                {
                    MasquerInfos_Stock(true);
                    PropRemboursement();
                }else if (type_comboBox.SelectedItem.ToString() == frais_transport_1 || type_comboBox.SelectedItem.ToString() == frais_transport_d)
                {
                    MasquerInfos_Stock(true);
                    PropFraisTransport();
                }
                else
                {
                    MasquerInfos_Stock(false);
                    PropTout();
                }
            }
            // The reference text box and its label follow saisie_ref_libre as it stands after the
            // type-specific setup. With no type selected, it stays true from the reset above.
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
        /// Masquer les onglets stock
        /// </summary>
        /// <param name="masque"></param>
        private void MasquerInfos_Stock(bool masque)
        {
            try
            {
                // true hides and false shows the same six stock-related menu entries.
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
                    détailStockToolStripMenuItem.Visible = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        
        /// <summary>
        /// Voir les tailles et couleurs de la famille
        /// </summary>
        private void VoirTaille()
        {
            try
            {
                // Opens the size and colour grid dialog for the current article's id. Only an OK
                // result leads to Raz(true).
                Form_grille_taille_coul_fam frm = new Form_grille_taille_coul_fam(article.art_id, true);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Raz(true);
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        
        /// <summary>
        /// Fonction qui permet d'exporter la liste des références des articles
        /// sous un fichier texte 
        /// </summary>
        private void ExporterRefsArticlesTexte()
        {
            try
            {
                // The dialog proposes a default file name, and cancelling it does nothing.
                SaveFileDialog SaveFileDialog = new SaveFileDialog();
                SaveFileDialog.FileName = "Export articles références.txt";
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw = null;
                    try
                    {
                       
                        // A new ClassBD connection is built from the Class_var settings. The query
                        // joins every active article to its references, so an article with several
                        // references gives several lines.
                        BraleZo.BD.ClassBD MyBase = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());
                        string commandText = "select art_libelle  ,art_capacite,art_unite  ,ra_ref  from article join ref_article on ra_art=art_id  and art_actif='O'";
                        MyBase.Cmd.CommandText = commandText;

                        System.Data.DataTable dtharticle = new System.Data.DataTable();
                        MyBase.DataAdapter.SelectCommand = MyBase.Cmd;
                        MyBase.DataAdapter.Fill(dtharticle);


                        String text = "";
                        // Any file already at the chosen path is deleted before CreateText writes
                        // a new one.
                        if (System.IO.File.Exists (SaveFileDialog.FileName))
                        {
                            System.IO.File.Delete(SaveFileDialog.FileName);
                        }
                        sw = File.CreateText(SaveFileDialog.FileName);

                        // The output is comma separated with a header line. Each following line is
                        // the reference, then a designation made of label, capacity and unit.
                        sw.WriteLine("Reference,designation");



                        foreach (DataRow currentRow in dtharticle.Rows)
                        {
                            // Commas in the label and capacity become dots and quotes become
                            // spaces, so each line still splits into two fields. For example,
                            // label "Vis, inox" with capacity text "2,5" and unit "kg" gives "Vis.
                            // inox 2.5 kg".
                            text = currentRow["art_libelle"].ToString().Trim().Replace(",",".").Replace("'", " ") + " " + currentRow["art_capacite"].ToString().Trim().Replace(",", ".") + " " + currentRow["art_unite"].ToString().Trim();

                            // This second pass also replaces commas coming from the unit, which
                            // the first pass left as they were.
                            text = text.Replace(",", ".");

                            sw.WriteLine(currentRow["ra_ref"].ToString().Trim() + "," + text);
                        }                               



                        sw.Flush();
                        MessageBox.Show("Export effectué avec succès");
                    }
                    catch (Exception exception)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        // The writer is closed in the finally block whether writing succeeded or
                        // failed. The inner catch logs query and write failures, and the outer one
                        // logs failures of the dialog itself.
                        if (sw != null)
                        {
                            sw.Close();
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// afficher le stock de l'article
        /// </summary>
        private void DetailStock()
        {
            try
            {
                // Acts only when the search grid has an active row that is also selected, as
                // SelectionnerArt sets it.
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    // In multi-stock sales mode, the shared visu_stock view is filtered on the
                    // article label and shown modally.
                    if (Class_params._multi_stock_vente)
                    {
                        visu_stock.Set_recherche(rech_ultraGrid.ActiveRow.Cells["art_libelle"].Value.ToString());
                        visu_stock.ShowDialog();
                    }
                    else
                    {
                        // The article row is looked up by the id in id_ultraLabel, not by the
                        // active grid row, and passed with the sales, purchase, voucher, delivery
                        // note and purchase invoice tables. Select(...)[0] throws when no row
                        // matches, which ends in the catch.
                        Form_detail_stock frm = new Form_detail_stock(gestion_commercialeDataSet1.article.Select("art_id=" + id_ultraLabel.Text.Trim())[0], (System.Data.DataTable)gestion_comm1.vente, (System.Data.DataTable)gestion_comm1.elem_achat, (System.Data.DataTable)gestion_comm1.elem_bon, (System.Data.DataTable)gestion_comm1.Bon_livraison, (System.Data.DataTable)gestion_comm1.facture_achat);
                        frm.Show();
                    }
                }
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        
        /// <summary>
        /// Controler le coefficient de port de l'article et mettre a jour le prix de revient tenant en compte les frais du transport
        /// </summary>
        private bool ControleCoeffPort()
        {
            try
            {
                // While init is set, the check is skipped and true is returned, leaving
                // prix_revient_ultraLabel23 unchanged.
                if (!init)
                {
                    if (coef_transport_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        return false;
                    }
                    decimal cp = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);
                    // A coefficient below 1 is refused, so for a positive purchase price the cost
                    // price is never below it.
                    if (cp < 1)
                    {
                        MessageBox.Show("Le coefficient du aux frais de transport doit être >= 1 !");
                        return false;
                    }

                    decimal puaht = 0;
                    if (puaht_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                        return false;
                    }
                    puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                    
                    // A purchase price of 0 or less is accepted only when the gestion code is
                    // "NON". gestion_comboBox must have a selection here, otherwise ToString
                    // throws and the catch returns false.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper()!="NON" && puaht <= 0)
                    {
                        MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF PORT");
                        return false;
                    }
                    // The cost price is the purchase price times the coefficient, rounded to four
                    // decimals with halves away from zero. For example, 10.3333 × 1.5 = 15.49995,
                    // which becomes 15.5000.
                    decimal puvht = Math.Round(puaht * cp, 4, MidpointRounding.AwayFromZero);
                    prix_revient_ultraLabel23.Text = puvht.ToString("0.0000");
                    return true;
                }
                return true;
            }
            catch (Exception exc)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur("Probleme dans le controle du coefficient de transport :\n" + exc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }
        #endregion
        #endregion
    }
}
