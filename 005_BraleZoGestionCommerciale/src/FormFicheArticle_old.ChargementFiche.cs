/*
 * Loads the article picked in the search grid into the form, deletes the current article from the
 * database, opens the menu design and dimension-price windows, and creates or re-links per-store
 * stock rows for a reference. ChargerFiche stores the article id in id_ultraLabel and keeps the
 * loaded ClassArticle in the article field. SupprArt, ModifMenu and the image fill later parse
 * that label back to an int, so they expect a load to have happened first. Both database methods
 * open a ClassBD connection, run their statements inside one transaction, and send any error to
 * ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {
        /// <summary>
        /// Fills every control of the form from the active row of rech_ultraGrid, one block per
        /// group of fields. Any exception, such as having no active row, is caught at the end and
        /// logged. Controls already written before the failure keep their new values.
        /// </summary>
        private void ChargerFiche()
        {
            try
            {
                // The nvo and modif flags block a new load while an article is being created or
                // edited, so unsaved input is never overwritten.
                if (nvo == true || modif == true)
                {
                    MessageBox.Show("Il y a un article en cours de création ou de modification !  \n" + 
                                    "Vous ne pouvez pas charger un autre article avant d'avoir validé ou annulé les modifs en cours !");
                }
                else
                {
                    // The grid is reset and input locked only once the load is accepted.
                    ResetGrille();
                    DeBloquerSaisie(false);
                    carb_toolStripDropDownButton3.Visible = false;
                    lot_modif_ultraButton1.Visible = false;

                    // From here on, id_ultraLabel is the current article id as text. Later code
                    // parses it back with Convert.ToInt32, both here and in SupprArt and
                    // ModifMenu.
                    id_ultraLabel.Text = rech_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString();
                    
                    // ART charger le nouvel article 
                    article = new ClassArticle(Convert.ToInt32(id_ultraLabel.Text), null);
                    libelle_ultraTextEditor.Text = article.art_libelle;

                    if (article.art_conditionnement > 0)
                    {
                        // BindingSource.Find returns -1 when no row matches, and a SelectedIndex
                        // of -1 clears the combo selection.
                        conditionnement_comboBox.SelectedIndex = conditionnementBindingSource.Find("cond_id", article.art_conditionnement.ToString().Trim());
                    }
                    // A capacity of zero leaves the editor untouched here.
                    if (article.art_capacite != 0)
                    {
                        capa_ultraMaskedEdit.Text = article.art_capacite.ToString();
                    }

                    // Shows only this article's reference rows in the bound grid; for id 42 the
                    // filter is "ra_art=42".
                    refarticleBindingSource.Filter = "ra_art=" + id_ultraLabel.Text.Trim();
                    // The type combo is cleared and locked before the switch below picks the item
                    // that matches the stored code.
                    type_comboBox.SelectedItem = null;
                    type_comboBox.Enabled = false;

                    // TYPE_FAMILLE              
                    if (article.art_unite != "")
                    {
                        // The unit is looked up only when the article has a unit code; a
                        // non-matching code gives -1 and no selection.
                        unite_comboBox.SelectedIndex = uniteBindingSource.Find("unite_code", article.art_unite.ToString().Trim());
                    }
                    // The family is looked up without a guard, so an unknown family leaves the
                    // combo with no selection.
                    famille_comboBox.SelectedIndex = familleBindingSource.Find("fam_id", article.art_famille.ToString());

                    // The codes are case-sensitive single letters: "P" is pack but "p" is
                    // preparation, "M" is menu but "m" is menu_variable, and "D" is piece_detachee
                    // but "d" is prix_dim. An unknown code shows a message and leaves no type
                    // selected.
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
                            // For fuel, capacity 1 and unit "L" are forced here, overriding
                            // whatever the capacity and unit blocks above just displayed.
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
                        default:
                            MessageBox.Show(" Type " + article.art_type.ToString() + " non prévu ...");
                            type_comboBox.SelectedItem = null;
                            break;
                    }

                    /////  GEST_FOURN 
                    if (article.fournisseur > 0)
                    {
                        // The supplier is selected by id only when it is positive; zero or less
                        // clears the selection.
                        fourn_comboBox1.SelectedIndex = fournisseurBindingSource.Find("fourn_id", article.fournisseur.ToString().Trim());
                    }
                    else
                    {
                        fourn_comboBox1.SelectedItem = null;
                    }

                    // ToShortDateString formats the date with the current culture's short pattern.
                    date_creation_ultraLabel.Text = article.art_date_creation.ToShortDateString();

                    // Only the exact value "O" checks the box; every other value, including an
                    // empty one, unchecks it.
                    if (article.art_actif.ToString() == "O")
                    {
                        actif_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        actif_ultraCheckEditor1.Checked = false;
                    }

                    // CONTROLE (ART INVENTOIRE)
                    if (article.art_controler == "O")
                    {
                        control_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        control_ultraCheckEditor1.Checked = false;
                    }

                    /////  GEST_STOCK 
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
                    // The "N" format uses the current culture's group separator and default number
                    // of decimals. The stock and value labels are parsed back from this text in
                    // the calculation below.
                    stock_ultraLabel.Text = article._art_stk_tot.ToString("N", CultureInfo.CurrentCulture);
                    val_stock_ultraLabel.Text = article.art_valeur_stk.ToString("N", CultureInfo.CurrentCulture);
                    // Index 0 is the "O"/"A" branch chosen above. The literal "0,00" is written
                    // the same way whatever the culture.
                    if (gestion_comboBox.SelectedIndex == 0 && article._art_stk_tot == 0)
                    {
                        // effacement valeur stock : sans stock les valeurs enregistrées ne sont plus cohérentes
                        val_stock_ultraLabel.Text = "0,00";
                    }
                    
                        ray_comboBox1.SelectedValue = article.art_rayon;

                    /////  PUOHT PUVTTC PUTTC 
                    if (article.art_type != "P" && article.art_type != "M")// pour les packs le prix de revient d'un pack ne se calcule que sur 1 ligne pas les lignes composant le pack
                    {
                        // Packs and menus skip this whole block, so their cost, purchase-price and
                        // average-price fields are not written here.
                        coef_transport_ultraMaskedEdit.Text = article.art_coeff_port.ToString();
                        puaht_ultraMaskedEdit.Text = article.art_puaht.ToString();
                        // The cost price is the purchase price times the freight coefficient,
                        // shown with four decimals; for example 10 × 1.05 gives "10.5000".
                        prix_revient_ultraLabel23.Text = (article.art_puaht * article.art_coeff_port).ToString("0.0000");
                        // The non-zero check on stock prevents a division by zero. With stock, the
                        // average is the stock value divided by the quantity, rounded to four
                        // decimals away from zero; for example 150 / 12 gives 12.5000.
                        if (stock_ultraLabel.Text.Trim() != "" && Convert.ToDecimal(stock_ultraLabel.Text) != 0)
                        {
                            pump_ultraLabel.Text = (Math.Round(Convert.ToDecimal(val_stock_ultraLabel.Text.Trim()) / Convert.ToDecimal(stock_ultraLabel.Text), 4, MidpointRounding.AwayFromZero)).ToString("0.0000");
                        }
                        else
                        {
                            // Without stock there is nothing to average, so the cost price is
                            // shown instead.
                            pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
                        }
                    }

                    puvttc_ultraMaskedEdit.Text = article.art_puvttc.ToString();

                    RemplirPrixAgence();

                    // The selected VAT row is read below as a DataRowView for its tva_taux column.
                    // An id with no match leaves SelectedItem null.
                    code_tva_comboBox.SelectedIndex = tVABindingSource.Find("tva_id", article.art_tva.ToString());

                    // "1,0000" stays as the coefficient when every candidate divisor below is
                    // zero.
                    coeff_ultraMaskedEdit.Text = ("1,0000");
                    // The coefficient is the price excluding tax divided by a base price, rounded
                    // to four decimals away from zero. For example, with puvttc 24 and a rate of
                    // 20, 24 / 1.2 = 20; with a base of 16 the coefficient is 1.25. This setting
                    // chooses the purchase price as the base.
                    if (FormParamsDivers.art_coeff_puaht)
                    {
                        // coefficient sur le total puvttc / puaht
                        if (Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0) coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                    }
                    else
                    {
                        // coefficient par famille pump
                        if (Convert.ToDecimal(pump_ultraLabel.Text) != 0) coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(pump_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        else
                        {
                            // coefficient par famille puaht
                            if (Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0) coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            // coefficient par famille prix_revient
                            if (Convert.ToDecimal(prix_revient_ultraLabel23.Text) != 0) coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(prix_revient_ultraLabel23.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                    }


                    /////  EQUIVALENCES
                    ChargerEquivalence(article.art_id);

                    /////  PRIX MINI
                    if (dataSet1.prix_mini.Select("pm_art=" + article.art_id.ToString()).Length > 0)
                    {
                        var drPrixMini = dataSet1.prix_mini.Select("pm_art=" + article.art_id.ToString())[0];
                        prix_mini_ultraMaskedEdit1.Value = drPrixMini["pm_prix"];
                        if (drPrixMini["pm_coeff"].ToString().Trim() != "")
                        {
                            coeff_min_ultraMaskedEdit1.Value = drPrixMini["pm_coeff"];
                        }
                    }
                    else
                    {
                        // With no minimum-price row, both editors are emptied so they don't show
                        // the previous article's values.
                        prix_mini_ultraMaskedEdit1.Value = null;
                        coeff_min_ultraMaskedEdit1.Value = null;
                    }

                    /////  MAJO ECOT SERIE13 GARANTIE REF_FOURN CODE_FOURN PRIX_FOURN TAXE SODA 

                    if (article.art_majoration != 0)
                    {
                        // A zero markup is shown as empty text rather than 0.
                        majo_ultraMaskedEdit1.Value = article.art_majoration;
                    }
                    else
                    {
                        majo_ultraMaskedEdit1.Text = "";
                    }

                    // The eco-tax is always assigned, zero included, unlike the neighbouring
                    // optional fields.
                    eco_taxe_ultraMaskedEdit1.Value = article.art_ecotaxe;

                    if (article.garantie > 0)
                    {
                        // The warranty is written only when positive; zero or less leaves the
                        // editor as it is.
                        garantie_ultraMaskedEdit1.Value = article.garantie;
                    }

                    ref_fourn_ultraTextEditor1.Text = article.ref_fourn;

                    // Loads this article's images into dataSet_stock.image_article, using the id
                    // stored in id_ultraLabel.
                    this.image_articleTableAdapter.FillBy_art(this.dataSet_stock.image_article, Convert.ToInt32(id_ultraLabel.Text));

                    // The supplier price, soda tax, sub-family and category are each applied only
                    // when positive, so a zero value leaves its control unchanged.
                    if (article._prix_fourn > 0)
                    {
                        prix_fourn_ultraTextEditor1.Text = article._prix_fourn.ToString();
                    }
                    if (article._taxe_soda > 0)
                    {
                        taxe_soda_ultraMaskedEdit1.Value = article._taxe_soda;
                    }
                    if (article._sous_famille > 0)
                    {
                        sous_fam_comboBox1.SelectedValue = article._sous_famille;
                    }
                    if (article._categorie > 0)
                    {
                        cat_comboBox2.SelectedValue = article._categorie;
                    }

                    /////  COLIS
                    if (dt_colis.Select("ca_art=" + article.art_id.ToString()).Length > 0)
                    {
                        // The package count comes from the first dt_colis row for this article.
                        colis_ultraMaskedEdit1.Value = Convert.ToInt32(dt_colis.Select("ca_art=" + article.art_id.ToString())[0]["ca_nb"]);
                    }

                    /////  PRIX FOURN 2
                    if (dtPrix2.Select("pa2_art=" + article.art_id.ToString()).Length > 0)
                    {
                        // The second supplier price comes from the first dtPrix2 row for this
                        // article.
                        prix_2_ultraMaskedEdit1.Value = Convert.ToDecimal(dtPrix2.Select("pa2_art=" + article.art_id.ToString())[0]["pa2_prix"]);
                    }

                    /////  PRIX FOURN
                    if (article._puvht != 0)
                    {
                        // A zero price is shown as DBNull, which leaves the editor blank instead
                        // of showing 0.
                        puvht_ultraMaskedEdit1.Value = article._puvht;
                    }
                    else
                    {
                        puvht_ultraMaskedEdit1.Value = DBNull.Value;
                    }

                    // Furniture data come from the first dtMobilier row for this article. When
                    // there is no row, none of these controls is touched.
                    if (dtMobilier.Select("m_art=" + article.art_id.ToString()).Length > 0)
                    {
                        var dr = dtMobilier.Select("m_art=" + article.art_id.ToString())[0];
                        // The furniture eco-contribution is copied only when it is non-blank and
                        // greater than zero.
                        if (dr["m_eco_mobilier"].ToString().Trim() != "" && Convert.ToDecimal(dr["m_eco_mobilier"]) > 0)
                        {
                            ecomeuble_ultraMaskedEdit2.Value=Convert.ToDecimal(dr["m_eco_mobilier"]);
                        }
                        dim_ultraTextEditor1.Text=dr["m_dimensions"].ToString().Trim();
                        materiau_ultraTextEditor1.Text=dr["m_materiau"].ToString().Trim();
                        // ToUpper makes the check accept both "O" and "o".
                        a_monter_ultraCheckEditor1.Checked = dr["m_a_monter_soi_meme"].ToString().ToUpper() == "O";
                        dimAprTransfoultraTextEditor1.Text=dr["m_dimension_apres_transformation"].ToString().Trim();
                        
                        // Each coded field is converted to an int and selected only when its text
                        // is non-blank, because Convert.ToInt32 on an empty string would throw.
                        if (dr["m_specifique"].ToString().Trim().Length > 0)
                        {
                            specifiquecomboBox1.SelectedValue=Convert.ToInt32(dr["m_specifique"]);
                        }
                        if (dr["m_procede_mise_oeuvre"].ToString().Trim().Length > 0)
                        {
                            procedecomboBox2.SelectedValue=Convert.ToInt32(dr["m_procede_mise_oeuvre"]);
                        }
                        if (dr["m_nature_finition"].ToString().Trim().Length > 0)
                        {
                            natureFinitioncomboBox3.SelectedValue=Convert.ToInt32(dr["m_nature_finition"]);
                        }
                        if (dr["m_textile"].ToString().Trim().Length > 0)
                        {
                            textilecomboBox4.SelectedValue=Convert.ToInt32(dr["m_textile"]);
                        }
                        if (dr["m_cuir_animal"].ToString().Trim().Length > 0)
                        {
                            cuirAnimalcomboBox5.SelectedValue=Convert.ToInt32(dr["m_cuir_animal"]);
                        }
                        if (dr["m_cuir_etat_surface"].ToString().Trim().Length > 0)
                        {
                            cuirEtatSurfacecomboBox6.SelectedValue=Convert.ToInt32(dr["m_cuir_etat_surface"]);
                        }
                        if (dr["m_cuir_type_finition"].ToString().Trim().Length > 0)
                        {
                            cuirTypeFinitioncomboBox7.SelectedValue=Convert.ToInt32(dr["m_cuir_type_finition"]);
                        }
                        if (dr["m_style_copie"].ToString().Trim().Length > 0)
                        {
                            styleCopiecomboBox8.SelectedValue=Convert.ToInt32(dr["m_style_copie"]);
                        }
                        if (dr["m_imitation"].ToString().Trim().Length > 0)
                        {
                            imitationcomboBox9.SelectedValue=Convert.ToInt32(dr["m_imitation"]);
                        }

                    }

                    if (dtCodeArtEcomobilier.Select("cae_art=" + article.art_id.ToString()).Length > 0)
                    {
                        var dr = dtCodeArtEcomobilier.Select("cae_art=" + article.art_id.ToString())[0];
                        // The furniture code comes from the first matching dtCodeArtEcomobilier
                        // row for this article.
                        code_ecomobilier_ultraTextEditor1.Text=dr["cae_code"].ToString();
                    }
                    // The brand is selected only when non-zero.
                    if (article.marque != 0) marqueComboBox1.SelectedValue = article.marque;

                    // The multiple and quantity are shown only when the purchase quantity is above
                    // 1; otherwise the controls are left as they are.
                    if (article.achatQté > 1)
                    {
                        achatMultcomboBox1.SelectedItem = article.achatMult;
                        achatQtéultraMaskedEdit1.Value = article.achatQté;
                    }

                }

            }
            catch (Exception ex)
            {
                // The error is logged with the current company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes the article shown on the form, after the user confirms, along with its rows in
        /// the related tables and their j_ counterparts. Every statement runs in one transaction,
        /// so either all deletions are committed or a DbException rolls them back. Nothing happens
        /// in degraded mode.
        /// </summary>
        private void SupprArt()
        {
            try
            {
                if (Class_params._degrade) return;

                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cet article ? \n" +
                                    "Assurez vous qu'i vient d'etre cré et qu'il n'y a pas eu de transfert sinon cela posera \n" +
                                    "des problemes d'incoherance dans les bases de données",
                                    "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Each call builds its own ClassBD from Class_var's database type, catalog,
                    // server and instance.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // The current user is loaded on the same command and transaction before
                        // any deletion runs.
                        ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                        // One @art parameter is added once and reused by every delete statement
                        // below.
                        bd.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text));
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
                        // Here the article id is matched against the lot column, so these are the
                        // rows where this article is the lot.
                        bd.Cmd.CommandText = "delete from elem_lot where el_lot=@art ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from j_elem_lot where jel_lot=@art ";
                        bd.Cmd.ExecuteNonQuery();
                        // The article row itself is deleted only after the rows that refer to it
                        // by article id.
                        bd.Cmd.CommandText = "delete from article where art_id=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_article where jart_id=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Supression effectuée avec succès !");
                        // Raz(true) runs only after a successful commit.
                        Raz(true);
                    }
                    catch (DbException ex)
                    {
                        // The Connection check skips the rollback when the transaction has already
                        // completed, because the transaction's Connection property is null once it
                        // is committed or rolled back.
                        if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        // An error whose text contains "REFERENCE" gets a user message that the
                        // article is still referenced. Any other database error is logged.
                        if (ex.ToString().Contains("REFERENCE"))
                        {
                            MessageBox.Show("Une référence existe déjà par rapport à cet article. Vous ne pouvez pas le supprimer !");
                        }
                        else
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }

                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                    }
                    finally
                    {

                        // The finally block closes the connection on every path, including after
                        // the explicit Close calls above.
                        bd.Cmd.Connection.Close();

                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Opens the menu design form for the current article, passing its id, family, label and
        /// price including tax. Nothing happens in degraded mode.
        /// </summary>
        private void ModifMenu()
        {
            try
            {
                if (Class_params._degrade) return;


                // Convert.ToDecimal turns a null price value into 0, while an empty or non-numeric
                // id or family throws and is logged.
                stocks.article.menu.Form_conception_menu modif_menu = new stocks.article.menu.Form_conception_menu(Convert.ToInt32(id_ultraLabel.Text),
                    Convert.ToInt32(famille_comboBox.SelectedValue), libelle_ultraTextEditor.Text.Trim(), Convert.ToDecimal(puvttc_ultraMaskedEdit.Value));
                // The designer joins this form's MDI parent when there is one and opens
                // non-modally, so this form stays usable.
                if (this.MdiParent != null) modif_menu.MdiParent = this.MdiParent;
                modif_menu.Show();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the dimension-price dialog modally for the given article with the current label,
        /// so the caller waits until it is closed.
        /// </summary>
        private void PrixDim(int art_id)
        {
            try
            {
                stocks.article.FormPrixDim fin = new stocks.article.FormPrixDim(art_id,libelle_ultraTextEditor.Text, true);
                fin.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        
        /// <summary>
        /// For clothing articles only, links the given reference to one stock_article row per store
        /// in the stock table, inside one transaction. Any error rolls back and is logged.
        /// </summary>
        private void MajStock(int ref_id)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                //fonction pour la lors de la creation d'une nouvelle reference cela creer l'ensemble des stocks de tous les magasin pour l'article concerné ces stocks seront nuls jusqu'a une entrée par bon de livraison ou par inventaire
                //affecte a la bonne reference
                bd.Cmd.Connection.Open();
                
                // The connection is already open when this type check returns early; the finally
                // block closes it.
                if (rech_ultraGrid.ActiveRow.Cells["art_type"].Value.ToString() != "V")
                {
                    MessageBox.Show("Le type est different de vetement on ne traite pas le cas pour l'instant : on ne crée pas de stock rattaché a chaque référence ( maj_stock) !");
                    return;
                }

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bool isNouvo = false;

                // If any reference row has no child row in the "prop_vet_ref_ref" band, the whole
                // run inserts new rows instead of updating existing ones.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ref_ultraGrid.Rows)
                {
                    if (ugr.ChildBands["prop_vet_ref_ref"].Rows.Count == 0)
                    {
                        isNouvo=true;
                    }
                }
                 
                if (isNouvo==true)
                {
                    // New rows start with zero quantity and zero value. With three stores, three
                    // rows are inserted for the same article and reference.
                    bd.Cmd.CommandText = "insert into stock_article         (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk)  values(@sa_stock,@sa_art,@sa_ref,0,0) ";
                }
                else
                {
                    // In update mode, the existing row of each store for this article is
                    // re-pointed to ref_id.
                    bd.Cmd.CommandText = "update stock_article set sa_ref=@sa_ref where  sa_stock=@sa_stock and sa_art=@sa_art";
                }
                // The parameters are created once; the loop then sets the store id and the article
                // id, converted to an int, before each execution.
                bd.AjouterParam("@sa_stock", DBNull.Value);
                bd.AjouterParam("@sa_art", rech_ultraGrid.ActiveRow.Cells["art_id"].Value);
                bd.AjouterParam("@sa_ref", ref_id);
                foreach (DataRow r in gestion_commercialeDataSet1.stock.Rows)
                {
                    bd.Cmd.Parameters["@sa_stock"].Value = r["stk_id"];
                    bd.Cmd.Parameters["@sa_art"].Value = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value);
                    bd.Cmd.ExecuteNonQuery();
                }


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
            }
            catch (Exception e)
            {
                // The rollback runs only if the transaction was started, so errors raised before
                // BeginTransaction just close and log.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
