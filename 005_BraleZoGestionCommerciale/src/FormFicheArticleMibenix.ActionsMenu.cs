/*
 * Article card search and the menu and toolbar actions around it. ChargerArtLib, ChargerArtRef and
 * ChargerArtId query the database only when chargerToutArt is false. They fill the form's dataset
 * tables article and ref_article by label pattern, reference pattern or exact id, then select and
 * scroll to the first grid row. Their Stock column is the sum of stock_article quantities minus
 * sales recorded on cash registers with no closing date. The search boxes' key handlers send
 * Return to these loaders, and Up/Down move articleBindingSource and the grid together with
 * wrap-around. The menu handlers open other forms for the article whose id is shown in
 * id_ultraLabel, and most errors are reported through ClassErreur.Erreur with the company name and
 * Program.maj.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.GestionCommerciale.stocks.article.article2;
using BraleZo.GestionCommerciale.stocks.article.stats;


namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : System.Windows.Forms.Form
    {
        #region Methodes
        /// <summary>
        /// choix de recherche des données selon le libelle
        /// </summary>
        private void ChargerArtLib()
        {
            // Any database or grid exception is caught and reported, so a failed search leaves the
            // tables cleared or partly filled rather than crashing the form.
            try
            {
                // When chargerToutArt is true the method does nothing, so the grid keeps whatever
                // it already shows.
                if (!chargerToutArt)
                {
                    // A fresh ClassBD is built from the Class_var connection settings on each
                    // call. Its Cmd is reused for both queries below, so the @lib parameter added
                    // once serves the second query too.
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // récupérer la liste des articles ****************************
                    gestion_commercialeDataSet1.article.Clear();
                    // Both tables are emptied before filling so rows from an earlier search are
                    // not merged with the new result; ref_article is refilled just after the
                    // articles.
                    gestion_commercialeDataSet1.ref_article.Clear();

                    string valeur = recherche_ultraTextEditor.Text;
                    // A leading star becomes a leading SQL wildcard and a trailing % is always
                    // added. For example "*VIS" gives "%VIS%" (contains), "VIS" gives "VIS%"
                    // (starts with), and an empty box gives "%", which matches every label.
                    if (valeur.StartsWith("*"))
                    {
                        valeur = "%" + valeur.Substring(1, valeur.Length - 1);
                    }
                    valeur = valeur + "%";

                    // The Stock subquery subtracts sales only for registers whose
                    // cais_date_cloture is null, and the CASE turns an empty sales sum into 0. For
                    // example, 50 in stock_article and 12 sold on an open register gives 38. With
                    // no stock_article rows the first sum is null, so Stock is null. The inner
                    // join on famille keeps only articles whose family exists.
                    _bd.Cmd.CommandText = "SELECT     art_id, art_libelle, art_famille, art_conditionnement, art_capacite, art_unite, " +
                " ( (select  sum(sa_qte) from stock_article where sa_art=art_id) - " +
                "(select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null)" +
                ")" +
                "  ) as Stock, " +
                " art_rayon, art_puaht, art_pruht, art_puvttc, art_tva, art_code_gestion, art_valeur_stk, " +
                "  art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,  " +
                "  art_type, art_fournisseur, art_coeff_port, fam_groupe" +
                "  FROM         article  join famille on art_famille = fam_id where art_libelle  like @lib";

                    // @lib is bound once here and is still attached to Cmd when only CommandText
                    // changes for the reference query.
                    _bd.AjouterParam("@lib", valeur);
                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    // Fill maps the result columns by name onto the typed article table, including
                    // the computed Stock column.
                    _bd.DataAdapter.Fill(gestion_commercialeDataSet1.article);

                    // References are limited to the articles matched by the same label pattern, so
                    // every loaded article brings all of its references.
                    _bd.Cmd.CommandText = "select * from ref_article where ra_art in (select art_id from article where art_libelle like @lib) ";

                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    _bd.DataAdapter.Fill(gestion_commercialeDataSet1.ref_article);

                    // Format "0" displays the computed stock without decimals.
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Format = "0";

                    // The Stock column is made visible after every load.
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;


                    // The guard avoids indexing Rows[0] when the search found nothing; the grid
                    // then simply stays empty.
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        // Scrolling puts the selected first row at the top of the visible region.
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// choix de recherche des données selon la reference
        /// </summary>
        private void ChargerArtRef()
        {
            // Same flow as ChargerArtLib, but the pattern is matched against reference codes
            // rather than labels.
            try
            {
                if (!chargerToutArt)
                {
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // récupérer la liste des articles ****************************
                    gestion_commercialeDataSet1.article.Clear();
                    gestion_commercialeDataSet1.ref_article.Clear();

                    // The reference text follows the same wildcard rules: a leading star becomes
                    // %, and % is always appended.
                    string valeur = rech_ref_ultraTextEditor.Text;
                    if (valeur.StartsWith("*"))
                    {
                        valeur = "%" + valeur.Substring(1, valeur.Length - 1);
                    }
                    valeur = valeur + "%";

                    // The inner join on ref_article yields one article row per matching reference.
                    // An article with two references both matching the pattern therefore appears
                    // twice, and articles with no matching reference are left out.
                    _bd.Cmd.CommandText = "SELECT     art_id, art_libelle, art_famille, art_conditionnement, art_capacite, art_unite, " +
                " ( (select  sum(sa_qte) from stock_article where sa_art=art_id) - " +
                "(select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null)" +
                ")" +
                "  ) as Stock, " +
                " art_rayon, art_puaht, art_pruht, art_puvttc, art_tva, art_code_gestion, art_valeur_stk, " +
                "  art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,  " +
                "  art_type, art_fournisseur, art_coeff_port, fam_groupe" +
                "  FROM         article  join famille on art_famille = fam_id " +
                " join ref_article on ra_art=art_id and  ra_ref  like @lib";

                    _bd.AjouterParam("@lib", valeur);
                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    _bd.DataAdapter.Fill(gestion_commercialeDataSet1.article);

                    // Unlike the label search, only the references matching the pattern are
                    // loaded, not every reference of the found articles.
                    _bd.Cmd.CommandText = "select * from ref_article where ra_ref like @lib ";

                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    _bd.DataAdapter.Fill(gestion_commercialeDataSet1.ref_article);

                    // Stock is shown as a whole number and unhidden, as in the other loaders.
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Format = "0";

                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;

                    // Select and scroll to the first result only when the query returned rows.
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }


                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// choix de recherche des données selon id
        /// </summary>
        private void ChargerArtId()
        {
            // Loads by exact id: the masked edit text is bound as @lib with no wildcard and
            // compared with =, for both the article and its references.
            try
            {
                if (!chargerToutArt)
                {
                    // A new ClassBD per call, as in the other loaders; Cmd keeps @lib for the
                    // second query.
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // récupérer la liste des articles ****************************

                    string valeur = id_ultraMaskedEdit1.Text;
                    // The tables are cleared here, after the id has been read; the order has no
                    // effect since reading the text touches no data.
                    gestion_commercialeDataSet1.article.Clear();
                    gestion_commercialeDataSet1.ref_article.Clear();

                    // The Stock expression is identical to the label and reference searches, so
                    // all three loaders show the same stock figure for an article.
                    _bd.Cmd.CommandText = "SELECT     art_id, art_libelle, art_famille, art_conditionnement, art_capacite, art_unite, " +
                    " ( (select  sum(sa_qte) from stock_article where sa_art=art_id) - " +
                    "(select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null)" +
                    ")" +
                    "  ) as Stock, " +
                    " art_rayon, art_puaht, art_pruht, art_puvttc, art_tva, art_code_gestion, art_valeur_stk, " +
                    "  art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,  " +
                    "  art_type, art_fournisseur, art_coeff_port, fam_groupe" +
                    "  FROM         article  join famille on art_famille = fam_id " +
                    " where art_id= @lib";
                    // The raw masked text is passed as the parameter value, leaving the comparison
                    // with art_id to the database.
                    _bd.AjouterParam("@lib", valeur);

                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    _bd.DataAdapter.Fill(gestion_commercialeDataSet1.article);


                    // References are selected by ra_art equal to the same id.
                    _bd.Cmd.CommandText = "select * from ref_article where ra_art= @lib ";

                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    _bd.DataAdapter.Fill(gestion_commercialeDataSet1.ref_article);

                    // Same Stock formatting, visibility and first-row selection as the other
                    // loaders.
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
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// With true, it hides seven detail columns, shows the stock column, and overwrites each
        /// grid row's stock from a fresh query. With false, it only switches the grid to a single
        /// band and leaves column visibility unchanged.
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

                // The stock is computed with the same formula as the loaders, but only for
                // articles whose art_code_gestion is null or not 'N'. Grid rows for other articles
                // keep their current stock value.
                string texte_sql = " select art_id, ((select sum(sa_qte) from stock_article where sa_art=art_id) " +
                " - (select case when sum(v_qte) is null then 0 else sum(v_qte)  end  from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null) )" +
                "  ) as sa_qte " +
                 "  from article  where (art_code_gestion is null or art_code_gestion<>'N' ) " +            
                " order by art_id asc ";
               
                ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The whole result is loaded into an untyped DataTable and matched to grid rows in
                // memory rather than queried per row.
                _bd.Cmd.CommandText = texte_sql;

                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                DataTable dt_stock = new DataTable();
                _bd.DataAdapter.Fill(dt_stock);
                // Each grid row looks up its article with a DataTable.Select filter built from the
                // cell text. For example, art_id 42 gives the filter "art_id=42", and the first
                // match's sa_qte is written into the stock cell.
                foreach (UltraGridRow row in rech_ultraGrid.Rows)
                {
                    // Rows with no match in dt_stock are skipped, so they keep the value they
                    // already had.
                    if (dt_stock.Select("art_id=" + row.Cells["art_id"].Text).Length>0)
                    {
                        row.Cells["stock"].Value = dt_stock.Select("art_id=" + row.Cells["art_id"].Text)[0]["sa_qte"];
                    }
                }
            }
            else
            {
                // The false branch does not re-show the columns hidden by the true branch.
                rech_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            }
        }

        /// <summary>
        /// Opens the article image import form without waiting for it to close.
        /// </summary>
        private void IntegrerImages()
        {
            try
            {
                divers.import.FormImportImagesArticles fia = new BraleZo.GestionCommerciale.divers.import.FormImportImagesArticles();

                // When this card is an MDI child, the new form is attached to the same parent so
                // it opens inside the main window; otherwise it opens as a top-level window.
                if (MdiParent != null)
                {
                    fia.MdiParent = MdiParent;
                }

                fia.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the CSV article import form non-modally, with the same MDI parent rule as the
        /// image import.
        /// </summary>
        private void ImporterArt()
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.article.FormImportArticleCSV fav = new BraleZo.GestionCommerciale.stocks.article.FormImportArticleCSV();

                if (MdiParent != null)
                {
                    fav.MdiParent = MdiParent;
                }

                fav.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Needs an article already loaded in the card. The id label text is converted with
        /// Convert.ToInt32, so non-numeric text throws and is reported by the catch block.
        /// </summary>
        private void DescriptionArticle()
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    stocks.article.FormDescriptionArticle fda = new BraleZo.GestionCommerciale.stocks.article.FormDescriptionArticle(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                    // Modal: the card waits until the description form is closed.
                    fda.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article déjà créé");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Opens the article code generation form non-modally inside the MDI parent when there is
        /// one; no article needs to be selected.
        /// </summary>
        private void QrCodes()
        {
            try
            {
                FormGenereCodeArticle fga = new FormGenereCodeArticle();

                if (MdiParent != null)
                {
                    fga.MdiParent = MdiParent;
                }
                fga.Show();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Opens the expired products list with false as its constructor argument.
        /// </summary>
        private void Perimes()
        {
            try
            {
                BraleZo.GestionCommerciale.divers.messages.FormListeProduitsPerimes fl = new BraleZo.GestionCommerciale.divers.messages.FormListeProduitsPerimes(false);
                // The form is shown only if it was not already disposed during construction.
                if (!fl.IsDisposed)
                {
                    fl.Show();
                    // MdiParent is assigned after Show and only if the form is still not disposed
                    // at that point.
                    if (MdiParent != null && !fl.IsDisposed)
                    {
                        fl.MdiParent = MdiParent;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Lists stock by limit date for the current article; a blank id shows a message instead.
        /// </summary>
        private void DatesLimites()
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    stocks.article.FormListeStockArticleDL fsadl = new BraleZo.GestionCommerciale.stocks.article.FormListeStockArticleDL(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                    fsadl.Show();
                    // As in Perimes, the MDI parent is set after Show and only if the form is
                    // still alive.
                    if (MdiParent != null && !fsadl.IsDisposed)
                    {
                        fsadl.MdiParent = MdiParent;
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                }
            }
            catch (Exception ex)
            {
                // The error report here prefixes the version with " v." instead of a plain space.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." +
                    Program.maj);
            }
        }

        /// <summary>
        /// Shows order tracking for the current article over a fixed window from today to the same
        /// date one year later.
        /// </summary>
        private void SuiviDesCommandes()
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    // For example, opened on 10 March, the range runs from that 10 March to 10
                    // March of the following year.
                    stocks.stock.FormDetailCommandeHabitat fsh = new BraleZo.GestionCommerciale.stocks.stock.FormDetailCommandeHabitat(Convert.ToInt32(id_ultraLabel.Text), DateTime.Today, DateTime.Today.AddYears(1));

                    // MdiParent is set before Show here, and only if construction did not dispose
                    // the form.
                    if (!fsh.IsDisposed)
                    {
                        if (MdiParent != null)
                        {
                            fsh.MdiParent = MdiParent;
                        }

                        fsh.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article.");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Opens the stock form for the current article and brings it to the front with Activate
        /// after showing it.
        /// </summary>
        private void StockArticle()
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    BraleZo.GestionCommerciale.stocks.stock.FormStockArticleHabitat fsa = new BraleZo.GestionCommerciale.stocks.stock.FormStockArticleHabitat(Convert.ToInt32(id_ultraLabel.Text));

                    if (MdiParent != null)
                    {
                        fsa.MdiParent = MdiParent;
                    }

                    fsa.Show();
                    fsa.Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Opens the composed article list without needing a selected article, skipping it if the
        /// form was disposed during construction.
        /// </summary>
        private void BaseArticlesCompo()
        {
            try
            {
                GestionCommerciale.habitat.FormListeArticleHabitat fla = new BraleZo.GestionCommerciale.habitat.FormListeArticleHabitat();
                if (!fla.IsDisposed)
                {
                    if (MdiParent != null)
                    {
                        fla.MdiParent = MdiParent;
                    }

                    fla.Show();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Ignored while init is set. Otherwise, when no loaded famille row has a fam_libelle
        /// starting with the typed text, it calls CreationFamille.
        /// </summary>
        private void Famille_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init)
                {
                    // Quotes are doubled so the text is valid inside the DataTable filter literal.
                    // fam_text blocks a repeat only for exactly the same text: typing "Vi" then
                    // "Vis" with no match calls CreationFamille for each, because the texts
                    // differ.
                    if (gestion_commercialeDataSet1.famille.Select("fam_libelle like '" + famille_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0 && fam_text != famille_comboBox.Text)
                    {
                        fam_text = famille_comboBox.Text;
                        CreationFamille();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Builds a DataTable filter on tva_libelle from the combo text, and runs it only when not
        /// initialising and the card is being created or modified.
        /// </summary>
        private void Code_tva_comboBox_TextChanged(object sender, EventArgs e)
        {
            string requete = "";
            try
            {
                // A percent sign in the text is escaped as [%] so it is matched literally. For
                // example, "20%" gives "tva_libelle like '20[%]%'", while "20" gives "tva_libelle
                // like '20%'".
                if (!code_tva_comboBox.Text.Contains("%"))
                {
                    requete = "tva_libelle like '" + code_tva_comboBox.Text.Trim() + "%'";
                }
                else
                {
                    requete = "tva_libelle like '" + code_tva_comboBox.Text.Trim().Replace("%", "[%]") + "%'  ";
                }


                if (!init)
                {
                    if (modif || nvo)
                    {
                        gestion_commercialeDataSet1.TVA.Select(requete);
                    }
                }
            }
            catch (Exception ex)
            {
                // The filter string is included in the error report so a malformed filter can be
                // seen alongside the exception.
                BraleZo.RecupErreur.ClassErreur.Erreur(requete + "\n" + ex.ToString(),
                     BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        private void Unite_comboBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Last supplier text for which creation was offered. It starts empty, so the first
        /// unmatched text always triggers CreationFournisseur.
        /// </summary>
        private string fourn_text = "";

        private void Fourn_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init)
                {
                    // Supplier creation is offered only for non-blank text that no pers_nom starts
                    // with. As in the family handler, fourn_text prevents prompting again while
                    // the unmatched text is being extended.
                    if (fourn_comboBox1.Text.Trim() != "" && gestion_comm1.fournisseur.Select("pers_nom like '" + fourn_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0
                        && !(fourn_text != "" && fourn_comboBox1.Text.StartsWith(fourn_text)))
                    {
                        fourn_text = fourn_comboBox1.Text;
                        CreationFournisseur();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        #region toolbar

        /// <summary>
        /// Toolbar button that starts a new article through NvoArt, with errors reported rather
        /// than thrown.
        /// </summary>
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                NvoArt();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Saves the card through Enregistrer, with errors caught and reported.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Enregistrer();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Switches the card to modification through Modifier, with errors caught and reported.
        /// </summary>
        private void Modif_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Modifier();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Cancel resets the card with Raz(true); unlike the neighbouring buttons, exceptions from
        /// it are not caught here.
        /// </summary>
        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz(true);
        }

        /// <summary>
        /// Calls Justifier directly, without a try block.
        /// </summary>
        private void Justif_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Justifier();
        }

        #endregion
        #region menu deroulant art

        /// <summary>
        /// A blank id makes the menu item do nothing, with no message.
        /// </summary>
        private void DispatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (id_ultraLabel.Text.Trim() != "")
            {
                
                // FormDispatch receives the current article id and true, and is shown modally.
                BraleZo.GestionCommerciale.stocks.stock.FormDispatch fd = new BraleZo.GestionCommerciale.stocks.stock.FormDispatch(Convert.ToInt32(id_ultraLabel.Text), true);

                fd.ShowDialog();
                // After the dialog closes, the card is reloaded so it shows any changes made in
                // it, and then the card is brought back to the front.
                ChargerFiche();
                Activate();
            }
        }

        /// <summary>
        /// There is no blank-id check, so an empty id label makes Convert.ToInt32 throw a
        /// FormatException, which the catch block reports.
        /// </summary>
        private void Cuv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.Form_cuve cuv = new BraleZo.GestionCommerciale.stocks.Form_cuve(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                cuv.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Opens the purchase history for the current article non-modally, passing the trimmed
        /// label as a caption value.
        /// </summary>
        private void Histo_achat_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    string libelle = libelle_ultraTextEditor.Text.Trim();
                    BraleZo.GestionCommerciale.stocks.article.Form_histo_achats hca = new BraleZo.GestionCommerciale.stocks.article.Form_histo_achats(Convert.ToInt32(id_ultraLabel.Text), libelle);
                    hca.Show();
                    // Activate is called on this card, not on the history form, so the card
                    // regains focus after the history opens.
                    Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article!");

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Lists lot articles that have no elements; it needs no selected article and is not
        /// attached to the MDI parent.
        /// </summary>
        private void ListeDesArticlesLotsSansÉlémentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                stocks.Form_articles_lots_sans_elem fsale = new BraleZo.GestionCommerciale.stocks.Form_articles_lots_sans_elem();
                fsale.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Opens the stock corrections grid modally and then reloads the card, because its stock
        /// figures may no longer be current.
        /// </summary>
        private void RectificationsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    string libelle = libelle_ultraTextEditor.Text.Trim();

                    stocks.article.Form_grille_rectifs_stock gr = new BraleZo.GestionCommerciale.stocks.article.Form_grille_rectifs_stock(Convert.ToInt32(id_ultraLabel.Text), libelle);
                    gr.ShowDialog();
                    ChargerFiche();
                    Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article!");

                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// Shows monthly and yearly sales for the form's article field with the trimmed label;
        /// there is no try block and no blank-label check.
        /// </summary>
        private void Ventes_mois_et_annee_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string libelle = libelle_ultraTextEditor.Text.Trim();
            Form_vente_mois_annee stats = new Form_vente_mois_annee(article, libelle);
            stats.ShowDialog();
        }

        /// <summary>
        /// Delegates to DetailVentes for the sales-over-a-period view.
        /// </summary>
        private void DétailDesVenteSurUnPériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DetailVentes();
        }

        #endregion
        #region keydown & text_change recherche

        /// <summary>
        /// Down and Up move both the binding source and the grid to the same index, which relies on
        /// grid row order matching the binding source order. Return runs a label search.
        /// </summary>
        private void Recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // Only Down suppresses the key press; Up lets the keystroke reach the editor.
                    e.SuppressKeyPress = true;
                    int i = articleBindingSource.Position;

                    // Down wraps around: with 5 articles at position 4, the next press goes to
                    // position 0.
                    if (i < articleBindingSource.Count - 1)
                    {
                        i = i + 1;
                        articleBindingSource.Position = i;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[i];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        i = 0;
                        articleBindingSource.Position = i;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[i];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    int i = articleBindingSource.Position;

                    // Up wraps the other way: at position 0 it jumps to the last article, Count -
                    // 1.
                    if (i > 0)
                    {
                        i = i - 1;
                        articleBindingSource.Position = i;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[i];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        i = articleBindingSource.Count - 1;
                        articleBindingSource.Position = i;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[i];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // Return reloads from the database by label; it does nothing when
                    // chargerToutArt is set.
                    ChargerArtLib();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " +
                    Program.maj);
            }
        }

        /// <summary>
        /// On Return, it searches in memory with ChercherRef when all articles are loaded, or
        /// queries the database by reference otherwise.
        /// </summary>
        private void Rech_ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (chargerToutArt)
                    {
                        ChercherRef();
                    }
                    else
                    {
                        ChargerArtRef();
                    }
                }
            }
            catch (System.Data.SyntaxErrorException)
            {
                MessageBox.Show("Mettre le clavier en position majuscule !");
                rech_ref_ultraTextEditor.Text = "";
                rech_ref_ultraTextEditor.Focus();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Each text change runs Rechercher, except while the form is disposing or being
        /// initialised.
        /// </summary>
        private void Recherche_ultraTextEditor_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!Disposing && !init)
                {
                    Rechercher();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
        #endregion
    }
}
