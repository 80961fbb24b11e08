/*
 * Loads one article into the item form, deletes an article, and opens the menu and dimension-price
 * windows for the article currently shown. ChargerFiche takes the article id from the search grid
 * into id_ultraLabel, builds a ClassArticle from it and copies its values into the controls,
 * reading extra data from in-memory tables such as prix_mini, dt_colis, dtPrix2, dtMobilier and
 * dtCodeArtEcomobilier. SupprArt, ModifMenu and PrixDim then read the id, label, family and price
 * from those controls, so they act on whatever ChargerFiche or the user last put there. Errors are
 * caught in each method and passed to ClassErreur.Erreur instead of propagating.
 */
namespace BraleZo.GestionCommerciale
{
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BraleZo;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.Data.Modele;
using BraleZo.Utilisateur;
using BraleZo.Norme;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

    /// <summary>
    /// FormFicheArticle
    /// </summary>
    public partial class FormFicheArticle : System.Windows.Forms.Form
    {
        /// <summary>
        /// Charger la fiche article en cours.
        /// </summary>
        /// <remarks>
        /// Si une création ou modification d'un article est en cours, un message l'indiquera à l'utilisateur.
        /// </remarks>
        private void ChargerFiche()
        {
            try
            {
                // Loading another item while a creation or edit is pending would overwrite the
                // unsaved fields, so the load stops here after warning the user, before the grid
                // reset and the entry lock.
                if (nvo || modif)
                {
                    MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas charger un autre article avant d'avoir validé ou annulé les modifs en cours !");
                    return;
                }

                // The grid is reset and DeBloquerSaisie is called with false before any field is
                // written. The fuel dropdown and the lot-change button are hidden; nothing later
                // in this method shows them again.
                ResetGrille();
                DeBloquerSaisie(false);
                carb_toolStripDropDownButton3.Visible = false;

                lot_modif_ultraButton1.Visible = false;

                // The active row wins over the selection. If the grid has neither, id_ultraLabel
                // keeps its previous text, so the article already shown is reloaded.
                if (rech_ultraGrid.ActiveRow != null)
                {
                    id_ultraLabel.Text = rech_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString();
                }
                else if (rech_ultraGrid.Selected.Rows.Count > 0)
                {
                    id_ultraLabel.Text = rech_ultraGrid.Selected.Rows[0].Cells["art_id"].Value.ToString();
                }

                var calc_stock = calc_stock_fiche_ultraCheckEditor1.Checked;

                // A label that is empty or not numeric makes Convert.ToInt32 throw, and the outer
                // catch reports it with the form only partly filled.
                article = new ClassArticle(Convert.ToInt32(id_ultraLabel.Text), calc_stock, true, (ClassBD)null);

                libelle_ultraTextEditor.Text = article.art_libelle;

                // Zero means no packaging, and the combo is then left untouched.
                // BindingSource.Find returns -1 when no row matches, which clears the selection.
                if (article.art_conditionnement > 0)
                    conditionnement_comboBox.SelectedIndex = conditionnementBindingSource.Find("cond_id", article.art_conditionnement.ToString().Trim());
                if (article.art_capacite != 0)
                    capa_ultraMaskedEdit.Text = Convert.ToString(article.art_capacite);

                // Restricts the reference list to this article's rows, in ascending ra_id order.
                refarticleBindingSource.Filter = "ra_art=" + id_ultraLabel.Text.Trim();
                refarticleBindingSource.Sort = "ra_id asc";
                // The type combo is cleared and disabled before the switch below picks the item
                // matching art_type.
                type_comboBox.SelectedItem = null;
                type_comboBox.Enabled = false;

                if (article.art_unite != "")
                    unite_comboBox.SelectedIndex = uniteBindingSource.Find("unite_code", article.art_unite.ToString().Trim());

                famille_comboBox.SelectedIndex = familleBindingSource.Find("fam_id", article.art_famille.ToString());

                // The code is trimmed, so a blank code of any length falls into the "" case.
                // Matching is case-sensitive: "P" and "p", "M" and "m", "D" and "d", "T" and "t"
                // select different items. An unknown code shows a message and leaves the combo
                // empty.
                switch (article.art_type.ToString().Trim())
                {
                    case "V":
                        type_comboBox.SelectedItem = vetement;
                        break;
                    case "B":
                        type_comboBox.SelectedItem = meuble;
                        break;
                    case "":
                        type_comboBox.SelectedItem = " ";//vide
                        break;
                    case "C":
                        // This case runs after the capacity and unit have been loaded above, so
                        // for type "C" it overrides them with capacity 1 and unit "L".
                        type_comboBox.SelectedItem = carburant;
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
                        type_comboBox.SelectedItem = pneu;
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
                    case "1":
                        type_comboBox.SelectedItem = remboursement;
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
                // A supplier id of zero or less clears the supplier combo instead of searching for
                // it.
                if(article.fournisseur>0)
                    fourn_comboBox1.SelectedIndex = fournisseurBindingSource.Find("fourn_id", article.fournisseur.ToString().Trim());
                else
                    fourn_comboBox1.SelectedItem = null;

                date_creation_ultraLabel.Text = article.art_date_creation.ToShortDateString();

                // Only the exact value "O" ticks the box; any other value, including lowercase,
                // leaves it unticked.
                if (article.art_actif.ToString() == "O")
                    actif_ultraCheckEditor1.Checked = true;
                else
                    actif_ultraCheckEditor1.Checked = false;

                if (article.art_controler == "O")
                    control_ultraCheckEditor1.Checked = true;
                else
                    control_ultraCheckEditor1.Checked = false;

                // Five codes map onto three combo positions: "O" and "A" give 0, "N" and "P" give
                // 1, and "D" gives 2. An unknown code shows a message and falls back to 0. Unlike
                // the type code, this value is not trimmed.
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

                commande_min_ultraMaskedEdit.Text = article.art_unite_commande.ToString();
                stock_min_ultraMaskedEdit.Text = article.art_stock_min.ToString();
                    stock_ultraLabel.Text = article._art_stk_tot.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    val_stock_ultraLabel.Text = article.art_valeur_stk.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                    // Index 0 is what codes "O" and "A" select. For those, a zero total stock
                    // always shows a stock value of "0,00", whatever art_valeur_stk holds.
                    if (gestion_comboBox.SelectedIndex == 0 && article._art_stk_tot == 0)
                        val_stock_ultraLabel.Text = "0,00";
                ray_comboBox1.SelectedValue = article.art_rayon;

                // Pack ("P") and menu ("M") articles skip the purchase-cost fields, so the
                // purchase price, cost price and average cost are not written by this load.
                if (article.art_type != "P" && article.art_type != "M")
                {
                    coef_transport_ultraMaskedEdit.Text = article.art_coeff_port.ToString();
                    puaht_ultraMaskedEdit.Text = article.art_puaht.ToString();

                    // The cost price is the unit purchase price times the transport coefficient.
                    // Example: 5 × 1.1 gives "5.5000".
                    prix_revient_ultraLabel23.Text = (article.art_puaht * article.art_coeff_port).ToString("0.0000");

                    // The average cost is the stock value divided by the stock quantity, rounded
                    // to 4 decimals. Example: value 150 and stock 40 give 3.75, shown as "3.7500".
                    // With zero or blank stock it copies the cost price instead.
                    if (stock_ultraLabel.Text.Trim() != "" && Convert.ToDecimal(stock_ultraLabel.Text) != 0)
                        pump_ultraLabel.Text = Math.Round(Convert.ToDecimal(val_stock_ultraLabel.Text.Trim()) / Convert.ToDecimal(stock_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString("0.0000");
                    else
                        pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
                }

                puvttc_ultraMaskedEdit.Text = article.art_puvttc.ToString();
                // RemplirPrixAgence runs after the selling price has been placed in
                // puvttc_ultraMaskedEdit, and before the VAT code is selected.
                RemplirPrixAgence();
                code_tva_comboBox.SelectedIndex = tVABindingSource.Find("tva_id", article.art_tva.ToString());
                // "1,0000" stays as the coefficient whenever none of the branches below finds a
                // nonzero base price.
                coeff_ultraMaskedEdit.Text = "1,0000";

                // The coefficient is the selling price divided by a base price. With
                // art_coeff_puaht set, the base is always the unit purchase price. Otherwise the
                // base is the average cost when that is nonzero, else the purchase price, then the
                // cost price.
                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_coeff_puaht)
                {
                    if (Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0)
                    {
                        // When the VAT label contains "np" (in any case), the tax-inclusive price
                        // is divided by the base as it is. Otherwise the VAT rate is removed
                        // first. Example: 12 / 1.20 / 5 = 2.0000.
                        if (((DataRowView)this.code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                            coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        else
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + (Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100)) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            // With vente_prix_ht set, the stored price is divided directly by the
                            // base. This overwrites the tax-stripped result computed just above.
                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                }
                else
                {
                    if (Convert.ToDecimal(pump_ultraLabel.Text) != 0)
                    {
                        if (((DataRowView)this.code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                            coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(pump_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        else
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + (Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100)) / Convert.ToDecimal(pump_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text)/Convert.ToDecimal(pump_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                    }
                    else
                    {
                        // Both tests below can run in turn. A nonzero cost price overwrites the
                        // purchase-price result, so the cost price decides whenever it is nonzero.
                        if (Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0)
                        {
                            if (((DataRowView)this.code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            else
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + (Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100)) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                                    coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                        }

                        if (Convert.ToDecimal(prix_revient_ultraLabel23.Text) != 0)
                        {
                            if (((DataRowView)this.code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(prix_revient_ultraLabel23.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            else
                            {
                                coeff_ultraMaskedEdit.Text =Math.Round( Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + (Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100)) / Convert.ToDecimal(prix_revient_ultraLabel23.Text), 4, MidpointRounding.AwayFromZero).ToString();
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                                    coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(prix_revient_ultraLabel23.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                        }
                    }
                }
                // The equivalences are loaded by article id after every price field has been
                // filled.
                ChargerEquivalence(article.art_id);

                // Only the first matching minimum-price row is used. An empty coefficient (DBNull
                // gives "") keeps the coefficient field unchanged, while having no row at all
                // clears both fields.
                if (dataSet1.prix_mini.Select("pm_art=" + article.art_id.ToString()).Length != 0)
                {
                    DataRow rowPrixMini = dataSet1.prix_mini.Select("pm_art=" + article.art_id.ToString())[0];

                    prix_mini_ultraMaskedEdit1.Value = rowPrixMini["pm_prix"];
                    if (rowPrixMini["pm_coeff"].ToString().Trim() != "")
                        coeff_min_ultraMaskedEdit1.Value = rowPrixMini["pm_coeff"];
                }
                else
                {
                    prix_mini_ultraMaskedEdit1.Value = null;
                    coeff_min_ultraMaskedEdit1.Value = null;
                }

                // A zero markup is shown as an empty field rather than 0.
                if (article.art_majoration != 0)
                    majo_ultraMaskedEdit1.Value = article.art_majoration;
                else
                    majo_ultraMaskedEdit1.Text = "";

                eco_taxe_ultraMaskedEdit1.Value = article.art_ecotaxe;

                // The warranty field is written only when the value is positive; otherwise it is
                // not touched by this method.
                if (article.garantie > 0)
                {
                    garantie_ultraMaskedEdit1.Value = article.garantie;
                }

                ref_fourn_ultraTextEditor1.Text = article.ref_fourn;

                // Fills the image table for this article from the database, using the id from the
                // label rather than the loaded article.
                image_articleTableAdapter.FillBy_art(dataSet_stock.image_article,Convert.ToInt32(id_ultraLabel.Text));

                // The supplier price, soda tax, sub-family and category are each set only when
                // positive, so a value of zero leaves its control as it was.
                if (article._prix_fourn > 0)
                    prix_fourn_ultraTextEditor1.Text = article._prix_fourn.ToString();

                if (article._taxe_soda > 0)
                    taxe_soda_ultraMaskedEdit1.Value = article._taxe_soda;

                if (article._sous_famille > 0)
                    sous_fam_comboBox1.SelectedValue = article._sous_famille;

                if (article._categorie > 0)
                    cat_comboBox2.SelectedValue = article._categorie;

                // Takes the parcel count from the first dt_colis row for this article. With no
                // row, the field is left unchanged.
                if (dt_colis.Select(string.Format("ca_art={0}", article.art_id)).Length != 0)
                {
                    colis_ultraMaskedEdit1.Value = Convert.ToInt32(dt_colis.Select("ca_art=" + article.art_id.ToString())[0]["ca_nb"]);
                }

                // Takes the second price from the first dtPrix2 row for this article, and leaves
                // the field unchanged when there is none.
                if (dtPrix2.Select("pa2_art=" + article.art_id.ToString()).Length != 0)
                {
                    prix_2_ultraMaskedEdit1.Value = Convert.ToDecimal(dtPrix2.Select(string.Format("pa2_art={0}", article.art_id))[0]["pa2_prix"]);
                }

                // récup prix
                if (article._puvht != 0)
                    puvht_ultraMaskedEdit1.Value = article._puvht;
                else
                    puvht_ultraMaskedEdit1.Value = System.DBNull.Value;

                // Furniture details come from the first dtMobilier row for this article. Each
                // numeric column is converted only when its text is non-empty, because
                // Convert.ToInt32 or Convert.ToDecimal on DBNull or "" would throw.
                if (dtMobilier.Select("m_art=" + article.art_id.ToString()).Length != 0)
                {
                    DataRow row = dtMobilier.Select("m_art=" + article.art_id.ToString())[0];

                    // The furniture eco-contribution is shown only when it is present and greater
                    // than zero.
                    if (row["m_eco_mobilier"].ToString().Trim() != "" && Convert.ToDecimal(row["m_eco_mobilier"]) > 0)
                        ecomeuble_ultraMaskedEdit2.Value = Convert.ToDecimal(row["m_eco_mobilier"]);

                    dim_ultraTextEditor1.Text = row["m_dimensions"].ToString().Trim();

                    materiau_ultraTextEditor1.Text = row["m_materiau"].ToString().Trim();

                    // The assembly checkbox is ticked only for "O", compared without regard to
                    // case.
                    a_monter_ultraCheckEditor1.Checked = row["m_a_monter_soi_meme"].ToString().ToUpper() == "O";

                    dimAprTransfoultraTextEditor1.Text = row["m_dimension_apres_transformation"].ToString().Trim();

                    if (row["m_specifique"].ToString().Trim().Length > 0)
                        specifiquecomboBox1.SelectedValue = Convert.ToInt32(row["m_specifique"]);

                    if (row["m_procede_mise_oeuvre"].ToString().Trim().Length > 0)
                        procedecomboBox2.SelectedValue = Convert.ToInt32(row["m_procede_mise_oeuvre"]);

                    if (row["m_nature_finition"].ToString().Trim().Length > 0)
                        natureFinitioncomboBox3.SelectedValue = Convert.ToInt32(row["m_nature_finition"]);

                    if (row["m_textile"].ToString().Trim().Length > 0)
                        textilecomboBox4.SelectedValue = Convert.ToInt32(row["m_textile"]);

                    if (row["m_cuir_animal"].ToString().Trim().Length > 0)
                        cuirAnimalcomboBox5.SelectedValue = Convert.ToInt32(row["m_cuir_animal"]);

                    if (row["m_cuir_etat_surface"].ToString().Trim().Length > 0)
                        cuirEtatSurfacecomboBox6.SelectedValue = Convert.ToInt32(row["m_cuir_etat_surface"]);

                    if (row["m_cuir_type_finition"].ToString().Trim().Length > 0)
                        cuirTypeFinitioncomboBox7.SelectedValue = Convert.ToInt32(row["m_cuir_type_finition"]);

                    if (row["m_style_copie"].ToString().Trim().Length > 0)
                        styleCopiecomboBox8.SelectedValue = Convert.ToInt32(row["m_style_copie"]);

                    if (row["m_imitation"].ToString().Trim().Length > 0)
                        imitationcomboBox9.SelectedValue = Convert.ToInt32(row["m_imitation"]);
                }

                // Fills the eco-furniture code from the first matching row. The text box is not
                // cleared when there is none.
                if (dtCodeArtEcomobilier.Select("cae_art=" + article.art_id.ToString()).Length != 0)
                {
                    DataRow rowCode = dtCodeArtEcomobilier.Select("cae_art=" + article.art_id.ToString())[0];

                    code_ecomobilier_ultraTextEditor1.Text = rowCode["cae_code"].ToString();
                }

                // A brand id of 0 means no brand, and the combo is left as it was.
                if(article.marque != 0)
                    marqueComboBox1.SelectedValue = article.marque;

                // The purchase multiple is shown only for quantities above 1. An "x" or "X"
                // operator is displayed as "*".
                if (article.achatQté > 1)
                {
                    if (article.achatMult.ToLower() == "x")
                        achatMultcomboBox1.SelectedItem = "*";
                    else
                        achatMultcomboBox1.SelectedItem = article.achatMult;

                    achatQtéultraMaskedEdit1.Value = article.achatQté;
                }

                url_image_ultraTextEditor1.Text = article.url_image.Trim();


                // A negative creator id is shown as blank; zero and above are shown as the number.
                if (article.util_creation >= 0)
                    util_creation_ultraLabel74.Text = article.util_creation.ToString();
                else
                    util_creation_ultraLabel74.Text = "";

                // Durée moyenne d'approvisionnement
                if (article.duree_approvisionnement_jours > 0)
                    duree_appro_jours_ultraMaskedEdit1.Value = article.duree_approvisionnement_jours;
            }
            catch (Exception ex)
            {
                // Every failure, including a bad id or a VAT combo with no selection, ends here.
                // Controls already filled keep their new values.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SupprArt()
        {
            try
            {
                // The delete is refused silently when Class_parametres._actif is false or
                // Class_params._degrade is true. Nothing is asked or shown.
                if (!BraleZo.ComptaPaye.Class_parametres._actif) return;
                if (Class_params._degrade) return;

                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cet article ? \nAssurez vous qu'il vient d'etre créé et qu'il n'y a pas eu de transfert sinon cela posera \ndes problemes d'incoherance dans les bases de données", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A dedicated connection is built from Class_var's settings, so the deletes
                    // below run inside their own transaction.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    try
                    {
                        // All commands share bd.Cmd with the transaction attached. A failure in
                        // any delete lets the DbException handler roll back everything done so
                        // far.
                        bd.Cmd.Connection.Open();

                        bd.Trans = bd.Cmd.Connection.BeginTransaction();

                        bd.Cmd.Transaction = bd.Trans;

                        // ChargerUtilCour is given the current user id on the same connection and
                        // transaction, before any row is deleted.
                        ClassBD.ChargerUtilCour(bd, Class_user._id);

                        // The parameter is added once and reused by every statement that follows.
                        // Its value comes from the label, so it is the article currently shown.
                        bd.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text.Trim()));

                        // The dependent tables are cleared first, each followed by its "j_"
                        // counterpart. This leaves the article row for the end, once these rows
                        // keyed on it are gone.
                        bd.Cmd.CommandText = "delete from prix_vente where pv_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_prix_vente where jpv_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from ref_vetement where rv_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from article_etiquette where ae_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from article_collection where artcol_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_article_collection where jartcol_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from prop_vetement where pv_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_prop_vetement where jpv_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from stock_article where sa_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_stock_article where jsa_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from stock_article_ext where sae_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_stock_article_ext where jsae_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from ref_article where ra_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_ref_article where jra_art=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        // composition des lots

                        bd.Cmd.CommandText = "delete from elem_lot where el_lot=@art ";
                        // Only lots whose el_lot is this article are removed here. Rows where the
                        // article appears as a component are not deleted by these statements.
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_elem_lot where jel_lot=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        // The article row is deleted last. If another table still references it,
                        // the database error is handled by the DbException branch below.
                        bd.Cmd.CommandText = "delete from article where art_id=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_article where jart_id=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        // Nothing is kept until this commit. The success message and the form
                        // reset only run when the commit succeeds.
                        bd.Trans.Commit();

                        bd.Cmd.Connection.Close();

                        MessageBox.Show("Supression effectuée avec succès !");

                        // Raz(true) is called once the article no longer exists.
                        Raz(true);
                    }
                    catch (DbException bdex)
                    {
                        // After a commit or rollback the transaction's Connection is null, so this
                        // check stops a second rollback of a completed transaction.
                        if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();

                        bd.Cmd.Connection.Close();

                        // A database error whose text contains "REFERENCE" is shown as "the
                        // article is still referenced". Every other database error goes to
                        // ClassErreur.
                        if (bdex.ToString().Contains("REFERENCE"))
                        {
                            MessageBox.Show("Une référence existe déjà par rapport à cet article. Vous ne pouvez pas le supprimer !");
                        }
                        else
                            ClassErreur.Erreur(bdex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                    }
                    finally
                    {
                        // Closing an already closed connection has no effect, so the repeated
                        // Close calls on both paths are harmless.
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ModifMenu()
        {
            try
            {
                // The same two parameter checks as for deletion block the menu designer silently.
                if (!BraleZo.ComptaPaye.Class_parametres._actif) return;
                if (Class_params._degrade) return;

                // The designer gets the id, family, trimmed label and selling price from the
                // form's controls. A null price value converts to 0, and a non-numeric id or
                // family throws and is reported below.
                BraleZo.GestionCommerciale.stocks.article.menu.Form_conception_menu frm = new BraleZo.GestionCommerciale.stocks.article.menu.Form_conception_menu(
                    Convert.ToInt32(id_ultraLabel.Text), Convert.ToInt32(famille_comboBox.SelectedValue), libelle_ultraTextEditor.Text.Trim(), Convert.ToDecimal(puvttc_ultraMaskedEdit.Value));

                // The designer becomes an MDI child only when this form is one itself. It is
                // opened without blocking, so this form stays usable.
                if (MdiParent != null)
                    frm.MdiParent = MdiParent;
                frm.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PrixDim(int art_id)
        {
            try
            {
                // Unlike ModifMenu, this takes the article id as an argument and opens the
                // dimension-price window modally. Control returns here only after that window
                // closes.
                BraleZo.GestionCommerciale.stocks.article.FormPrixDim frm = new BraleZo.GestionCommerciale.stocks.article.FormPrixDim(art_id, libelle_ultraTextEditor.Text, true);

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
