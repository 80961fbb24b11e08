/*
 * Fills the article form with one article and runs the actions tied to the loaded article: delete,
 * menu design, dimension prices, stock rows per reference and cost recalculation. ChargerFiche
 * reads the article id from the search grid's active row into id_ultraLabel. It builds a
 * ClassArticle from that id and copies its properties, plus rows looked up in in-memory tables,
 * into the controls. SupprArt, ModifMenu and RecalculDuPrixDeRevient then read id_ultraLabel, so
 * they act on the article last loaded. SupprArt, ModifMenu and MajStock return silently when
 * Class_parametres._actif is false, and SupprArt and ModifMenu also when Class_params._degrade is
 * true. Errors go to ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.VisualBasic;
using Zen.Barcode;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : System.Windows.Forms.Form
    {
        #region méthodes
        /// <summary>
        /// Fills every control in a fixed order, and later values are computed from the text
        /// already written by earlier steps. The unit cost (PUMP) is parsed back from the stock and
        /// stock-value labels, and the sale coefficient from the purchase price, unit cost and
        /// cost-price fields. Any exception stops the fill at that point and is logged, so controls
        /// filled before the failure keep their new values and the rest keep their old ones.
        /// </summary>
        private void ChargerFiche()
        {
            try
            {
                // This check runs before the grid is reset and input locked, so a blocked load
                // leaves the grid as it is. Loading another article while a create or edit is in
                // progress would overwrite the fields being edited.
                if (nvo || modif)
                {
                    MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas charger un autre article avant d'avoir validé ou annulé les modifs en cours !");
                    return;
                }

                // The grid is reset and input locked before any field is written, so the values
                // below start from that state.
                ResetGrille();
                DeBloquerSaisie(false);

                lot_modif_ultraButton1.Visible = false;

                // Throws when the search grid has no active row; the outer catch then logs the
                // error and nothing below runs.
                id_ultraLabel.Text = this.rech_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString();
                // The id stays in id_ultraLabel after this load, and the delete, menu and
                // recalculation actions read it from there.
                article = new ClassArticle(Convert.ToInt32(id_ultraLabel.Text), null);
                libelle_ultraTextEditor.Text = article.art_libelle;


                #region conditionnement
                //test if conditionnement is included in the DataSource of CBx
                if (article.art_conditionnement > 0)
                {
                    // BindingSource.Find returns -1 when no row has this cond_id, and an index of
                    // -1 clears the combo. When the article has no packaging (0 or less) the combo
                    // is left as it is.
                    conditionnement_comboBox.SelectedIndex = conditionnementBindingSource.Find("cond_id", article.art_conditionnement.ToString().Trim());
                }
                #endregion
                #region capa

                // A capacity of 0 leaves the field as it is rather than showing 0.
                if (article.art_capacite != 0)
                {
                    capa_ultraMaskedEdit.Text = article.art_capacite.ToString();
                }
                #endregion
                #region reference 
                // Shows only the references whose ra_art is this article. The sort on ra_id gives
                // the same order as at the till.
                refarticleBindingSource.Filter = "ra_art=" + id_ultraLabel.Text.Trim();
                refarticleBindingSource.Sort = "ra_id asc"; // pour se mettre dans le même ordre qu'en caisse


                // The type combo is cleared here and stays disabled after loading; the switch
                // below only sets which item it shows.
                type_comboBox.SelectedItem = null;
                type_comboBox.Enabled = false;
                #endregion
                #region unite
                if (article.art_unite != "")
                {
                    // A unit code that is not in the list gives -1 and clears the combo.
                    unite_comboBox.SelectedIndex = uniteBindingSource.Find("unite_code", article.art_unite.ToString().Trim());
                }
                #endregion
                #region famille 
                // Unlike the other lookups, the family is searched even when it is 0; when nothing
                // matches, the combo is cleared.
                famille_comboBox.SelectedIndex = familleBindingSource.Find("fam_id", article.art_famille.ToString());
                #endregion
                #region type article
                // The codes are case-sensitive, so "P"/"p", "M"/"m", "D"/"d" and "T"/"t" select
                // different items. An empty code selects the " " item. Any other code shows a
                // warning and clears the combo, and the load goes on.
                switch (article.art_type.ToString().Trim())
                {
                    case "V":
                        type_comboBox.SelectedItem = vetement;
                        break;
                    case "B":
                        type_comboBox.SelectedItem = meuble;
                        break;
                    case "":
                        type_comboBox.SelectedItem = " ";
                        break;
                    case "C":
                        // For fuel the capacity is forced to 1 and the unit to litres. Because
                        // this runs after the capacity and unit steps above, it overrides the
                        // values stored on the article.
                        type_comboBox.SelectedItem = carburant; ;
                        capa_ultraMaskedEdit.Text = "1";
                        unite_comboBox.SelectedIndex = uniteBindingSource.Find("unite_code", "L");
                        break;
                    case "P":
                        type_comboBox.SelectedItem = pack;
                        break;
                    case "L":
                        type_comboBox.SelectedItem = livre;
                        break;
                    case "A":
                        type_comboBox.SelectedItem = ardp;
                        break;
                    case "M":
                        type_comboBox.SelectedItem = menu;
                        break;
                    case "R":
                        type_comboBox.SelectedItem = recette;
                        break;
                    case "D":
                        type_comboBox.SelectedItem = piece_detachee;
                        break;
                    case "o":
                        type_comboBox.SelectedItem = poids_variable;
                        break;
                    case "i":
                        type_comboBox.SelectedItem = prix_variable;
                        break;
                    case "n":
                        type_comboBox.SelectedItem = pneu; ;
                        break;
                    case "m":
                        type_comboBox.SelectedItem = menu_variable;
                        break;
                    case "G":
                        type_comboBox.SelectedItem = grattage;
                        break;
                    case "p":
                        type_comboBox.SelectedItem = preparation;
                        break;
                    case "d":
                        type_comboBox.SelectedItem = prix_dim;
                        break;
                    case "S":
                        type_comboBox.SelectedItem = snack;
                        break;
                    case "E":
                        type_comboBox.SelectedItem = copie_ref_comm;
                        break;
                    case "F":
                        type_comboBox.SelectedItem = carte_fidelite;
                        break;
                    case "H":
                        type_comboBox.SelectedItem = sur_mesure;
                        break;
                    case "t":
                        type_comboBox.SelectedItem = frais_transport_1;
                        break;
                    case "T":
                        type_comboBox.SelectedItem = frais_transport_d;
                        break;
                    default:
                        MessageBox.Show(" Type " + article.art_type.ToString() + " non prévu ...");
                        type_comboBox.SelectedItem = null;
                        break;
                }
                #endregion

                #region fourn
                // le fourn
                if (article.fournisseur > 0)
                {
                    // A supplier id with no matching row gives -1 and clears the combo, the same
                    // as the else branch does.
                    fourn_comboBox1.SelectedIndex = fournisseurBindingSource.Find("fourn_id", article.fournisseur.ToString().Trim());
                }
                else
                {
                    fourn_comboBox1.SelectedItem = null;
                }

                #endregion
                #region date_creation, actif ,control
                // date creation 
                date_creation_ultraLabel.Text = article.art_date_creation.ToShortDateString();

                // actif
                if (article.art_actif.ToString() == "O")
                {
                    // Only "O" checks the box; any other value unchecks it.
                    actif_ultraCheckEditor1.Checked = true;
                }
                else
                {
                    actif_ultraCheckEditor1.Checked = false;
                }

                // controle
                if (article.art_controler == "O")
                {
                    // Same rule as for actif: only "O" checks the box.
                    control_ultraCheckEditor1.Checked = true;
                }
                else
                {
                    control_ultraCheckEditor1.Checked = false;
                }
                #endregion

                #region gestion combo_box
                // Maps the management code to one of three combo entries. O and A go to index 0, N
                // and P to index 1, and D to index 2. An unknown code shows a message and falls
                // back to index 0. The check below treats index 0 as a stock that is managed.
                switch (article.art_code_gestion.ToString())
                {
                    case "O":
                        gestion_comboBox.SelectedIndex = 0;
                        break;
                    case "N":
                        gestion_comboBox.SelectedIndex = 1;
                        break;
                    case "D":
                        gestion_comboBox.SelectedIndex = 2;
                        break;
                    case "P":
                        gestion_comboBox.SelectedIndex = 1;
                        break;
                    case "A":
                        gestion_comboBox.SelectedIndex = 0;
                        break;
                    default:
                        MessageBox.Show("code gestion non pris en compte : " + article.art_code_gestion.ToString());
                        gestion_comboBox.SelectedIndex = 0;
                        break;
                }
                #endregion

                // quantité minimum pour unité de com
                commande_min_ultraMaskedEdit.Text = article.art_unite_commande.ToString();
                // stock minimum
                stock_min_ultraMaskedEdit.Text = article.art_stock_min.ToString();
                // stock total
                stock_ultraLabel.Text = article._art_stk_tot.ToString("N", CultureInfo.CurrentCulture);
                // valeur stock
                val_stock_ultraLabel.Text = article.art_valeur_stk.ToString("N", CultureInfo.CurrentCulture);
                // The text written into both labels is parsed again further down to work out the
                // unit cost. The literal replacing the value uses a comma as the decimal
                // separator.
                if (gestion_comboBox.SelectedIndex == 0 && article._art_stk_tot == 0)
                {//stock géré et stock à 0 , on affiche 0 car c'est la valeur sauvegardée et la fonction de calcul peu renvoyer des - de 0 
                    val_stock_ultraLabel.Text = "0,00";
                }
                // Sets the shelf by value rather than by index; a value that is not in the list
                // leaves no shelf selected.
                ray_comboBox1.SelectedValue = article.art_rayon;

                // prix unitaire HT
                if (article.art_type != "P" && article.art_type != "M")
                {
                    // coeff de transport
                    coef_transport_ultraMaskedEdit.Text = article.art_coeff_port.ToString();

                    // prix HT
                    puaht_ultraMaskedEdit.Text = article.art_puaht.ToString();

                    // prix de revient
                    prix_revient_ultraLabel23.Text = (article.art_puaht * article.art_coeff_port).ToString("0.0000");

                    // Packs ("P") and menus ("M") skip this block, so their purchase price,
                    // transport coefficient, cost price and PUMP keep the values they had before
                    // the load. PUMP is the stock value divided by the quantity, rounded to 4
                    // places away from zero. For example, a value of 1000 over a quantity of 3
                    // gives 333.33333…, shown as 333.3333.
                    if (stock_ultraLabel.Text.Trim() != "" && Convert.ToDecimal(stock_ultraLabel.Text) != 0)
                    {
                        pump_ultraLabel.Text = Math.Round(Convert.ToDecimal(val_stock_ultraLabel.Text.Trim()) / Convert.ToDecimal(stock_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString("0.0000");
                    }
                    else
                    {
                        // With no stock, PUMP falls back to the cost price. That cost price is the
                        // purchase price times the transport coefficient; for example, 10 × 1.15
                        // is shown as 11.5000.
                        pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
                    }
                }

                // prix TTC
                puvttc_ultraMaskedEdit.Text = article.art_puvttc.ToString();
                // prix agence
                RemplirPrixAgence();
                // The coefficient steps below read tva_libelle and tva_taux from the selected VAT
                // row, so they depend on this lookup finding the article's rate.
                code_tva_comboBox.SelectedIndex = tVABindingSource.Find("tva_id", article.art_tva.ToString());

                // prix de vente du coefficient , cf article
                coeff_ultraMaskedEdit.Text = "1,0000";

                // The coefficient keeps the value set just above when every base price is 0. With
                // the art_coeff_puaht setting on, the base is the purchase price excluding tax.
                // Without it, PUMP is used first, and when PUMP is 0 the purchase price and then
                // the cost price are used. The formula is TTC / (1 + rate/100) / base. For
                // example, TTC 12 at a 20 rate on a base of 5 gives 12 / 1.2 / 5 = 2.
                if (societe_parametres.FormParamsDivers.art_coeff_puaht)
                {
                    if (Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0)
                    {
                        // A VAT label containing "np" means no tax is removed: the coefficient is
                        // simply the TTC price divided by the base.
                        if (((System.Data.DataRowView)this.code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round((Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round((Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((System.Data.DataRowView)this.code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                }
                else
                {
                    // A nonzero PUMP is the only base used in this branch.
                    if (Convert.ToDecimal(pump_ultraLabel.Text) != 0)
                    {
                        if (((System.Data.DataRowView)this.code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round((Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(pump_ultraLabel.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round((Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((System.Data.DataRowView)this.code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(pump_ultraLabel.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                    else
                    {
                        // Both of the checks that follow run, so when the cost price is also
                        // nonzero its result replaces the one computed from the purchase price.
                        if (Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0)
                        {
                            if (((System.Data.DataRowView)this.code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round((Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                            else
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round((Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((System.Data.DataRowView)this.code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                        }
                        // With a cost price of 11.5 and TTC 23 under an "np" rate, this gives a
                        // coefficient of 2, whatever the purchase-price step wrote.
                        if (Convert.ToDecimal(prix_revient_ultraLabel23.Text) != 0)
                        {
                            if (((System.Data.DataRowView)this.code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round((Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(prix_revient_ultraLabel23.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                            else
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round((Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((System.Data.DataRowView)this.code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(prix_revient_ultraLabel23.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                        }
                    }
                }
                // Only "I" selects import; any other value, including an empty one, selects local.
                if (article.import_local == "I")
                {
                    import_radioButton1.Checked = true;
                }
                else
                {
                    local_radioButton1.Checked = true;
                }



                // Loads this article's equivalences, keyed by the same id.
                ChargerEquivalence(article.art_id);


               
                // Only the first matching minimum-price row is used. When there is no row, both
                // minimum fields are cleared.
                if (dataSet1.prix_mini.Select("pm_art=" + article.art_id.ToString()).Length > 0)
                {
                    var drPrixMini = dataSet1.prix_mini.Select("pm_art=" + article.art_id.ToString())[0];
                    prix_mini_ultraMaskedEdit1.Value = drPrixMini["pm_prix"];

                    // An empty or null pm_coeff leaves the minimum coefficient field as it is,
                    // because DBNull gives an empty string.
                    if (drPrixMini["pm_coeff"].ToString().Trim() != "")
                    {
                        coeff_min_ultraMaskedEdit1.Value = drPrixMini["pm_coeff"];
                    }
                }
                else
                {
                    prix_mini_ultraMaskedEdit1.Value = null;

                    coeff_min_ultraMaskedEdit1.Value = null;
                }
                #region majoration
                // A markup of 0 is shown as an empty field rather than 0.
                if (article.art_majoration != 0)
                {
                    majo_ultraMaskedEdit1.Value = article.art_majoration;
                }
                else
                {
                    majo_ultraMaskedEdit1.Text = "";
                }
                #endregion
                #region ecotaxe
                // The eco-tax is written even when it is 0, unlike most optional fields here.
                eco_taxe_ultraMaskedEdit1.Value = article.art_ecotaxe;
                #endregion
                #region garantie
                // This step and several of those below only write a value when it is positive;
                // otherwise the control is not touched by this load.
                if (article.garantie > 0)
                {
                    garantie_ultraMaskedEdit1.Value = article.garantie;
                }
                #endregion
                #region referencefourn
                ref_fourn_ultraTextEditor1.Text = article.ref_fourn;
                #endregion

                #region image_article
                // Refills the image table with the rows for this article only, using the id taken
                // from the label.
                this.image_articleTableAdapter.FillBy_art(dataSet_stock.image_article, Convert.ToInt32(id_ultraLabel.Text));
                #endregion


                #region prix_fournisseur
                // The supplier price is shown as plain decimal text, not formatted to the current
                // culture.
                if (article._prix_fourn > 0)
                {
                    prix_fourn_ultraTextEditor1.Text = article._prix_fourn.ToString();
                }
                #endregion
                #region taxe soda
                if (article._taxe_soda > 0)
                {
                    taxe_soda_ultraMaskedEdit1.Value = article._taxe_soda;
                }
                #endregion
                #region sous famille
                // The sub-family, category and brand combos are set by value; an id that is not in
                // their lists leaves them without a selection.
                if (article._sous_famille > 0)
                {
                    sous_fam_comboBox1.SelectedValue = article._sous_famille;
                }
                #endregion
                #region categorie
                if (article._categorie > 0)
                {
                    cat_comboBox2.SelectedValue = article._categorie;
                }
                #endregion
                #region colis
                // Only the first matching row is used, and its ca_nb is converted to an integer.
                if (dt_colis.Select("ca_art=" + article.art_id.ToString()).Length > 0)
                {
                    colis_ultraMaskedEdit1.Value = Convert.ToInt32(dt_colis.Select("ca_art=" + article.art_id.ToString())[0]["ca_nb"]);
                }
                #endregion
                #region prix_2
                // Only the first matching second-price row is used.
                if (dtPrix2.Select("pa2_art=" + article.art_id.ToString()).Length > 0)
                {
                    prix_2_ultraMaskedEdit1.Value = Convert.ToDecimal(dtPrix2.Select("pa2_art=" + article.art_id.ToString())[0]["pa2_prix"]);
                }
                #endregion
                #region puvht

                // A net sale price of 0 is shown as an empty field through DBNull.
                if (article._puvht != 0)
                {
                    puvht_ultraMaskedEdit1.Value = article._puvht;
                }
                else
                {
                    puvht_ultraMaskedEdit1.Value = DBNull.Value;
                }
                #endregion
                #region mobilier
                // Reads the furniture details from the first matching row. Each coded attribute is
                // set only when its column is non-empty, and its text is converted to an integer
                // id for the combo.
                if (dtMobilier.Select("m_art=" + article.art_id.ToString()).Length > 0)
                {
                    var drMobilier = dtMobilier.Select("m_art=" + article.art_id.ToString())[0];

                    // The furniture eco-contribution is shown only when it is present and greater
                    // than 0.
                    if (drMobilier["m_eco_mobilier"].ToString().Trim() != "" && Convert.ToDecimal(drMobilier["m_eco_mobilier"]) > 0)
                    {
                        ecomeuble_ultraMaskedEdit2.Value = Convert.ToDecimal(drMobilier["m_eco_mobilier"]);
                    }

                    dim_ultraTextEditor1.Text = drMobilier["m_dimensions"].ToString().Trim();

                    materiau_ultraTextEditor1.Text = drMobilier["m_materiau"].ToString().Trim();

                    // "o" and "O" both check the box because the value is upper-cased first.
                    a_monter_ultraCheckEditor1.Checked = drMobilier["m_a_monter_soi_meme"].ToString().ToUpper() == "O";

                    dimAprTransfoultraTextEditor1.Text = drMobilier["m_dimension_apres_transformation"].ToString().Trim();

                    if (drMobilier["m_specifique"].ToString().Trim().Length > 0)
                    {
                        specifiquecomboBox1.SelectedValue = Convert.ToInt32(drMobilier["m_specifique"]);
                    }
                    if (drMobilier["m_procede_mise_oeuvre"].ToString().Trim().Length > 0)
                    {
                        procedecomboBox2.SelectedValue = Convert.ToInt32(drMobilier["m_procede_mise_oeuvre"]);
                    }
                    if (drMobilier["m_nature_finition"].ToString().Trim().Length > 0)
                    {
                        natureFinitioncomboBox3.SelectedValue = Convert.ToInt32(drMobilier["m_nature_finition"]);
                    }

                    if (drMobilier["m_textile"].ToString().Trim().Length > 0)
                    {
                        textilecomboBox4.SelectedValue = Convert.ToInt32(drMobilier["m_textile"]);
                    }
                    if (drMobilier["m_cuir_animal"].ToString().Trim().Length > 0)
                    {
                        cuirAnimalcomboBox5.SelectedValue = Convert.ToInt32(drMobilier["m_cuir_animal"]);
                    }
                    if (drMobilier["m_cuir_etat_surface"].ToString().Trim().Length > 0)
                    {
                        cuirEtatSurfacecomboBox6.SelectedValue = Convert.ToInt32(drMobilier["m_cuir_etat_surface"]);
                    }
                    if (drMobilier["m_cuir_type_finition"].ToString().Trim().Length > 0)
                    {
                        cuirTypeFinitioncomboBox7.SelectedValue = Convert.ToInt32(drMobilier["m_cuir_type_finition"]);
                    }
                    if (drMobilier["m_style_copie"].ToString().Trim().Length > 0)
                    {
                        styleCopiecomboBox8.SelectedValue = Convert.ToInt32(drMobilier["m_style_copie"]);
                    }
                    if (drMobilier["m_imitation"].ToString().Trim().Length > 0)
                    {
                        imitationcomboBox9.SelectedValue = Convert.ToInt32(drMobilier["m_imitation"]);
                    }
                }
                #endregion

                #region code_art_ecomobilier
                // Only the first matching eco-furniture code row is used.
                if (dtCodeArtEcomobilier.Select("cae_art=" + article.art_id.ToString()).Length > 0)
                {
                    var drCAE = dtCodeArtEcomobilier.Select("cae_art=" + article.art_id.ToString())[0];
                    code_ecomobilier_ultraTextEditor1.Text = drCAE["cae_code"].ToString();
                }
                #endregion

                #region marque
                if (article.marque != 0)
                {
                    marqueComboBox1.SelectedValue = article.marque;
                }
                #endregion

                #region pré vente
                // The pre-sale quantity is shown only above 1. An "x" or "X" operator is shown as
                // "*", and any other operator is selected as it is.
                if (article.achatQté > 1)
                {
                    if (article.achatMult.ToLower() == "x")
                    {
                        achatMultcomboBox1.SelectedItem = "*";
                    }
                    else
                    {
                        achatMultcomboBox1.SelectedItem = article.achatMult;
                    }

                    achatQtéultraMaskedEdit1.Value = article.achatQté;
                }
                #endregion
                #region poids

                // A weight of 0 or less clears the field with an empty string.
                if (article.poids > 0)
                {
                    poids_ultraMaskedEdit1.Value = article.poids;
                }
                else
                {
                    poids_ultraMaskedEdit1.Value = "";
                }
                #endregion

                #region temps montage
                // Same rule as for weight: 0 or less clears the field.
                if (article.temps_montage > 0)
                {
                    temps_montage_ultraMaskedEdit1.Value = article.temps_montage;
                }
                else
                {
                    temps_montage_ultraMaskedEdit1.Value = "";
                }
                #endregion

                #region blocnote
                description_textBox1.Text = article.texte_description;
                #endregion



                #region partie_Droite
                // These three boolean properties are copied directly onto their checkboxes.
                fin_de_vie_checkBox1.Checked = article.fin_de_vie;
                vendable_checkBox1.Checked = article.Vendable;
                tva_fix_checkBox1.Checked = article.Tva_fix;
                #endregion
                #region duree d'approvisionnement
                // A lead time of 0 days or less leaves the field as it is.
                if (article.duree_approvisionnement_jours > 0)
                {
                    duree_appro_jours_ultraMaskedEdit1.Value = article.duree_approvisionnement_jours;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the full exception text along with the company name and version.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Deletes the loaded article and its rows in related tables in a single transaction, after
        /// the user confirms. Each table is cleared together with its j_ counterpart. After the
        /// commit, Raz(true) refreshes the form.
        /// </summary>
        private void SupprArt()
        {
            try
            {
                if (!Class_parametres._actif)
                {
                    return;
                }

                if (Class_params._degrade)
                {
                    return;
                }

                // Only Yes goes on; No leaves the database unchanged.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cet article ? \nAssurez vous qu'il vient d'etre créé et qu'il n'y a pas eu de transfert sinon cela posera \ndes problemes d'incoherance dans les bases de données", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //MAJ BD
                    ClassBD cGBD1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        // The transaction is attached to the command, so every statement below
                        // commits together or rolls back together.
                        cGBD1.Cmd.Connection.Open();
                        cGBD1.Trans = cGBD1.Cmd.Connection.BeginTransaction();
                        cGBD1.Cmd.Transaction = cGBD1.Trans;

                        // Runs on the same connection and inside the same transaction, before the
                        // first delete.
                        ClassBD.ChargerUtilCour(cGBD1, Class_user._id);

                        // The single @art parameter is reused by every statement; only CommandText
                        // changes between the executions.
                        cGBD1.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text));

                        // The rows that carry the article id are deleted before the article row
                        // itself.
                        cGBD1.Cmd.CommandText = "delete from prix_vente where pv_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from j_prix_vente where jpv_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from ref_vetement where rv_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from article_etiquette where ae_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from article_collection where artcol_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from j_article_collection where jartcol_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from prop_vetement where pv_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from j_prop_vetement where jpv_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from stock_article where sa_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from j_stock_article where jsa_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from stock_article_ext where sae_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from j_stock_article_ext where jsae_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from ref_article where ra_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from j_ref_article where jra_art=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        // This deletes the rows where this article is the lot (el_lot), not the
                        // rows where it is an element of a lot.
                        cGBD1.Cmd.CommandText = "delete from elem_lot where el_lot=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from j_elem_lot where jel_lot=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        // The article and j_article rows are deleted last.
                        cGBD1.Cmd.CommandText = "delete from article where art_id=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        cGBD1.Cmd.CommandText = "delete from j_article where jart_id=@art ";
                        cGBD1.Cmd.ExecuteNonQuery();

                        // The success message and the grid refresh happen only after the commit.
                        cGBD1.Trans.Commit();
                        cGBD1.Cmd.Connection.Close();
                        //MAJ BD

                        MessageBox.Show("Supression effectuée avec succès !");

                        //MAJ grid
                        Raz(true);
                    }
                    catch (DbException bd)
                    {
                        // A failure before BeginTransaction leaves Trans null, and one after the
                        // commit leaves it finished: neither is rolled back.
                        if (cGBD1.Trans != null && cGBD1.Trans.Connection != null) cGBD1.Trans.Rollback();
                        cGBD1.Cmd.Connection.Close();
                        // A database error whose text contains "REFERENCE", such as a constraint
                        // from a table not in this list, shows a message instead of being logged.
                        if (bd.ToString().Contains("REFERENCE"))
                        {
                            MessageBox.Show("Une référence existe déjà par rapport à cet article. Vous ne pouvez pas le supprimer !");
                        }
                        else
                        {
                            ClassErreur.Erreur(bd.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Other exceptions are only logged; the finally block still closes the
                        // connection.
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                    }
                    finally
                    {
                        // Runs on every path, after the closes already done in the try and catch
                        // blocks.
                        cGBD1.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the menu design window for the loaded article, passing its id, family, trimmed
        /// label and TTC price. The window becomes an MDI child when this form has an MDI parent.
        /// It is shown modeless, so this form stays usable.
        /// </summary>
        private void ModifMenu()
        {
            try
            {
                if (!Class_parametres._actif)
                {
                    return;
                }

                if (Class_params._degrade)
                {
                    return;
                }

                // An empty id label makes Convert.ToInt32 throw, and the catch logs the error.
                var fenetre = new stocks.article.menu.Form_conception_menu(Convert.ToInt32(id_ultraLabel.Text), Convert.ToInt32(famille_comboBox.SelectedValue), this.libelle_ultraTextEditor.Text.Trim(), Convert.ToDecimal(puvttc_ultraMaskedEdit.Value));

                if (MdiParent != null)
                {
                    fenetre.MdiParent = MdiParent;
                }


                fenetre.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the dimension price window as a modal dialog for the given article id, so the call
        /// returns only once it is closed.
        /// </summary>
        private void PrixDim(int art_id)
        {
            try
            {
                FormPrixDim fenetre = new FormPrixDim(art_id, libelle_ultraTextEditor.Text, true);
                fenetre.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes one stock_article row per stock for the active clothing article, setting the
        /// given reference, all in one transaction. Any other article type stops with a message. A
        /// return after Open still closes the connection through the finally block.
        /// </summary>
        private void MajStock(int ref_id)
        {
            ClassBD cgbd1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (!Class_parametres._actif)
                {
                    return;
                }

                cgbd1.Cmd.Connection.Open();

                // The type is read from the search grid's active row, not from the type combo
                // filled by ChargerFiche.
                if (rech_ultraGrid.ActiveRow.Cells["art_type"].Value.ToString() != "V")
                {
                    MessageBox.Show("Le type est different de vetement on ne traite pas le cas pour l'instant : on ne crée pas de stock rattaché a chaque référence ( maj_stock) !");
                    return;
                }

                cgbd1.Trans = cgbd1.Cmd.Connection.BeginTransaction();
                cgbd1.Cmd.Transaction = cgbd1.Trans;

                bool VetementSansRef = false;
                // A single reference row with no properties in the prop_vet_ref_ref band is enough
                // to switch to inserting new rows; the loop does not stop early.
                foreach (UltraGridRow item in ref_ultraGrid.Rows)
                {
                    if (item.ChildBands["prop_vet_ref_ref"].Rows.Count == 0)
                    {
                        VetementSansRef = true;
                    }
                }
                if (VetementSansRef)
                {
                    // The inserted rows start with a quantity of 0 and a stock value of 0.
                    cgbd1.Cmd.CommandText = "insert into stock_article" +
                        "         (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk) " +
                        " values(@sa_stock,@sa_art,@sa_ref,0,0) ";
                }
                else
                {
                    cgbd1.Cmd.CommandText = "update stock_article set sa_ref=@sa_ref where " +
                                             " sa_stock=@sa_stock and sa_art=@sa_art";
                }

                // @sa_stock starts as DBNull only to create the parameter; the loop sets it for
                // each stock.
                cgbd1.AjouterParam("@sa_stock", DBNull.Value);
                cgbd1.AjouterParam("@sa_art", this.rech_ultraGrid.ActiveRow.Cells["art_id"].Value);
                cgbd1.AjouterParam("@sa_ref", ref_id);

                // Runs the statement once per row of the stock table. For example, 3 stocks give 3
                // inserts or 3 updates, all committed together.
                foreach (DataRow dr in this.gestion_commercialeDataSet1.stock.Rows)
                {
                    cgbd1.Cmd.Parameters["@sa_stock"].Value = dr["stk_id"];
                    cgbd1.Cmd.Parameters["@sa_art"].Value = Convert.ToInt32(this.rech_ultraGrid.ActiveRow.Cells["art_id"].Value);
                    cgbd1.Cmd.ExecuteNonQuery();
                }

                cgbd1.Trans.Commit();
                cgbd1.Cmd.Connection.Close();
            }
            catch (Exception ex)
            {
                // Trans is null when the failure happens before BeginTransaction, for example at
                // Open, and then there is nothing to roll back.
                if (cgbd1.Trans != null)
                {
                    cgbd1.Trans.Rollback();
                }
                cgbd1.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                cgbd1.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Opens the cost-price recalculation window, modeless, for the article in the id label. An
        /// empty label shows a message instead.
        /// </summary>
        private void RecalculDuPrixDeRevient()
        {
            try
            {
                if (id_ultraLabel.Text.Length > 0)
                {
                    BraleZo.GestionCommerciale.caisse.ventes.FormRecalculRevientCarburantStats form = new BraleZo.GestionCommerciale.caisse.ventes.FormRecalculRevientCarburantStats(Convert.ToInt32(id_ultraLabel.Text));
                    form.Show();
                }
                else
                {
                    MessageBox.Show("Vous devez selectionner un article");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
