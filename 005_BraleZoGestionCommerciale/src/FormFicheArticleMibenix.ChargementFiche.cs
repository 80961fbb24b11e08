/*
 * Loads the article selected in the search grid into the form's editors, and provides the actions
 * run on the loaded article: deleting it with its dependent rows, attaching stock rows to a
 * reference, and opening helper forms for menu design, dimension prices and cost recalculation.
 * ChargerFiche stores the article id in id_ultraLabel, and the other methods read it back from
 * there, so they act on whatever record was loaded last. ChargerFiche builds a ClassArticle,
 * copies its fields into the controls, then derives the weighted average cost and the margin
 * coefficient from the label and editor texts it has just written. SupprArt and ModifMenu return
 * early when Class_parametres._actif is false or Class_params._degrade is true, and MajStock
 * checks only _actif. The database methods run their statements through one ClassBD command and
 * transaction, roll back on failure and close the connection in finally.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System.Data.SqlClient;
using BraleZo.Printings;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : Form
    {
        #region "Procedures"
        /*******************************************************/
        void ChargerFiche()
        {
            // Any exception, such as a missing active row or a failed conversion, is passed to
            // ClassErreur, and the form keeps only the fields set before the failure.
            try
            {
                // A pending creation or modification blocks loading another record, before the
                // grid reset and input lock.
                if ((nvo || modif))
                {
                    MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas charger un autre article avant d'avoir validé ou annulé les modifs en cours !");
                    return;
                }
                ResetGrille();
                DeBloquerSaisie(false);
                lot_modif_ultraButton1.Visible = false;
                // The id is taken from the active row of the search grid and kept as label text.
                // SupprArt, ModifMenu and RecalculDuPrixDeRevient later parse it back to find the
                // current article.
                id_ultraLabel.Text = rech_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString();
                article = new ClassArticle(Convert.ToInt32(id_ultraLabel.Text));
                libelle_ultraTextEditor.Text = article.art_libelle;
                // Limits the reference binding source to this article's rows, in ascending ra_id
                // order.
                refarticleBindingSource.Filter = "ra_art=" + id_ultraLabel.Text.Trim();
                refarticleBindingSource.Sort = "ra_id asc";
                // The type selection is cleared first, so an unmapped type code in the switch
                // below leaves nothing selected.
                type_comboBox.SelectedItem = null;
                type_comboBox.Enabled = false;

                // BindingSource.Find returns -1 when no family row has this fam_id, and that
                // clears the combo selection.
                famille_comboBox.SelectedIndex = familleBindingSource.Find("fam_id", article.art_famille.ToString());
                // The code is trimmed so that a blank value reaches the first case. Lowercase "t"
                // and uppercase "T" are separate cases that select different transport-cost items.
                switch (article.art_type.ToString().Trim())
                {
                    case "":
                        type_comboBox.SelectedItem = " ";
                        break;
                    case "P":
                        type_comboBox.SelectedItem = pack;
                        break;
                    case "M":
                        type_comboBox.SelectedItem = menu;
                        break;
                    case "R":
                        type_comboBox.SelectedItem = recette;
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

                // The supplier is looked up only for a positive id. Zero or a negative id clears
                // the selection.
                if (article.fournisseur > 0)
                {
                    fourn_comboBox1.SelectedIndex = fournisseurBindingSource.Find("fourn_id", article.fournisseur.ToString().Trim());
                }
                else
                {
                    fourn_comboBox1.SelectedItem = null;
                }

                date_creation_ultraLabel.Text = article.art_date_creation.ToShortDateString();

                // Only the exact value "O" checks the box. Any other value, including a blank,
                // unchecks it.
                if (article.art_actif.ToString() == "O")
                {
                    actif_ultraCheckEditor1.Checked = true;
                }
                else
                {
                    actif_ultraCheckEditor1.Checked = false;
                }

                if (article.art_controler == "O")
                {
                    control_ultraCheckEditor1.Checked = true;
                }
                else
                {
                    control_ultraCheckEditor1.Checked = false;
                }

                // Several codes share a combo entry: O and A select index 0, N and P select index
                // 1, and D selects index 2. Unknown codes show a message and fall back to index 0.
                // Index 0 also controls the zero-stock override a few lines below.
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
                // The "N" format uses the current culture's separators. The label texts are parsed
                // back with Convert.ToDecimal under the same culture when the average cost is
                // computed.
                stock_ultraLabel.Text = article._art_stk_tot.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                val_stock_ultraLabel.Text = article.art_valeur_stk.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // In management mode 0 with no stock, the displayed value is forced to "0,00",
                // whatever value is stored.
                if ((gestion_comboBox.SelectedIndex == 0) && (article._art_stk_tot == 0))
                {
                    val_stock_ultraLabel.Text = "0,00";
                }
                ray_comboBox1.SelectedValue = article.art_rayon;
                // Packs and menus skip the cost fields. The purchase price, cost price and average
                // cost editors then keep their previous text, and the coefficient block below
                // still reads them.
                if ((article.art_type != "P") && (article.art_type != "M"))
                {
                    coef_transport_ultraMaskedEdit.Text = article.art_coeff_port.ToString();
                    puaht_ultraMaskedEdit.Text = article.art_puaht.ToString();
                    // Cost price is the purchase price times the transport coefficient, shown with
                    // four decimals. For example, 10 × 1.2 gives 12.0000.
                    prix_revient_ultraLabel23.Text = (article.art_puaht * article.art_coeff_port).ToString("0.0000");
                    // The weighted average cost is stock value divided by stock quantity, rounded
                    // to 4 places away from zero. For example, 150 / 12 gives 12.5000. With a
                    // blank or zero stock it falls back to the cost price.
                    if (stock_ultraLabel.Text.Trim() != "" && (Convert.ToDecimal(stock_ultraLabel.Text) != 0))
                    {
                        pump_ultraLabel.Text = Math.Round(Convert.ToDecimal(val_stock_ultraLabel.Text.Trim()) / Convert.ToDecimal(stock_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString("0.0000");
                    }
                    else
                    {
                        pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
                    }
                }

                puvttc_ultraMaskedEdit.Text = article.art_puvttc.ToString();
                code_tva_comboBox.SelectedIndex = tVABindingSource.Find("tva_id", article.art_tva.ToString());

                #region Calcul Coeff Marque
                // The coefficient defaults to 1,0000 and keeps that value when the divisor chosen
                // below is zero.
                coeff_ultraMaskedEdit.Text = "1,0000";
                // This setting decides which cost the selling price is measured against. If it is
                // set, the purchase price is used. Otherwise the average cost is used, with the
                // purchase price and the cost price as fallbacks.
                if (societe_parametres.FormParamsDivers.art_coeff_puaht)
                {
                    // A VAT label containing "np" uses the selling price as is. Any other label
                    // first removes VAT with 1 + rate/100. For example, 24 / 1.2 / 10 gives a
                    // coefficient of 2. Every branch reads the selected VAT row, so a VAT id that
                    // Find could not match fails the cast and stops the load.
                    if (Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0)
                        if (((DataRowView)code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                }
                else
                {
                    // This path uses the average cost computed above when it is non-zero.
                    if (Convert.ToDecimal(pump_ultraLabel.Text) != 0)
                        if (((DataRowView)code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (Convert.ToDecimal(pump_ultraLabel.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                        else
                        {
                            coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(pump_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString();
                        }
                    else
                    {
                        // When the average cost is zero, the coefficient is computed from the
                        // purchase price.
                        if (Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0)
                            if (((DataRowView)code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                            else
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                        // This runs after the purchase-price branch, so a non-zero cost price
                        // overwrites the coefficient set just before.
                        if (Convert.ToDecimal(prix_revient_ultraLabel23.Text) != 0)
                            if (((DataRowView)code_tva_comboBox.SelectedItem)["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (Convert.ToDecimal(prix_revient_ultraLabel23.Text)), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                            else
                            {
                                coeff_ultraMaskedEdit.Text = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + Convert.ToDecimal(((DataRowView)code_tva_comboBox.SelectedItem)["tva_taux"]) / 100) / Convert.ToDecimal(prix_revient_ultraLabel23.Text), 4, MidpointRounding.AwayFromZero).ToString();
                            }
                    }
                }
                #endregion

                // Only "I" marks the article as imported. Every other value selects local.
                if (article.import_local == "I")
                {
                    import_radioButton1.Checked = true;
                }
                else
                {
                    local_radioButton1.Checked = true;
                }
                // Only the first minimum-price row for the article is used. Its coefficient is
                // copied only when non-blank, and otherwise that editor is left as it was.
                if (dataSet1.prix_mini.Select("pm_art=" + article.art_id).Length > 0)
                {
                    DataRow r = dataSet1.prix_mini.Select("pm_art=" + article.art_id)[0];
                    prix_mini_ultraMaskedEdit1.Value = r["pm_prix"];
                    if (r["pm_coeff"].ToString().Trim() != "")
                    {
                        coeff_min_ultraMaskedEdit1.Value = r["pm_coeff"];
                    }
                }
                else
                {
                    prix_mini_ultraMaskedEdit1.Value = null;
                    coeff_min_ultraMaskedEdit1.Value = null;
                }
                // A zero markup is shown as an empty editor instead of 0.
                if (article.art_majoration != 0)
                {
                    majo_ultraMaskedEdit1.Value = article.art_majoration;
                }
                else
                {
                    majo_ultraMaskedEdit1.Text = "";
                }
                eco_taxe_ultraMaskedEdit1.Value = article.art_ecotaxe;
                // The warranty, supplier price, soda tax, subfamily, parcel count and second price
                // below are written only when positive or found. When they are not, this method
                // leaves those editors untouched.
                if (article.garantie > 0)
                {
                    garantie_ultraMaskedEdit1.Value = article.garantie;
                }
                ref_fourn_ultraTextEditor1.Text = article.ref_fourn;
                // Refills the image table with this article's rows only.
                image_articleTableAdapter.FillBy_art(dataSet_stock.image_article, Convert.ToInt32(id_ultraLabel.Text));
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

                // The in-memory parcel and second-price tables are searched by article id, and the
                // first match supplies the value.
                if (dt_colis.Select("ca_art=" + article.art_id).Length > 0)
                {
                    colis_ultraMaskedEdit1.Value = Convert.ToInt32(dt_colis.Select("ca_art=" + article.art_id)[0]["ca_nb"]);
                }

                if (dtPrix2.Select("pa2_art=" + article.art_id).Length > 0)
                {
                    prix_2_ultraMaskedEdit1.Value = Convert.ToDecimal(dtPrix2.Select("pa2_art=" + article.art_id)[0]["pa2_prix"]);
                }

                // DBNull leaves the editor empty rather than showing a zero price.
                if (article._puvht != 0)
                {
                    puvht_ultraMaskedEdit1.Value = article._puvht;
                }
                else
                {
                    puvht_ultraMaskedEdit1.Value = DBNull.Value;
                }

                // The purchase multiple is shown only for quantities above 1. An "x" in either
                // case is displayed as "*".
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

                fin_de_vie_checkBox1.Checked = article.fin_de_vie;
                vendable_checkBox1.Checked = article.Vendable;
                tva_fix_checkBox1.Checked = article.Tva_fix;

                mibenix_ref_ultraTextEditor1.Text = article.mibenix_ref;
                mibenix_hts_ultraTextEditor1.Text = article.mibenix_hts_code;
                mibenix_poids_ultraMaskedEdit1.Value = article.mibenix_poids_reel;
                mibenix_lib_ultraTextEditor2.Text = article.mibenix_libelle;
                mibenix_tax_duty_comboBox1.Text = article.mibenix_tax_duty.ToString();
                mibenix_couleur_comboBox1.SelectedValue = article.mibenix_couleur_code;
                mibenix_puvht_ultraMaskedEdit2.Value = article.mibenix_puvht;
                //article liste_code_hts
                foreach (Code_hts_pays cpays in article.liste_code_hts)
                {
                    UltraDataRow row = code_hts_ultraDataSource3.Rows.Add();
                    row["pays_id"] = cpays._pays_id;
                    row["pays_libelle"] = cpays._pays_libelle;
                    row["code_hts"] = cpays._code_hts;
                }

                // The colisage, volume and parcel quantity fields are set when positive and
                // blanked otherwise.
                if (article.colisage_id > 0)
                {
                    colisage_comboBox1.SelectedValue = article.colisage_id;
                }
                else
                {
                    colisage_comboBox1.SelectedItem = null;

                }
                if (article.mibenix_volume > 0)
                {
                    volume_ultraMaskedEdit1.Value = article.mibenix_volume;

                }
                else
                {
                    volume_ultraMaskedEdit1.Text = "";
                }

                if (article.mibenix_qty_colis > 0)
                {
                    qty_colis_ultraMaskedEdit1.Value = article.mibenix_qty_colis;
                }
                else
                {
                    qty_colis_ultraMaskedEdit1.Text = "";
                }

                if (article.mibenix_qte_colis > 0)
                {
                    qte_colis_ultraMaskedEdit1.Value = article.mibenix_qte_colis;
                }
                else
                {
                    qte_colis_ultraMaskedEdit1.Text = "";
                }

            }
            catch (Exception ex)
            {
                // Errors are reported with the current company name and the Program.maj value.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /*******************************************************/
        void SupprArt()
        {
            try
            {
                // Deletion silently does nothing unless the parameters are active and degraded
                // mode is off.
                if (!Class_parametres._actif)
                {
                    return;
                }
                if (Class_params._degrade)
                {
                    return;
                }
                // Only an explicit Yes continues.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cet article ? \nAssurez vous qu'il vient d'etre créé et qu'il n'y a pas eu de transfert sinon cela posera \ndes problemes d'incoherance dans les bases de données", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // Runs with the current user id on the same command, after the transaction
                        // is attached, so it happens before any delete.
                        BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                        // One @art parameter serves every statement, because only CommandText
                        // changes between executions.
                        bd.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text));
                        // Each dependent table is cleared along with its j_ counterpart. The
                        // article and j_article rows are deleted last, inside the same
                        // transaction, so a failure at any step undoes all of them.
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
                        // elem_lot rows are matched on the lot column, which removes the entries
                        // where this article is the lot.
                        bd.Cmd.CommandText = "delete from elem_lot where el_lot=@art ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from j_elem_lot where jel_lot=@art ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from article where art_id=@art ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from j_article where jart_id=@art ";
                        bd.Cmd.ExecuteNonQuery();
                        // After the commit, Raz(true) runs only on success.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Supression effectuée avec succès !");
                        Raz(true);
                    }
                    catch (System.Data.Common.DbException ex)
                    {
                        // The rollback runs only while the transaction is still bound to a
                        // connection. After a commit or rollback, Connection is null.
                        if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        // A database error whose text contains "REFERENCE", as SQL Server reports
                        // a foreign-key conflict, gets a user-facing message instead of the error
                        // report.
                        if (ex.ToString().Contains("REFERENCE"))
                        {
                            MessageBox.Show("Une référence existe déjà par rapport à cet article. Vous ne pouvez pas le supprimer !");
                        }
                        else
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Other exceptions are reported without an explicit rollback. The finally
                        // block still closes the connection.
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                    }
                    finally
                    {
                        // The connection is closed here on every path. A success or database error
                        // has already closed it, and a second Close on a closed connection does
                        // nothing.
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void ModifMenu()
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
                // The menu designer receives the id, family, label and selling price from the
                // current editors. A blank price value makes Convert.ToDecimal return 0, and a
                // non-numeric one throws and is reported below.
                stocks.article.menu.Form_conception_menu form = new stocks.article.menu.Form_conception_menu(Convert.ToInt32(id_ultraLabel.Text), Convert.ToInt32(famille_comboBox.SelectedValue), libelle_ultraTextEditor.Text.Trim(), Convert.ToDecimal(puvttc_ultraMaskedEdit.Value));
                // The designer opens as a sibling MDI child when this form is itself an MDI child.
                if (MdiParent != null)
                {
                    form.MdiParent = MdiParent;
                }
                form.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void PrixDim(int art_id)
        {
            try
            {
                // The dimension price dialog is modal, so this form waits until it closes.
                stocks.article.FormPrixDim form = new stocks.article.FormPrixDim(art_id, libelle_ultraTextEditor.Text, true);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void MajStock(int ref_id)
        {
            // The ClassBD is created before the try, so that the catch and finally blocks can roll
            // back and close it.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (!Class_parametres._actif)
                {
                    return;
                }

                bd.Cmd.Connection.Open();

                // Only articles whose search-grid type is "V" get stock rows per reference. The
                // early return happens after the connection opens, and finally closes it.
                if (rech_ultraGrid.ActiveRow.Cells["art_type"].Value.ToString() != "V")
                {
                    MessageBox.Show("Le type est different de vetement on ne traite pas le cas pour l'instant : on ne crée pas de stock rattaché a chaque référence ( maj_stock) !");
                    return;
                }

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // Creation becomes true if any reference row has no child rows in the
                // prop_vet_ref_ref band. Then every stock gets a new row with zero quantity and
                // value. Otherwise the existing rows get their reference updated.
                bool Creation = false;
                foreach (UltraGridRow row in ref_ultraGrid.Rows)
                {
                    if ((row.ChildBands["prop_vet_ref_ref"].Rows.Count) == 0)
                    {
                        Creation = true;
                    }
                }
                if (Creation)
                {
                    bd.Cmd.CommandText = "insert into stock_article " + "        (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk)  values(@sa_stock,@sa_art,@sa_ref,0,0) ";
                }
                else
                {
                    bd.Cmd.CommandText = "update stock_article set sa_ref=@sa_ref where  sa_stock=@sa_stock and sa_art=@sa_art";
                }
                // The parameters are added once. The loop only changes their values, running one
                // statement per stock in gestion_commercialeDataSet1.stock.
                bd.AjouterParam("@sa_stock", DBNull.Value);
                bd.AjouterParam("@sa_art", rech_ultraGrid.ActiveRow.Cells["art_id"].Value);
                bd.AjouterParam("@sa_ref", ref_id);

                foreach (DataRow row in gestion_commercialeDataSet1.stock.Rows)
                {
                    bd.Cmd.Parameters["@sa_stock"].Value = row["stk_id"];
                    // This overwrites the initial parameter value with the integer-converted
                    // article id on every iteration.
                    bd.Cmd.Parameters["@sa_art"].Value = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return;
            }
            catch (Exception ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        void RecalculDuPrixDeRevient()
        {
            try
            {
                // An empty id label means no article is loaded, so the user is asked to select one
                // first.
                if (id_ultraLabel.Text.Length > 0)
                {
                    // The cost-recalculation form opens non-modally for the loaded article id.
                    caisse.ventes.FormRecalculRevientCarburantStats form = new caisse.ventes.FormRecalculRevientCarburantStats(Convert.ToInt32(id_ultraLabel.Text));
                    form.Show();
                }
                else
                {
                    MessageBox.Show("Vous devez selectionner un article");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
