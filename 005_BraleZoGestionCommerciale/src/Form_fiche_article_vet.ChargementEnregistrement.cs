/*
 * Loads the article selected in the search grid into the form, deletes an article, creates or
 * relinks per-location stock rows, and saves the form's contents. Charger_fiche builds a
 * ClassArticle from the active search row and copies its fields into the controls, deriving cost
 * price, weighted average price and selling coefficient along the way. The id it writes into
 * id_ultraLabel is the one that suppr_art deletes and that the image query reuses. suppr_art and
 * maj_stock each open their own ClassBD connection and run all their statements in one
 * transaction. Enregistrer validates the form through verifications, saves the result, and for a
 * new article may open the size/colour grid dialog, removing the article again if that dialog is
 * not confirmed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using BraleZo.BD;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinGrid;
using System.Globalization;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye;
using Infragistics.Shared;
using Infragistics.Win.UltraWinChart;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Syncfusion.Windows.Forms.Grid;

namespace BraleZo.GestionCommerciale {
    public partial class Form_fiche_article_vet : System.Windows.Forms.Form {

        /// <summary>
        ///   Chargement de la fiche sélectionnée à l'écran
        /// </summary>
        void Charger_fiche() {
            // Any exception in the load is logged through ClassErreur with the current company
            // name and Program.maj. Controls set before the failure keep their new values, so the
            // form can be left partly filled.
            try {


                // A pending creation or edit blocks loading, before reset_grille clears the grid.
                if(nvo || modif) {

                    MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas charger un autre article avant d'avoir validé ou annulé les modifs en cours !");
                    return;
                }
                reset_grille();
                lot_modif_ultraButton1.Visible = false;
                // The article id comes from the active row of the search grid and is kept as label
                // text. Later steps parse it back with Convert.ToInt32, and suppr_art reads it the
                // same way.
                id_ultraLabel.Text = rech_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString();
                // _affiche_stock is passed through so the stock figures used further down are
                // loaded only when stock display is on.
                article = new ClassArticle(Convert.ToInt32(id_ultraLabel.Text), _affiche_stock, null);
                libelle_ultraTextEditor.Text = article.art_libelle;             
                // Restricts the reference binding source to this article's rows by filtering on
                // ra_art.
                refarticleBindingSource.Filter = "ra_art=" + id_ultraLabel.Text.Trim();
                type_comboBox.SelectedItem = null;
                // After a load the type is shown but the combo is disabled, so it cannot be
                // changed from here.
                type_comboBox.Enabled = false;
                // Maps the stored one-letter type code to a combo item. Case matters: lowercase o,
                // i and n are separate types from any uppercase code, and an empty code selects
                // the " " item. An unknown code shows a message, clears the selection and lets
                // loading continue.
                switch(article.art_type.ToString().Trim()) {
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
                        type_comboBox.SelectedItem = carburant;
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
                    default:
                        MessageBox.Show(" Type " + article.art_type.ToString() + " non prévu ...");
                        type_comboBox.SelectedItem = null;
                        break;
                }
                // BindingSource.Find returns -1 when no row matches, and setting SelectedIndex to
                // -1 leaves the combo with no selection.
                famille_comboBox.SelectedIndex = familleBindingSource.Find("fam_id", article.art_famille.ToString());
                // A supplier id of zero or less clears the supplier combo instead of searching for
                // it.
                if(article.fournisseur > 0) {
                    fourn_comboBox1.SelectedIndex = fournisseurBindingSource.Find("fourn_id", article.fournisseur.ToString().Trim());
                } else {
                    fourn_comboBox1.SelectedItem = null;
                }
                // Sub-family, category, collection and supplier price are assigned only when
                // positive. Otherwise these controls are not touched here and keep whatever value
                // they already had.
                if(article._sous_famille > 0) {
                    sous_fam_comboBox1.SelectedValue = article._sous_famille;
                }
                if(article._categorie > 0) {
                    cat_comboBox1.SelectedValue = article._categorie;
                }
                if(article._collection > 0) {
                    collection_comboBox2.SelectedValue = article._collection;
                }
                if(article._prix_fourn > 0) {
                    pua_fourn_ultraMaskedEdit1.Value = article._prix_fourn;
                }
                date_creation_ultraLabel.Text = article.art_date_creation.ToShortDateString();
                // Only the exact value "O" checks the box; any other value, including lowercase,
                // unchecks it.
                if(article.art_actif.ToString() == "O") {
                    actif_ultraCheckEditor1.Checked = true;
                } else {
                    actif_ultraCheckEditor1.Checked = false;
                }
                if(article.art_controler == "O") {
                    control_ultraCheckEditor1.Checked = true;
                } else {
                    control_ultraCheckEditor1.Checked = false;
                }

                // Maps the management code to combo positions: O and A select index 0, N and P
                // select index 1, D selects index 2. An unknown code is reported and falls back to
                // index 0.
                switch(article.art_code_gestion.ToString()) {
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
                // When stock display is off, these two labels are not refreshed. The
                // weighted-price calculation below then reads whatever text they already hold.
                if(_affiche_stock) {
                    stock_ultraLabel.Text = article._art_stk_tot.ToString("N", CultureInfo.CurrentCulture); // 2 caractères après la virgule
                    val_stock_ultraLabel.Text = article.art_valeur_stk.ToString("N",
                    CultureInfo.CurrentCulture); // 2 caractères après la virgule
                }
                // Index 0 with a total stock of exactly zero forces the stock value text to
                // "0,00", whatever value was loaded.
                if(gestion_comboBox.SelectedIndex == 0 && article._art_stk_tot == 0) {
                    val_stock_ultraLabel.Text = "0,00";
                }
                ray_comboBox1.SelectedValue = article.art_rayon; ;
                coef_transport_ultraMaskedEdit.Text = article.art_coeff_port.ToString();
                puaht_ultraMaskedEdit.Text = article.art_puaht.ToString();
                // Cost price is purchase price times transport coefficient, shown with four
                // decimals. For example, 10 × 1.05 gives "10.5000".
                prix_revient_ultraLabel23.Text = (article.art_puaht * article.art_coeff_port).ToString("0.0000");

                // The weighted average price is stock value divided by stock quantity, rounded to
                // 4 places away from zero. For example, a value of 125 over a stock of 8 gives
                // 15.6250. An empty or zero stock falls back to the cost price text.
                if(stock_ultraLabel.Text.Trim() != "" && Convert.ToDecimal(stock_ultraLabel.Text) != 0) {
                    pump_ultraLabel.Text = Math.Round(Convert.ToDecimal(val_stock_ultraLabel.Text.Trim()) / Convert.ToDecimal(stock_ultraLabel.Text), 4, MidpointRounding.AwayFromZero).ToString("0.0000");
                } else {  // Si pas de stock je met le prix de revient sans rentrer dans des histoires de valeur de stock d'ouvertures ....// 
                    pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
                }

                puvttc_ultraMaskedEdit.Text = article.art_puvttc.ToString();
                // remplir_prix_agence runs after the TTC price is in place and before the VAT code
                // is selected.
                remplir_prix_agence();
                code_tva_comboBox.SelectedIndex = tVABindingSource.Find("tva_id", article.art_tva.ToString());
                // The coefficient is the net price, TTC / (1 + rate/100), divided by a base price
                // and rounded to 4 places. For example, TTC 24 at 20% gives 20, and over a
                // weighted price of 10 gives 2.0000. When no base is non-zero it stays at
                // "1,0000".
                coeff_ultraMaskedEdit.Text = "1,0000";
                if(Convert.ToDecimal(pump_ultraLabel.Text) != 0) {
                    coeff_ultraMaskedEdit.Text = (Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + (Convert.ToDecimal((code_tva_comboBox.SelectedItem as System.Data.DataRowView)["tva_taux"])) / 100) /
                    Convert.ToDecimal(pump_ultraLabel.Text), 4, MidpointRounding.AwayFromZero)).ToString();
                } else {
                    // With a zero weighted price, the purchase price is tried first. The following
                    // test is a separate if rather than an else, so a non-zero cost price
                    // overwrites that result.
                    if(Convert.ToDecimal(puaht_ultraMaskedEdit.Text) != 0) {
                        coeff_ultraMaskedEdit.Text = (Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + (Convert.ToDecimal((code_tva_comboBox.SelectedItem as System.Data.DataRowView)["tva_taux"])) / 100) /
                         Convert.ToDecimal(puaht_ultraMaskedEdit.Text), 4, MidpointRounding.AwayFromZero)).ToString();
                    } if(Convert.ToDecimal(prix_revient_ultraLabel23.Text) != 0) {
                        coeff_ultraMaskedEdit.Text = (Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Text) / (1 + (Convert.ToDecimal((code_tva_comboBox.SelectedItem as System.Data.DataRowView)["tva_taux"])) / 100) /
                         Convert.ToDecimal(prix_revient_ultraLabel23.Text), 4, MidpointRounding.AwayFromZero)).ToString();
                    }
                }

                // Only the first prix_mini row found for the article is used. Its coefficient is
                // copied only when the stored value is not blank, and when there is no row both
                // fields are cleared.
                if(dataSet1.prix_mini.Select("pm_art=" + article.art_id.ToString()).Length > 0) {
                    DataRow row_mini = dataSet1.prix_mini.Select("pm_art=" + article.art_id.ToString())[0];

                    prix_mini_ultraMaskedEdit1.Value = row_mini["pm_prix"];
                    if(row_mini["pm_coeff"].ToString().Trim() != "") {
                        coeff_min_ultraMaskedEdit1.Value = row_mini["pm_coeff"];
                    }
                } else {
                    prix_mini_ultraMaskedEdit1.Value = null;
                    coeff_min_ultraMaskedEdit1.Value = null;
                }
                // A majoration of zero is shown as an empty field rather than 0.
                if(article.art_majoration != 0) {
                    majo_ultraMaskedEdit1.Value = article.art_majoration;
                } else {
                    majo_ultraMaskedEdit1.Text = "";
                }
                eco_taxe_ultraMaskedEdit1.Value = article.art_ecotaxe;



                // Refreshes the image table in dataSet_stock with the rows for this article id.
                image_articleTableAdapter.FillBy_art(dataSet_stock.image_article, Convert.ToInt32(id_ultraLabel.Text));





            } catch(Exception erreur) {
                BraleZo.RecupErreur.ClassErreur.Erreur(
                erreur.ToString(),
                Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        ///   On supprime l'article 
        /// </summary>
        void suppr_art() {
            try {
                // Nothing is deleted unless the user answers Yes. The prompt warns that deletion
                // is meant for newly created articles that have had no transfers.
                if(MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cet article ? \n" +
                     "Assurez vous qu'i vient d'etre cré et qu'il n'y a pas eu de transfert sinon cela posera \n" +
                     "des problemes d'incoherance dans les bases de données", "SUPPRESSION",
                     MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // Connection settings come from Class_var. The connection stays closed until
                    // the Open call below.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // ChargerUtilCour is called with the current user's id inside the
                        // transaction, before any delete runs.
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        // The single @art parameter is shared by every delete statement that
                        // follows.
                        bd.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text));

                        // Each table and its j_-prefixed counterpart are cleared for the article
                        // in turn. The article and j_article rows are removed last, and nothing is
                        // kept unless all fourteen deletes succeed and the commit runs.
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

                        bd.Cmd.CommandText = "delete from article where art_id=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from j_article where jart_id=@art ";
                        bd.Cmd.ExecuteNonQuery();

                        // Raz, which resets the form, runs only after a successful commit.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Supression effectuée avec succès !");
                        Raz();
                    } catch(DbException e) {
                        // On a database error the transaction is rolled back if it still has a
                        // connection. Other exceptions are only logged. In every case the finally
                        // block closes the connection, and closing an already closed DbConnection
                        // has no effect.
                        if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur(
                        e.ToString(),
                        Class_societe._nom_courant + " " + Program.maj);
                    } catch(Exception e) {
                        BraleZo.RecupErreur.ClassErreur.Erreur(
                        e.ToString(),
                        Class_societe._nom_courant + " v." + Program.maj);
                    } finally {
                        bd.Cmd.Connection.Close();
                    }
                }
            } catch(Exception erreur) {
                BraleZo.RecupErreur.ClassErreur.Erreur(
                erreur.ToString(),
                Class_societe._nom_courant + " " + Program.maj);
            }
        }



        void stock_mini() {

        }

        /// <summary>
        ///   Creé un stock modele
        /// </summary>
        void maj_stock(int ref_id) {
            // The connection is created before the try block, so the catch and finally blocks can
            // always reach it.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try {
                bd.Cmd.Connection.Open();
                // The type check reads the search grid's active row rather than the loaded
                // article. For any type other than V it returns before a transaction is started,
                // and the finally block still closes the connection.
                if(rech_ultraGrid.ActiveRow.Cells["art_type"].Value.ToString() != "V") {
                    MessageBox.Show("Le type est different de vetement on ne traite pas le cas pour l'instant : on ne crée pas de stock rattaché a chaque référence ( maj_stock) !");
                    return;
                }
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bool cree_stock = false;

                // If any reference row in ref_ultraGrid has no child rows in the prop_vet_ref_ref
                // band, the method inserts new stock rows. Otherwise it only updates sa_ref on
                // existing ones. For example, with two references where one has zero child rows,
                // inserts are used.
                foreach(UltraGridRow row_ref in ref_ultraGrid.Rows) {
                    if(row_ref.ChildBands["prop_vet_ref_ref"].Rows.Count == 0) {
                        cree_stock = true;
                    }
                }
                if(cree_stock) {
                    bd.Cmd.CommandText =
                        "insert into stock_article " +
                        "        (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk)  values(@sa_stock,@sa_art,@sa_ref,0,0) ";
                } else {
                    bd.Cmd.CommandText =
                    "update stock_article set sa_ref=@sa_ref where  sa_stock=@sa_stock and sa_art=@sa_art";

                }

                // The parameters are declared once with placeholder values and then refilled for
                // each stock row, so the same command text runs once per row.
                bd.AjouterParam("@sa_stock", DBNull.Value);
                bd.AjouterParam("@sa_art", rech_ultraGrid.ActiveRow.Cells["art_id"].Value);

                bd.AjouterParam("@sa_ref", ref_id);
                // Runs one statement per row of the stock table. Inserts start with quantity 0 and
                // value 0, while updates point the existing row at ref_id.
                foreach(System.Data.DataRow row in gestion_commercialeDataSet1.stock.Rows) {
                    bd.Cmd.Parameters["@sa_stock"].Value = row["stk_id"];
                    bd.Cmd.Parameters["@sa_art"].Value = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value);
                    bd.Cmd.ExecuteNonQuery();

                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return;
            } catch(Exception e) {
                // Any failure rolls back the whole loop, so no location is left half-processed,
                // and the error is logged.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(
                        e.ToString(),
                        Class_societe._nom_courant + " " + Program.maj);
                return;
            } finally {
                bd.Cmd.Connection.Close();
            }

        }



        /// <summary>
        /// Enregistrer sur les tables
        /// </summary>
        void Enregistrer() {
            try {
                // Mise a jour des données
                ClassArticle article_saisi = new ClassArticle(nvo) {
                    tab_elem_lot = tab_elem_lots
                };

                // verifications fills article_saisi through the ref parameter. A false result
                // stops the save without a message from this method.
                if(verifications(ref article_saisi)) {

                    // A null, DBNull, zero or negative minimum price is stored as 0, and the same
                    // rule applies to the minimum coefficient below.
                    if(prix_mini_ultraMaskedEdit1.Value != null &&  // SI ON A UN PRIX MINI ON L'AGRAFE A L'ARTICLE 
                        prix_mini_ultraMaskedEdit1.Value != DBNull.Value &&
                        Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value) > 0) {
                        article_saisi.prix_mini = Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value);
                    } else {
                        article_saisi.prix_mini = 0;
                    }
                    if(coeff_min_ultraMaskedEdit1.Value != null &&  // SI ON A UN PRIX MINI ON L'AGRAFE A L'ARTICLE 
                        coeff_min_ultraMaskedEdit1.Value != DBNull.Value &&
                        Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value) > 0) {
                        article_saisi.coeff_mini = Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value);
                    } else {
                        article_saisi.coeff_mini = 0;
                    }
                    // A negative num_ean13 leaves _ean13 as ClassArticle set it. Otherwise the
                    // next number, num_ean13 + 1, is assigned.
                    if(num_ean13 >= 0) {
                        article_saisi._ean13 = num_ean13 + 1;
                    }

                    // For an existing article a successful save only resets the form. For a new
                    // article with saisie_ref_libre set, the form is reset directly.
                    if(article_saisi.Enregistrer()) {
                        if(this.nvo) {
                            if(saisie_ref_libre) {
                                Raz();
                            } else {
                                // On ouvre la fiche grille de taille couleur 
                                Form_grille_taille_coul_fam fiche_sol = new Form_grille_taille_coul_fam(article_saisi.art_id, article_saisi.art_libelle, article_saisi.art_famille, famille_comboBox.Text, article_saisi.art_pruht, article_saisi.fournisseur);
                                // The grid dialog receives the saved id, label, family, family
                                // text, price and supplier. Any result other than OK deletes the
                                // just-saved article through Supprimer and tells the user it was
                                // not recorded.
                                if(fiche_sol.ShowDialog() == DialogResult.OK) {
                                    Raz();
                                } else {
                                    article_saisi.Supprimer();
                                    MessageBox.Show("L'article n'a pas été enregistré ");
                                }
                            }
                        } else {
                            Raz();
                        }
                    }
                }

            } catch(Exception erreur) {
                // Errors from validation, saving or the dialog are logged and the form is left as
                // it was, so the user can retry.
                BraleZo.RecupErreur.ClassErreur.Erreur(
                erreur.ToString(),
                Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }

}
