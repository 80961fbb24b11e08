/*
 * Holds the menu and search actions of the article form, all working on the typed dataset
 * gestion_commercialeDataSet1 and the search grid rech_ultraGrid. The three Charger methods clear
 * the article and ref_article tables and refill them by label prefix, by reference or by exact id,
 * each computing a live Stock column. The create methods and the cadencier updates open a ClassBD
 * connection, start a transaction, attach it to the command, call ChargerUtilCour, write, then
 * commit, rolling back on a DbException. The other actions open related forms, as MDI children
 * when this form has an MDI parent. The combo TextChanged handlers are ignored while the init flag
 * is set; otherwise they call a Creation method when no loaded row's label starts with the typed
 * text.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Data;
using System.Data.Common;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.Printings;
using BraleZo.Utilisateur;
using BraleZo.BD;
using Syncfusion.XlsIO;
using Zen.Barcode;
using System.Drawing.Drawing2D;
using BraleZo.GestionCommerciale.stocks.article.article2;
using System.Data.SqlClient;
using BraleZo.GestionCommerciale.caisse;
using Infragistics.Win.Printing;
using BraleZo.GestionCommerciale.divers.messages;
using BraleZo.GestionCommerciale.clients;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        /// <summary>
        /// Adds a meuble_style_copie row whose id is the current maximum plus one, then refills the
        /// bound table and selects the new entry in styleCopiecomboBox8. Does nothing when
        /// Class_parametres._actif is false. Errors are reported through ClassErreur and are not
        /// rethrown.
        /// </summary>
        void CreerStyleCopie(string lib)
        {
            if (!Class_parametres._actif)
                return;
            ClassBD oBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                oBD.Cmd.Connection.Open();
                // The command must carry the transaction explicitly; ADO.NET rejects commands run
                // on a connection that has a pending transaction not assigned to them.
                oBD.Trans = oBD.Cmd.Connection.BeginTransaction();
                oBD.Cmd.Transaction = oBD.Trans;
                // Called after the transaction is attached, so it runs inside the same transaction
                // as the insert that follows.
                ClassBD.ChargerUtilCour(oBD, Class_user._id);
                int numero = 0;
                // The CASE turns the NULL maximum of an empty table into 0, so the first entry
                // gets id 1; with a current maximum of 7 the new id is 8.
                oBD.Cmd.CommandText = "select case when max(msc_id) is null then 0 else max(msc_id) end from meuble_style_copie";
                numero = Convert.ToInt32(oBD.Cmd.ExecuteScalar());
                numero = numero + 1;

                oBD.AjouterParam("@id", numero);
                oBD.AjouterParam("@lib", lib);
                // The insert has no column list, so it relies on the table's column order being id
                // then label.
                oBD.Cmd.CommandText = "insert into meuble_style_copie values (@id,@lib)";
                oBD.Cmd.ExecuteNonQuery();

                // Commit comes before the refill so the table adapter, which reads on its own
                // connection, sees the new row.
                oBD.Trans.Commit();
                oBD.Cmd.Connection.Close();

                //mettre à jour listecode's
                this.meuble_style_copieTableAdapter.Fill(this.dataSet_meuble.meuble_style_copie);
                // Set after Fill so the new id is present in the combo's bound list when it is
                // selected.
                this.styleCopiecomboBox8.SelectedValue = numero;
                return;
            }
            catch (DbException r)
            {
                // A committed or rolled-back transaction loses its Connection, so this check only
                // rolls back a transaction that is still pending.
                if (oBD.Trans != null && oBD.Trans.Connection != null) oBD.Trans.Rollback();
                oBD.Cmd.Connection.Close();
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            catch (Exception r)
            {
                // Other exceptions are only reported; the finally block closes the connection on
                // every path, and closing an already closed connection does nothing.
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                oBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Same steps as CreerStyleCopie, applied to meuble_imitation and to imitationcomboBox9.
        /// </summary>
        void CreerImitation(string lib)
        {
            if (!Class_parametres._actif)
                return;
            ClassBD oBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                oBD.Cmd.Connection.Open();
                oBD.Trans = oBD.Cmd.Connection.BeginTransaction();
                oBD.Cmd.Transaction = oBD.Trans;
                ClassBD.ChargerUtilCour(oBD, Class_user._id);
                int numero = 0;
                // An empty table gives 0 here, so the first imitation gets id 1.
                oBD.Cmd.CommandText = "select case when max(mi_id) is null then 0 else max(mi_id) end from meuble_imitation";
                numero = Convert.ToInt32(oBD.Cmd.ExecuteScalar());
                numero = numero + 1;

                oBD.AjouterParam("@id", numero);
                oBD.AjouterParam("@lib", lib);
                oBD.Cmd.CommandText = "insert into meuble_imitation values (@id,@lib)";
                oBD.Cmd.ExecuteNonQuery();

                oBD.Trans.Commit();
                oBD.Cmd.Connection.Close();

                //mettre à jour listecode's
                this.meuble_imitationTableAdapter.Fill(this.dataSet_meuble.meuble_imitation);
                this.imitationcomboBox9.SelectedValue = numero;
                return;
            }
            catch (DbException r)
            {
                if (oBD.Trans != null && oBD.Trans.Connection != null) oBD.Trans.Rollback();
                oBD.Cmd.Connection.Close();
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                oBD.Cmd.Connection.Close();
            }
        }
   
        /// <summary>
        /// Fills the search grid with articles whose label matches the text in
        /// recherche_ultraTextEditor, together with their references. Does nothing while
        /// chargerToutArt is true.
        /// </summary>
        private void ChargerArtLib()
        {
            try
            {
                if (!chargerToutArt)
                {
                    ClassBD oBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    // Both tables are cleared first so rows from an earlier search never mix with
                    // the new result.
                    this.gestion_commercialeDataSet1.article.Clear();
                    this.gestion_commercialeDataSet1.ref_article.Clear();
                    string lib = recherche_ultraTextEditor.Text;
                    // A leading "*" turns the prefix search into a contains search: "VIS" becomes
                    // "VIS%" and "*VIS" becomes "%VIS%". An empty box gives "%", which matches
                    // every article.
                    if (lib.StartsWith("*"))
                    {
                        lib = "%" + lib.Substring(1, lib.Length - 1);
                    }
                    lib += "%";
                    // Stock is the sum of stock_article quantities minus the quantities sold in
                    // caisses that have no closing date; with 50 in stock and 12 sold in an open
                    // caisse it gives 38. When the article has no stock_article row the first sum
                    // is NULL, so Stock is NULL.
                    oBD.Cmd.CommandText = "SELECT  "
                    +      "art_id,art_libelle, art_famille, art_conditionnement, art_capacite, art_unite,   "
                    +       "  ( (select  sum(sa_qte) from stock_article where sa_art=art_id) - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null))  ) as Stock, "
                    +     "art_rayon,    art_puaht, art_pruht,  art_puvttc, art_tva, art_code_gestion, art_valeur_stk,  "
                    +       " art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,   "
                    +        "art_type, art_fournisseur, art_coeff_port, fam_groupe "
                    +         " FROM        article  join famille on art_famille = fam_id where art_libelle  like @lib";

                    oBD.AjouterParam("@lib", lib);
                    oBD.DataAdapter.SelectCommand = oBD.Cmd;
                    oBD.DataAdapter.Fill(this.gestion_commercialeDataSet1.article);

                    // This second query reads @lib without adding it again, so it relies on the
                    // parameter added above staying on the same command. It loads only the
                    // references of the articles just found.
                    oBD.Cmd.CommandText = "select * from ref_article where ra_art in (select art_id from article where art_libelle like @lib) ";
                    oBD.DataAdapter.SelectCommand = oBD.Cmd;
                    oBD.DataAdapter.Fill(this.gestion_commercialeDataSet1.ref_article);

                   
                    // Format "0" shows Stock as a whole number; the column is also made visible,
                    // since another layout may have hidden it.
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Format = "0";
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;


                    // When there is at least one row, the first one becomes active and selected
                    // and is scrolled to the top of the grid.
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same search as ChargerArtLib, but the text from rech_ref_ultraTextEditor is matched
        /// against reference codes instead of labels.
        /// </summary>
        private void ChargerArtRef()
        {
            try
            {
                if (!chargerToutArt)
                {
                    ClassBD oBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    this.gestion_commercialeDataSet1.article.Clear();
                    this.gestion_commercialeDataSet1.ref_article.Clear();

                    string lib = rech_ref_ultraTextEditor.Text;

                    if (lib.StartsWith("*"))
                    {
                        lib = "%" + lib.Substring(1, lib.Length - 1);
                    }
                    lib += "%";

                    // The inner join on ref_article yields one article row per matching reference,
                    // so an article with two matching references is returned twice.
                    oBD.Cmd.CommandText = "SELECT  "
                    +      "art_id,art_libelle, art_famille, art_conditionnement, art_capacite, art_unite,   "
                    +       "  ( (select  sum(sa_qte) from stock_article where sa_art=art_id) - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null))  ) as Stock, "
                    +     "art_rayon,    art_puaht, art_pruht,  art_puvttc, art_tva, art_code_gestion, art_valeur_stk,  "
                    +       " art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,   "
                    +        "art_type, art_fournisseur, art_coeff_port, fam_groupe "
                    +         " FROM        article  join famille on art_famille = fam_id  join ref_article on ra_art=art_id and  ra_ref  like @lib";

                    oBD.AjouterParam("@lib", lib);
                    oBD.DataAdapter.SelectCommand = oBD.Cmd;
                    oBD.DataAdapter.Fill(this.gestion_commercialeDataSet1.article);

                    // Only the matching references are loaded, not every reference of each article
                    // found.
                    oBD.Cmd.CommandText = "select * from ref_article where ra_ref like @lib ";
                    oBD.DataAdapter.SelectCommand = oBD.Cmd;
                    oBD.DataAdapter.Fill(this.gestion_commercialeDataSet1.ref_article);

                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Format = "0";
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;


                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the single article whose id equals the text of id_ultraMaskedEdit1, with its
        /// references. No wildcard is added, so the match is exact; no match leaves both tables
        /// empty.
        /// </summary>
        private void ChargerArtId()
        {
            try
            {
                if (!chargerToutArt)
                {
                    ClassBD oBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    string lib = id_ultraMaskedEdit1.Text;
                   

                    this.gestion_commercialeDataSet1.article.Clear();
                    this.gestion_commercialeDataSet1.ref_article.Clear();

                    oBD.Cmd.CommandText = "SELECT  "
                    +      "art_id,art_libelle, art_famille, art_conditionnement, art_capacite, art_unite,   "
                    +       "  ( (select  sum(sa_qte) from stock_article where sa_art=art_id) - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null))  ) as Stock, "
                    +     "art_rayon,    art_puaht, art_pruht,  art_puvttc, art_tva, art_code_gestion, art_valeur_stk,  "
                    +       " art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,   "
                    +        "art_type, art_fournisseur, art_coeff_port, fam_groupe "
                    +         " FROM        article  join famille on art_famille = fam_id  where art_id= @lib";

                    // The id is passed as the masked editor's text, not converted to a number
                    // first; the same parameter is reused by the reference query below.
                    oBD.AjouterParam("@lib", lib);
                    oBD.DataAdapter.SelectCommand = oBD.Cmd;
                    oBD.DataAdapter.Fill(this.gestion_commercialeDataSet1.article);

                    oBD.Cmd.CommandText = "select * from ref_article where ra_art= @lib ";
                    oBD.DataAdapter.SelectCommand = oBD.Cmd;
                    oBD.DataAdapter.Fill(this.gestion_commercialeDataSet1.ref_article);

                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Format = "0";
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;


                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// When affiche is true, hides several columns, shows the stock column and writes a freshly
        /// computed stock into every grid row. When it is false, only switches the grid to a
        /// single-band view.
        /// </summary>
        private void AfficherStock(bool affiche)
        {
            if (affiche)
            {
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_stock_min"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_code_gestion"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["fam_groupe"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_tva"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_pruht"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_type"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_actif"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["stock"].Hidden = false;

                // Stock is computed as in the Charger queries, but only for articles whose
                // art_code_gestion is NULL or not 'N'.
                string sql = " select art_id, ((select sum(sa_qte) from stock_article where sa_art=art_id)  - (select case when sum(v_qte) is null then 0 else sum(v_qte)  end  from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null) )  ) as sa_qte   from article  where (art_code_gestion is null or art_code_gestion<>'N' )  order by art_id asc ";

                ClassBD oBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                oBD.Cmd.CommandText = sql;
                oBD.DataAdapter.SelectCommand = oBD.Cmd;
                DataTable table = new DataTable();
                oBD.DataAdapter.Fill(table);

                foreach (UltraGridRow rw in rech_ultraGrid.Rows)
                {
                    // The filter is built from the row's art_id cell text. Rows with no match,
                    // such as articles whose code is 'N', keep their current stock value.
                    if (table.Select("art_id=" + rw.Cells["art_id"].Text).Length > 0)
                    {
                        // Takes sa_qte from the first matching row of the computed table.
                        rw.Cells["stock"].Value = table.Select("art_id=" + rw.Cells["art_id"].Text)[0]["sa_qte"];
                    }
                }
            }
            else
            {
                rech_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            }
        }
    
        //------------------------------------------
        //Intégrer des images
        //------------------------------------------
        private void IntegrerImages()
        {
            // Opens the article image import form; the same pattern of optional MDI parent then
            // Show is used by the other form-opening actions.
            try
            {
                BraleZo.GestionCommerciale.divers.import.FormImportImagesArticles form = new GestionCommerciale.divers.import.FormImportImagesArticles();
                if (this.MdiParent != null)
                {
                    form.MdiParent = this.MdiParent;
                }
                form.Show();

                return;
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

        private void ImporterArt()
        {
            try
            {
                // Picks the import form: a dedicated one when the company name, compared in upper
                // case, equals a fixed value; otherwise the older CSV form when
                // FormParamsDivers.fv_affich_code_image is set; otherwise the standard CSV form.
                if (Class_societe._raison_sociale.ToUpper() == "ELTETO")
                {
                    BraleZo.GestionCommerciale.stocks.article.FormImportArticleElteto fromImport = new GestionCommerciale.stocks.article.FormImportArticleElteto();
                    if (this.MdiParent != null)
                    {
                        fromImport.MdiParent = this.MdiParent;
                    }
                    fromImport.Show();
                }
                else
                 if (FormParamsDivers.fv_affich_code_image)
                {
                    BraleZo.GestionCommerciale.stocks.article.FormImportArticleCSVold fromImport = new GestionCommerciale.stocks.article.FormImportArticleCSVold();
                    if (this.MdiParent != null)
                    {
                        fromImport.MdiParent = this.MdiParent;
                    }
                    fromImport.Show();
                }
                else
                {
                    BraleZo.GestionCommerciale.stocks.article.FormImportArticleCSV fromImport = new GestionCommerciale.stocks.article.FormImportArticleCSV();
                    if (this.MdiParent != null)
                    {
                        fromImport.MdiParent = this.MdiParent;
                    }
                    fromImport.Show();
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //------------------------------------------
        //Description Article
        //------------------------------------------
        private void DescriptionArticle()
        {
            try
            {
                // An article must already be loaded, meaning a non-blank id label; the id label is
                // converted to an integer and passed with the label to a modal dialog. A
                // non-numeric label throws and is reported.
                if (this.id_ultraLabel.Text.Trim().Length > 0)
                {
                    BraleZo.GestionCommerciale.stocks.article.FormDescriptionArticle form = new GestionCommerciale.stocks.article.FormDescriptionArticle(Convert.ToInt32(this.id_ultraLabel.Text), this.libelle_ultraTextEditor.Text);
                    form.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article déjà créé");
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        //------------------------------------------
        //FormGenereCodeArticle
        //------------------------------------------
        private void QrCodes()
        {
            try
            {

                // Opens the code generation form; no article has to be selected for this action.
                BraleZo.GestionCommerciale.stocks.article.article2.FormGenereCodeArticle form = new GestionCommerciale.stocks.article.article2.FormGenereCodeArticle();
                if (this.MdiParent != null)
                {
                    form.MdiParent = this.MdiParent;
                }
                form.Show();

            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //------------------------------------------
        //Liste des produits périmés
        //------------------------------------------
        private void Perimes()
        {
            try
            {
                // The form is built with false as its single argument. IsDisposed is checked after
                // construction and again after Show, so a disposed form is neither shown nor given
                // an MDI parent.
                BraleZo.GestionCommerciale.divers.messages.FormListeProduitsPerimes frmP = new divers.messages.FormListeProduitsPerimes(false);
                if(!frmP.IsDisposed)
                {
                    frmP.Show();
                    if(this.MdiParent!=null && !frmP.IsDisposed)
                    {
                        frmP.MdiParent = this.MdiParent;
                    }
                }
                
            }
            catch (Exception r)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        //------------------------------------------
        //Gestion date limite
        //------------------------------------------
        private void DatesLimites()
        {
            try
            {
                // Requires a selected article. Here the form is shown before the MDI parent is
                // set, and only when it is not disposed.
                if (this.id_ultraLabel.Text.Trim().Length > 0)
                {
                    BraleZo.GestionCommerciale.stocks.article.FormListeStockArticleDL form = new GestionCommerciale.stocks.article.FormListeStockArticleDL(Convert.ToInt32(this.id_ultraLabel.Text), this.libelle_ultraTextEditor.Text);
                    form.Show();
                    if(this.MdiParent!=null && form.IsDisposed==false)
                    {
                        form.MdiParent = this.MdiParent;
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                }

            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }


        }

        //------------------------------------------
        //Suivi des commandes
        //------------------------------------------
        private void SuiviDesCommandes()
        {
            try
            {
                if (this.id_ultraLabel.Text.Trim().Length > 0)
                {

                    // Passes false and the selected article id. The form is given its MDI parent
                    // and shown only if it was not disposed during construction.
                    BraleZo.GestionCommerciale.stocks.stock.FormListeArticlesACommander form = new GestionCommerciale.stocks.stock.FormListeArticlesACommander(false, Convert.ToInt32(this.id_ultraLabel.Text));
              
                    if (form.IsDisposed == false)
                    {
                        if (this.MdiParent != null)
                        {
                            form.MdiParent = this.MdiParent;
                        }
                        form.Show();
                    }
                }
                else
                {

                    MessageBox.Show("Vous devez sélectionner un article.");
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //------------------------------------------
        //effectuer la modification des prix du cadencier commande en fonction des articles  
        //------------------------------------------
        private bool MajPrixCadencier()
        {
            ClassBD oBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Answering No to the first prompt cancels everything before any connection is
                // opened; the second prompt only chooses whether labels are copied as well.
                if (MessageBox.Show("Voulez vous mettre à jour les prix de revient et de vente HT de tous les produits du cadencier en fonction des prix des fiches articles ?", "MODIFICATION PRIX", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Opération annulée");
                    return false;
                }
                bool majLib = false;
                if(MessageBox.Show("Voulez vous mettre à jour les libellés également ?", "MODIFICATION LIBELLE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    majLib = true;
                }
                oBD.Cmd.Connection.Open();
                oBD.Trans = oBD.Cmd.Connection.BeginTransaction();
                oBD.Cmd.Transaction = oBD.Trans;
                ClassBD.ChargerUtilCour(oBD, Class_user._id);

                // Only produit rows linked to the article and with a sale price above zero are
                // changed. The value written to prod_vente_ttc is the HT price computed below.
                string sql_maj_prod = "update produit set prod_revient_ht=@puaht,prod_vente_ttc=@pvht where prod_ref_article=@art_id and prod_vente_ttc>0";
                if(majLib)
                {
                    sql_maj_prod = "update produit set prod_revient_ht=@puaht,prod_vente_ttc=@pvht,prod_libelle=@lib where prod_ref_article=@art_id and prod_vente_ttc>0";
                }
                // The command text is set once; the parameters are set again for each article
                // before each ExecuteNonQuery.
                oBD.Cmd.CommandText = sql_maj_prod;
                foreach (DataRow dr in this.gestion_commercialeDataSet1.article)
                {
                    // Articles whose art_actif is 'N' are skipped; any other value, including an
                    // empty one, is treated as active.
                    if (dr["art_actif"].ToString().Trim() != "N")
                    {
                        oBD.AjouterParam("@art_id", dr["art_id"]);
                        oBD.AjouterParam("@lib", dr["art_libelle"]);
                        oBD.AjouterParam("@puaht", dr["art_puaht"]);
                        Decimal prixHt;
                        Decimal txtva = 1;
                        // The article's TVA code must exist in the loaded TVA table, otherwise
                        // indexing [0] throws. A rate whose label contains "np" uses a divisor of
                        // 1, so the TTC price is kept unchanged.
                        if(gestion_commercialeDataSet1.TVA.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                        {
                            txtva = 1;
                        }
                        else
                        {
                            // A rate of 20 gives a divisor of 1.20.
                            txtva = (1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_taux"])/100);
                        }
                        // TTC is divided by the divisor and rounded to two decimals with halves
                        // away from zero: 12.00 at 20 percent gives 10.00, and 10.00 at 5.5
                        // percent gives 9.4786, stored as 9.48.
                        prixHt= Math.Round(Convert.ToDecimal(dr["art_puvttc"])/ txtva, 2, MidpointRounding.AwayFromZero);
                        // si parametre prix HT coché
                        if(FormParamsDivers.vente_prix_ht)
                        {
                            prixHt = Convert.ToDecimal(dr["art_puvttc"]);
                        }
                        oBD.AjouterParam("@pvht", prixHt);
                        oBD.Cmd.ExecuteNonQuery();
                    }
                }

                // All updates are committed together, so a DbException on any article rolls back
                // every change made in this call.
                oBD.Trans.Commit();
                oBD.Cmd.Connection.Close();
                MessageBox.Show("Mise à jour des prix cadencier effectuée avec succès!");
                return true;
            }
            catch (DbException r)
            {
                if (oBD.Trans != null && oBD.Trans.Connection != null) oBD.Trans.Rollback();
                oBD.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                oBD.Cmd.Connection.Close();
            }
        }
        //------------------------------------------
        //effectuer la modification des prix du cadencier commande de l'article sélectionné
        //------------------------------------------
        private bool MajUnPrixCadencier()
        {
            ClassBD oBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                if(!Class_params.cadencier)
                {
                    return false;
                }
                if (MessageBox.Show("Voulez vous mettre à jour le prix de revient et de vente HT de ce produit dans le cadencier  ?", "MODIFICATION PRIX", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Opération annulée");
                    return false;
                }
                bool majLib = false;
                if (MessageBox.Show("Voulez vous mettre à jour le libellé également ?", "MODIFICATION LIBELLE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    majLib = true;
                }

                oBD.Cmd.Connection.Open();
                oBD.Trans = oBD.Cmd.Connection.BeginTransaction();
                oBD.Cmd.Transaction = oBD.Trans;
                ClassBD.ChargerUtilCour(oBD, Class_user._id);

                string sql_maj_prod = "update produit set prod_revient_ht=@puaht,prod_vente_ttc=@pvht where prod_ref_article=@art_id and prod_vente_ttc>0";
                if (majLib)
                {
                    sql_maj_prod = "update produit set prod_revient_ht=@puaht,prod_vente_ttc=@pvht,prod_libelle=@lib where prod_ref_article=@art_id and prod_vente_ttc>0";
                }
                oBD.Cmd.CommandText = sql_maj_prod;
                // When the active box is unchecked, nothing is updated, yet the empty transaction
                // is committed, success is shown and true is returned.
                if (this.actif_ultraCheckEditor1.Checked)
                {
                    // The id label must hold an integer; a blank label throws FormatException,
                    // which the generic handler reports.
                    oBD.AjouterParam("@art_id", Convert.ToInt32(this.id_ultraLabel.Text));
                    oBD.AjouterParam("@lib", this.libelle_ultraTextEditor.Text.Trim());
                    oBD.AjouterParam("@puaht", Convert.ToDecimal(this.puaht_ultraMaskedEdit.Value));
                    Decimal prixHt;
                    // The sale price is taken directly from the HT editor, with no TVA conversion,
                    // unlike MajPrixCadencier.
                    prixHt = Convert.ToDecimal(this.puvhtultraMaskedEdit1.Value);
                    oBD.AjouterParam("@pvht", prixHt);
                    oBD.Cmd.ExecuteNonQuery();
                }

                oBD.Trans.Commit();
                oBD.Cmd.Connection.Close();
                MessageBox.Show("Mise à jour prix cadencier effectuée avec succès!");
                return true;
            }
            catch (DbException r)
            {
                if (oBD.Trans != null && oBD.Trans.Connection != null) oBD.Trans.Rollback();
                oBD.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                oBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Calls CreationFamille when no loaded family label starts with the typed text. An empty
        /// text builds "like '%'", which matches any family, so it only triggers when the family
        /// table is empty.
        /// </summary>
        private void Famille_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init)
                {
                    // Quotes are doubled for the DataTable filter syntax, so "L'Orange" is
                    // searched as 'L''Orange%'. Comparing with fam_text stops the same text from
                    // triggering the creation twice in a row.
                    if (this.gestion_commercialeDataSet1.famille.Select("fam_libelle like '" + famille_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0 && fam_text != famille_comboBox.Text)
                    {
                        // Recorded before CreationFamille runs, so a TextChanged raised again by
                        // the same text during creation does not call it a second time.
                        fam_text = famille_comboBox.Text;
                        CreationFamille();
                    }
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Conditionnement_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init)
                {
                    // Blank text is ignored. There is no last-text guard here, so every change
                    // that leaves no matching conditionnement calls CreationConditionnement again.
                    if (conditionnement_comboBox.Text.Trim() != "" && this.gestion_commercialeDataSet1.conditionnement.Select("cond_libelle like '" + conditionnement_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                    {
                        CreationConditionnement();
                    }
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Code_tva_comboBox_TextChanged(object sender, EventArgs e)
        {
            string sql = "";
            try
            {
                // In a DataTable LIKE filter % is a wildcard, so a typed % is escaped as [%]:
                // "20%" gives "tva_libelle like '20[%]%'".
                if (!this.code_tva_comboBox.Text.Contains("%"))
                {
                    sql = "tva_libelle like '" + code_tva_comboBox.Text.Trim() + "%'";
                }
                else
                {
                    sql = "tva_libelle like '" + code_tva_comboBox.Text.Trim().Replace("%", "[%]") + "%'  ";
                }
                if (!init)
                {
                    // A missing TVA rate is offered for creation only while the article is being
                    // modified or newly created.
                    if (modif || nvo)
                    {
                        if (this.gestion_commercialeDataSet1.TVA.Select(sql).Length == 0)
                        {
                            CreationTva();
                        }
                    }
                }
            }
            catch (Exception r)
            {
                // The filter string is reported together with the exception, so a bad filter
                // expression can be seen in the report.
                BraleZo.RecupErreur.ClassErreur.Erreur(sql + "\n" + r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Unite_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init)
                {
                    // The typed text is placed in the filter as entered, with no quote doubling or
                    // wildcard escaping. An empty box gives "like '%'", which matches any unit, so
                    // it only triggers when the unit table is empty.
                    if (this.gestion_commercialeDataSet1.unite.Select("unite_libelle like '" + unite_comboBox.Text.Trim() + "%'").Length == 0)
                    {
                       CreationUnite();
                    }
                }
            }
            catch (Exception r)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
      
    }
}
