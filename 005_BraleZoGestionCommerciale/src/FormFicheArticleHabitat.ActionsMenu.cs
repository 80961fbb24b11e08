/*
 * Holds the action, menu and event handlers of the article form. Stock is computed in SQL as
 * received quantities minus sales from tills not yet closed. Several handlers open a related form
 * for the article whose id is in id_ultraLabel, where blank text means no article is chosen, and
 * most attach that form to this form's MDI parent. Typing into the family, packaging, VAT, unit,
 * supplier, publisher or tyre boxes can offer to create a value when no loaded entry starts with
 * the typed text, unless the init flag is set. The arrow keys in the search box move the binding
 * source and the search grid together, and selecting a grid row loads the article card through
 * ChargerFiche. Most handlers pass any exception, plus the company name and Program.maj, to
 * ClassErreur.Erreur instead of letting it escape.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;
using Infragistics.Win;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : Form
    {
        /// <summary>
        /// Runs only when chargerToutArt is false: it reloads the article and ref_article tables
        /// with the single article whose id equals the text of id_ultraMaskedEdit1, then makes the
        /// first grid row active. When chargerToutArt is true the method does nothing.
        /// </summary>
        private void ChargerArtId()
        {

            try
            {
                if (!chargerToutArt)
                {
                    // A new ClassBD is built for each call from the connection settings held by
                    // Class_var.
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    string lib = id_ultraMaskedEdit1.Text;
                    // Both tables are emptied first, so the grid then shows only the requested
                    // article. An id that matches nothing leaves the grid with no rows.
                    gestion_commercialeDataSet1.article.Clear();
                    gestion_commercialeDataSet1.ref_article.Clear();
                    
                    // Stock is the sum of sa_qte minus the sum of v_qte over sales in tills whose
                    // cais_date_cloture is null. For example, 50 received and 8 sold in an open
                    // till gives 42. The CASE turns a missing sales sum into 0, but the stock sum
                    // has no such guard, so an article with no stock_article rows gets a null
                    // Stock. The inner join with famille leaves out articles whose family row is
                    // absent.
                    BD.Cmd.CommandText = "SELECT     art_id, art_libelle, art_famille, art_conditionnement, art_capacite, art_unite, " +
                          " ( (select  sum(sa_qte) from stock_article where sa_art=art_id) " +
                          " - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_art=art_id " +
                          " and  v_caisse in (select cais_id from caisse where cais_date_cloture is null))  ) as Stock, " +
                          " art_rayon, art_puaht, art_pruht, art_puvttc, art_tva, art_code_gestion, art_valeur_stk,  " +
                          " art_valorisation_stock, art_stock_min, art_unite_commande, art_date_creation, art_util, art_edition, art_actif, art_controler, art_majoration, art_promo,   " +
                          " art_type, art_fournisseur, art_coeff_port, fam_groupe " +
                          " FROM         article  join famille on art_famille = fam_id " +
                          " where art_id= @lib";
                    // The parameter stays on BD.Cmd, so the second query below reuses the same
                    // @lib value without adding it again.
                    BD.AjouterParam("@lib", lib);
                    BD.DataAdapter.SelectCommand = BD.Cmd;                  
                    BD.DataAdapter.Fill(gestion_commercialeDataSet1.article);
                    
                    // Same command and parameter, so the reference rows loaded belong to the same
                    // article id.
                    BD.Cmd.CommandText = "select * from ref_article where ra_art= @lib ";
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                   
                    BD.DataAdapter.Fill(gestion_commercialeDataSet1.ref_article);
                    // Format "0" shows Stock with no decimal places. The column is unhidden
                    // because other code may hide it.
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Format = "0";
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;

                    // Guard needed because Rows[0] does not exist when the id matched no article.
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        // Making the row active and selected can raise
                        // Rech_ultraGrid_AfterSelectChange, which loads the card. Setting FirstRow
                        // then scrolls that row to the top of the visible area.
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }

                }
    
            }
            catch (Exception erreur)
            {
                // Any error from the queries or the grid is reported, and the tables stay in
                // whatever state they reached.
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// With true, hides a fixed set of columns, shows the stock column, and fills each grid
        /// row's stock cell from a query over all articles. With false, it only switches the grid
        /// to single-band view and does not restore the hidden columns. There is no try/catch here,
        /// so errors go to the caller.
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
                // afficher le stock
                string sql = " select art_id, ((select sum(sa_qte) from stock_article where sa_art=art_id) "+ 
                    " - (select case when sum(v_qte) is null then 0 else sum(v_qte) " +
                    " end  from vente where v_art=art_id and  v_caisse in (select cais_id from caisse where cais_date_cloture is null) )  ) as sa_qte "+
                    "  from article "+
                "  where (art_code_gestion is null or art_code_gestion<>'N' ) "+
                " order by art_id asc ";
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
               
                BD.Cmd.CommandText = sql;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable dt = new DataTable();
                BD.DataAdapter.Fill(dt);
                // Each grid row is matched to dt by putting the art_id text, unquoted, into a
                // DataTable filter. For example, row 17 gives "art_id=17", and the first match's
                // sa_qte is copied into the cell. Rows with no match are left unchanged.
                foreach (UltraGridRow row in rech_ultraGrid.Rows)
                {
                    if (dt.Select("art_id="+row.Cells["art_id"].Text).Length>0)
                    {
                        row.Cells["stock"].Value = dt.Select("art_id=" + row.Cells["art_id"].Text)[0]["sa_qte"];
                    }
                }
            }
            else
            {
               
                rech_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            }
        }

        /// <summary>
        /// Opens the image import form without blocking. It becomes an MDI child only when this
        /// form has an MDI parent; otherwise it opens as its own window.
        /// </summary>
        private void IntegrerImages()
        {
            try
            {
                divers.import.FormImportImagesArticles frm = new divers.import.FormImportImagesArticles();
                if (this.MdiParent != null)
                {
                    frm.MdiParent = this.MdiParent;
                }
                frm.Show();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #region commande mise à jour informations supplémentaitres
        
        /// <summary>
        /// Opens the CSV article import form with the same MDI-parent rule as IntegrerImages.
        /// </summary>
        private void ImporterArt()
        {
            try
            {

                stocks.article.FormImportArticleCSV frminventaire = new stocks.article.FormImportArticleCSV();
                if (this.MdiParent != null)
                {
                    frminventaire.MdiParent = this.MdiParent;
                }
                frminventaire.Show();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Needs a non-blank id label. The id and the current label are passed to a modal
        /// description form. If the id text is not numeric, Convert.ToInt32 throws and the catch
        /// reports the error.
        /// </summary>
        private void DescriptionArticle()
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    stocks.article.FormDescriptionArticle frmDesart = new stocks.article.FormDescriptionArticle(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                    frmDesart.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article déjà créé");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens the code generation form for articles, with no article needed, using the same
        /// MDI-parent rule.
        /// </summary>
        private void QrCodes()
        {
            try
            {
                stocks.article.article2.FormGenereCodeArticle frm = new stocks.article.article2.FormGenereCodeArticle();
                if (this.MdiParent != null)
                {
                    frm.MdiParent = this.MdiParent;
                }
                frm.Show();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The expired-products list is built with false. It is shown only if it is not already
        /// disposed right after construction.
        /// </summary>
        private void Perimes()
        {
            try
            {
                divers.messages.FormListeProduitsPerimes frmPeremes = new divers.messages.FormListeProduitsPerimes(false);
                if (!frmPeremes.IsDisposed)
                {
                    frmPeremes.Show();
                    // Here the MDI parent is set after Show, and the IsDisposed test is repeated
                    // so that a form disposed by then is not given a parent.
                    if (this.MdiParent != null && !frmPeremes.IsDisposed)
                    {
                        frmPeremes.MdiParent = this.MdiParent;
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Needs a non-blank id label. The id and label go to the expiry-date stock list, which is
        /// shown without blocking and then attached to the MDI parent if it is still alive. Unlike
        /// the other handlers, its error text puts " v." before the version.
        /// </summary>
        private void DatesLimites()
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    stocks.article.FormListeStockArticleDL frmDLAr = new stocks.article.FormListeStockArticleDL(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                    frmDLAr.Show();
                    if (this.MdiParent != null && !frmDLAr.IsDisposed)
                    {
                        frmDLAr.MdiParent = MdiParent;
                    }

                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Needs a non-blank id label. Order details are requested for the period from today to the
        /// same day one year later. The form is parented before Show, and is skipped if its
        /// constructor left it disposed.
        /// </summary>
        private void SuiviDesCommandes()
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    stocks.stock.FormDetailCommandeHabitat frmdetailcde = new stocks.stock.FormDetailCommandeHabitat(Convert.ToInt32(id_ultraLabel.Text),DateTime.Today,DateTime.Today.AddYears(1));
                    if (!frmdetailcde.IsDisposed)
                    {
                        if (this.MdiParent != null)
                        {
                            frmdetailcde.MdiParent = this.MdiParent;
                        }
                        frmdetailcde.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article.");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Needs a non-blank id label. The stock form is shown and then activated, so it comes to
        /// the front even when other MDI children are open.
        /// </summary>
        private void StockArticle()
        {
            try
            {
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    stocks.stock.FormStockArticleHabitat frmastocckAr = new stocks.stock.FormStockArticleHabitat(Convert.ToInt32(id_ultraLabel.Text));
                    if (this.MdiParent != null)
                    {
                        frmastocckAr.MdiParent = this.MdiParent;
                    }
                    frmastocckAr.Show();
                    frmastocckAr.Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        #endregion
        /// <summary>
        /// Opens the article list form without needing a selected article. It is shown only if the
        /// constructor did not already dispose it.
        /// </summary>
        private void BaseArticlesCompo()
        {

            try
            {
                habitat.FormListeArticleHabitat frmlistArHab = new habitat.FormListeArticleHabitat();
                if (!frmlistArHab.IsDisposed)
                {
                    if (this.MdiParent != null)
                    {
                        frmlistArHab.MdiParent = this.MdiParent;
                    }
                    frmlistArHab.Show();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #region Evénements relatifs aux ListEditorEdit

        #region Frames Communes

        /// <summary>
        /// Offers to create a family when the form is not initialising, no fam_libelle starts with
        /// the typed text, and the text differs from fam_text. Quotes are doubled so that an
        /// apostrophe does not break the filter. Only an exact repeat is suppressed: after "Pein"
        /// triggers creation, typing "Peint" differs and can trigger it again. Empty text gives
        /// "like '%'", which matches any row, so it offers nothing while the family table has rows.
        /// </summary>
        private void Famille_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init &&  gestion_commercialeDataSet1.famille.Select("fam_libelle like '" + famille_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0 && fam_text!=famille_comboBox.Text)
                {
                    fam_text = famille_comboBox.Text;
                    CreationFamille();
                }

            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Blank text is skipped explicitly. There is no repeat guard, so every keystroke that
        /// leaves no matching cond_libelle calls CreationConditionnement.
        /// </summary>
        private void Conditionnement_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && conditionnement_comboBox.Text.Trim() != "" && gestion_commercialeDataSet1.conditionnement.Select("cond_libelle like '" + conditionnement_comboBox.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                {

                    CreationConditionnement();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Builds a LIKE filter on tva_libelle. A '%' typed by the user is wrapped as [%] so the
        /// DataTable filter matches it literally: "20%" becomes "tva_libelle like '20[%]%'", which
        /// matches labels that start with "20%".
        /// </summary>
        private void Code_tva_comboBox_TextChanged(object sender, EventArgs e)
        {
            string libtva = "";
            try
            {
                if (!code_tva_comboBox.Text.Contains("%"))
                {
                    libtva = "tva_libelle like '" + code_tva_comboBox.Text.Trim() + "%'";
                }
                else
                {
                    libtva = "tva_libelle like '" + code_tva_comboBox.Text.Trim().Replace("%", "[%]") + "%'  ";

                }
                // Creation is offered only outside init, and only while modif or nvo is set.
                if (!init)
                {
                    if ((modif || nvo))
                    {
                        if (gestion_commercialeDataSet1.TVA.Select(libtva).Length == 0)
                        {
                            CreationTva();
                        }

                    }
                }
            }
            catch (Exception erreur)
            {
                // The filter text is logged with the exception, so a failing expression can be
                // seen in the report.
                ClassErreur.Erreur(libtva + "\n" + erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// There is no blank or repeat check. Empty text matches every unit, so CreationUnite is
        /// reached only when the text has no matching prefix, or when the unit table is empty.
        /// </summary>
        private void Unite_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && gestion_commercialeDataSet1.unite.Select("unite_libelle like '" + unite_comboBox.Text.Trim() + "%'").Length == 0 )
                {

                    CreationUnite();
                }

            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Starts empty, so the StartsWith guard in Fourn_comboBox1_TextChanged does not apply
        /// until the first creation offer.
        /// </summary>
        private string fourn_text = "";

        private void Fourn_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Suppliers are matched by the start of pers_nom in the gestion_comm1 dataset, not
                // in gestion_commercialeDataSet1. fourn_text keeps the text that last offered a
                // creation, so typing on after it does not offer it again.
                if (!init && fourn_comboBox1.Text.Trim() != "" && gestion_comm1.fournisseur.Select("pers_nom like '" + fourn_comboBox1.Text.Trim() + "%'").Length == 0
                    && !(fourn_text != "" && fourn_comboBox1.Text.StartsWith(fourn_text)))
                {
                    // Example: "Dup" with no match stores "Dup" and offers creation. Typing "Dupo"
                    // then starts with "Dup" and is ignored, while "Ma" is checked again.
                    fourn_text = fourn_comboBox1.Text;
                    CreationFournisseur();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        #endregion


        #region Frame Livres

        private void Auteur_comboBox2_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion



        /// <summary>
        /// Publisher names are matched by prefix of ed_nom in dataSet_4, with no blank or repeat
        /// guard, so each non-matching keystroke calls CreationEditeur.
        /// </summary>
        private void Editeur_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && dataSet_4.editeur.Select("ed_nom like '" + editeur_comboBox1.Text.Trim() + "%'").Length == 0)
                {
                    CreationEditeur();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        #region Frame pneus

        /// <summary>
        /// Tyre brand, and the three handlers below for size, speed index and tread, follow the
        /// same rule. They match by prefix against their dataSet_4 table and call the matching
        /// Creation method on each keystroke that finds no entry, outside init.
        /// </summary>
        private void Pnmarque_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && dataSet_4.pneu_marque.Select("pnm_libelle like '" + pnmarque_comboBox2.Text.Trim() + "%'").Length == 0)
                {
                    CreationPnMarque();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Pntaille_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && dataSet_4.pneu_taille.Select("pnt_libelle like '" + pntaille_comboBox1.Text.Trim() + "%'").Length == 0)
                {
                    CreationPnTaille();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Pnvitesse_comboBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && dataSet_4.pneu_indice_vitesse.Select("pniv_libelle like '" + pnvitesse_comboBox4.Text.Trim() + "%'").Length == 0)
                {
                    CreationPnVitesse();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Pndessin_comboBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!init && dataSet_4.pneu_dessin.Select("pnd_libelle like '" + pndessin_comboBox3.Text.Trim() + "%'").Length == 0)
                {
                    CreationPnDessin();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion

        #endregion

        #region Méthodes boutons bandeaux

       

        /// <summary>
        /// Calls NvoArt and reports any exception instead of letting it reach the toolbar.
        /// </summary>
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                NvoArt();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Calls Enregistrer with the same error reporting.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Enregistrer();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Calls Modifier with the same error reporting.
        /// </summary>
        private void Modif_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Modifier();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz(true);
        }

        #region Onglet Paramètre articles

        private void Justif_toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            Justifier();

        }

        /// <summary>
        /// Does nothing when no article is chosen. After the modal dispatch dialog closes,
        /// ChargerFiche reloads the card so that changes made there are shown, and this form is
        /// reactivated. There is no try/catch here.
        /// </summary>
        private void DispatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (id_ultraLabel.Text.Trim() != "")
            {
                stocks.stock.FormDispatch frm = new stocks.stock.FormDispatch(Convert.ToInt32(id_ultraLabel.Text), true);
                frm.ShowDialog();
                ChargerFiche();
                this.Activate();
            }
        }

        /// <summary>
        /// There is no id check. A blank id label makes Convert.ToInt32 throw, and the catch
        /// reports the error.
        /// </summary>
        private void Cuv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                stocks.Form_cuve frm = new stocks.Form_cuve(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);

                frm.ShowDialog();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The title is the label followed by packaging, capacity and unit when each is set, for
        /// example "Paint" + "Pot" + "2.5" + "L" gives "Paint Pot 2.5 L". The purchase history is
        /// shown without blocking, and Activate then returns focus to this form.
        /// </summary>
        private void Histo_achat_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    string lib = libelle_ultraTextEditor.Text.Trim();
                    if (conditionnement_comboBox.SelectedItem != null)
                    {
                        lib = lib + " " + conditionnement_comboBox.Text.Trim();
                    }
                    if (capa_ultraMaskedEdit.Text.Trim() != "")
                    {
                        lib = lib + " " + capa_ultraMaskedEdit.Text.Trim();
                    }
                    if (unite_comboBox.SelectedItem != null)
                    {
                        lib = lib + " " + unite_comboBox.Text.Trim();
                    }
                    stocks.article.Form_histo_achats frm = new stocks.article.Form_histo_achats(Convert.ToInt32(id_ultraLabel.Text), lib);
                    frm.Show();
                    this.Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article!");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Needs no selected article and opens without an MDI parent, so it appears as a separate
        /// window.
        /// </summary>
        private void ListeDesArticlesLotsSansÉlémentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                stocks.Form_articles_lots_sans_elem frm = new stocks.Form_articles_lots_sans_elem();

                frm.Show();
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Builds the same title as the purchase history handler. The rectification grid is modal,
        /// and ChargerFiche then reloads the card so that corrected stock appears.
        /// </summary>
        private void RectificationsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    string lib = libelle_ultraTextEditor.Text.Trim();
                    if (conditionnement_comboBox.SelectedItem != null)
                    {
                        lib = lib + " " + conditionnement_comboBox.Text.Trim();
                    }
                    if (capa_ultraMaskedEdit.Text.Trim() != "")
                    {
                        lib = lib + " " + capa_ultraMaskedEdit.Text.Trim();
                    }
                    if (unite_comboBox.SelectedItem != null)
                    {
                        lib = lib + " " + unite_comboBox.Text.Trim();
                    }
                    stocks.article.Form_grille_rectifs_stock frm = new stocks.article.Form_grille_rectifs_stock(Convert.ToInt32(id_ultraLabel.Text), lib);
                    frm.ShowDialog();
                    ChargerFiche();
                    this.Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article!");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Builds the same title, but passes the article field rather than the id label. There is
        /// no id check or try/catch, so errors reach the caller.
        /// </summary>
        private void Ventes_mois_et_annee_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string lib = libelle_ultraTextEditor.Text.Trim();
            if (conditionnement_comboBox.SelectedItem != null)
            {
                lib = lib + " " + conditionnement_comboBox.Text.Trim();
            }
            if (capa_ultraMaskedEdit.Text.Trim() != "")
            {
                lib = lib + " " + capa_ultraMaskedEdit.Text.Trim();
            }
            if (unite_comboBox.SelectedItem != null)
            {
                lib = lib + " " + unite_comboBox.Text.Trim();
            }
            stocks.article.stats.Form_vente_mois_annee frv = new stocks.article.stats.Form_vente_mois_annee(article, lib);
            frv.ShowDialog();
        }


        private void DétailDesVenteSurUnPériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DetailVentes();
        }

        #endregion

        #endregion

        #region Méthodes boutons navigation

        #region Méthodes contrôle de la recherche

        #region Keydown
        /// <summary>
        /// Down moves the binding position forward and wraps from the last entry to 0; Up moves
        /// back and wraps from 0 to the last. For example, with 5 entries at position 4, Down goes
        /// to 0. Return loads the article through ChargerArtLib.
        /// </summary>
        private void Recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Only Down suppresses the key press, which keeps the editor from also acting
                    // on it.
                    e.SuppressKeyPress = true;
                    int position = this.articleBindingSource.Position;
                    if (position < this.articleBindingSource.Count - 1)
                    {
                        position = position + 1;
                        this.articleBindingSource.Position = position;
                        // The grid row is taken at the binding-source index, which relies on the
                        // grid rows being in the same order as the binding source.
                        this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[position];
                        this.rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        position = 0;
                        this.articleBindingSource.Position = position;
                        this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[position];
                        this.rech_ultraGrid.ActiveRow.Selected = true;

                    }
                    
                }
                if (e.KeyCode == Keys.Up)
                {
                    int position = this.articleBindingSource.Position;
                    if (position > 0)
                    {
                        position = position - 1;
                        this.articleBindingSource.Position = position;
                        this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[position];
                        this.rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        position = articleBindingSource.Count - 1;
                        this.articleBindingSource.Position = position;
                        this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[position];
                        this.rech_ultraGrid.ActiveRow.Selected = true;

                    }
                   
                }
                if (e.KeyCode == Keys.Return)
                {
                    
                        ChargerArtLib();
                    
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Return searches by reference: ChercherRef when chargerToutArt is true, otherwise
        /// ChargerArtRef.
        /// </summary>
        private void Rech_ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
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
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        #endregion

        #region TextChanged
        private void Recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The search runs on every change, except while the form is disposing or while
                // init is set.
                if (!Disposing && !init)
                {
                    Rechercher();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        #endregion

        #endregion

        #region methode du ultragridrecho

        private void Rech_ultraGrid_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Above 306 pixels, the label column gets the grid width minus 70, capped at 400.
                // For example, 350 gives 280 and 600 gives 400. At 306 or less it is fixed at 155.
                // The preferred height is kept in both cases.
                if (rech_ultraGrid.Width > 306)
                {
                    int cat = rech_ultraGrid.Width - 70;
                    if (cat > 400)
                    {
                        cat = 400;
                    }
                   
                    int heigh = rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize
                         = new Size(cat, heigh);
                }
                else
                {
                    int cat = 155;
                    int heigh = rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize.Height;
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["art_libelle"].RowLayoutColumnInfo.PreferredCellSize
                         = new Size(cat, heigh);
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Rech_ultraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
             try
            {
                // The card is loaded only when the active row is actually selected, so a selection
                // change that leaves the active row unselected does not reload it.
                if (rech_ultraGrid.ActiveRow.Selected)
                {
                    ChargerFiche();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Ref_ultraGrid_AfterExitEditMode(object sender, EventArgs e)
        {
        }

       
        #endregion

        #endregion
    }

}
