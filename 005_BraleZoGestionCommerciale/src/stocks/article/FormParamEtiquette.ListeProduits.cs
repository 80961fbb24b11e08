/*
 * Builds and fills the product grid of the label settings form, and manages the list of modified
 * articles whose labels need printing. RazProduits loads reference data into the form's tables:
 * articles, references, guarantees, soda tax, furniture attributes and VAT. RemplirListeArticles
 * and ChargerModifs then add one grid row per article and fill its cells from those cached tables.
 * ChargerModifs reads dtTaxeSoda, dtMobilier, dtTva and the dataset's ref_article and
 * garantie_article tables without filling them, so RazProduits must have run first. SupprModifs
 * empties the modified-articles table inside a transaction. Every method catches its exceptions
 * and reports them through ClassErreur.Erreur with the current company name and Program.maj.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.Norme;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.caisse.outils;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        /// <summary>
        /// Uppercase French words for left, centre and right, kept as strings.
        /// </summary>
        string hgauche = "GAUCHE";
        string hcentre = "CENTRE";
        string hdroit = "DROITE";
        /// <summary>
        /// Article search form built with a false argument; RemplirListeArticles reads references
        /// from its gestion_commercialeDataSet1.ref_article table, and RazProduits calls its
        /// Charger_art.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false);
        decimal coeff = 50;//R1 C1
        /// <summary>
        /// Per-agency prices, looked up by pva_art in ChargerModifs to replace the base PUVTTC when
        /// _ag is non-zero.
        /// </summary>
        DataTable dtPrixAgence = new DataTable();
        /// <summary>
        /// Typed dataset holding articles, references and guarantees; its adapters below fill those
        /// three tables.
        /// </summary>
        DataSet_3 dataset = new DataSet_3();
        articleTableAdapter  articletableadapter = new articleTableAdapter();
        ref_articleTableAdapter  reftableadapter= new ref_articleTableAdapter();
        garantie_articleTableAdapter garantie_articleTableAdapter = new garantie_articleTableAdapter();

        /// <summary>
        /// Soda tax rows from taxe_soda, matched on ts_art in ChargerModifs.
        /// </summary>
        DataTable dtTaxeSoda = new DataTable();
        /// <summary>
        /// One row per furniture article, with lookup ids already turned into labels by the query
        /// in RazProduits.
        /// </summary>
        DataTable dtMobilier = new DataTable();
        DataTable dtEtiq = new DataTable();
        /// <summary>
        /// VAT rows, matched on tva_id to show tva_libelle in the grid.
        /// </summary>
        DataTable dtTva = new DataTable();
        DataTable dtEtiqMeuble = new DataTable();
        DataTable dtEtiqImage = new DataTable();
        DataTable dtelem_promo = new DataTable();
        #region CONSTRUCTEUR

        public FormParamEtiquette()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Prefills the product search box with the given reference.
        /// </summary>
        public FormParamEtiquette(string refer)
        {
            InitializeComponent();
            prod_recherche_ultraTextEditor1.Text = refer;
        }
        /// <summary>
        /// Stores the article ids that RemplirListeArticles turns into grid rows.
        /// </summary>
        public FormParamEtiquette(List<int> liste_id_article)
        {
            InitializeComponent();
            this.liste_id_article = liste_id_article;
        }
        #endregion
        #region FONCTIONS

        /// <summary>
        /// Hides furniture labels and, for companies that are not furniture-oriented, extra tabs
        /// and controls the user has no rights to.
        /// </summary>
        void DroitsAcces()
        {
            try
            {

                //ETIQUETTE PRIX
                //droits utilisateur
                dim_label.Visible = false;
                ecomob_label.Visible = false;
                mat_label.Visible = false;
                montage_label.Visible = false;
                // Restrictions apply only when the company type is not "meuble" and the uppercased
                // current name contains neither "LED" nor "ARTDECO"; otherwise all tabs stay
                // visible and no rights are checked.
                if (Class_societe._type_societe != "meuble" && !Class_societe._nom_courant.ToUpper().Contains("LED") && !Class_societe._nom_courant.ToUpper().Contains("ARTDECO"))
                {
                   
                    foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in ultraTabControl1.Tabs)
                    {
                        // Tabs at index 11 and above are hidden, so the first eleven tabs (0 to
                        // 10) remain.
                        if (tab.Index >= 11)
                            tab.Visible = false;
                    }
                    // The rights entry is cast to bool; if the value is not a bool the cast throws
                    // and the catch below reports it, leaving the later steps undone.
                    if ((bool)Class_user.tab_droits["ua_etiquettes_modele"] == false)// droits
                    {
                        toolStripButton1.Visible = false;
                        enrmodif_toostrip.Visible = false;
                        supprModeltoolStripButton3.Visible = false;
                    }
                    //prix
                    if ((bool)Class_user.tab_droits["ua_etiquettes_prix"] == false)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["PUVTTC"].CellActivation = Activation.Disabled;
                }
            }

            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " "+ Program.maj);
            }
        }

        /// <summary>
        /// Resets the date range to today and reloads every cached table that the grid-filling
        /// methods read.
        /// </summary>
        void RazProduits()
        {
            try
            {
                //reinitialiser les données produits
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                rech.Charger_art();
                // Constraints are switched off so the separate fills of related tables do not
                // raise constraint errors between them.
                dataset.EnforceConstraints = false;
                this.familleTableAdapter.Fill(this.gestion_comm.famille);
                famille_comboBox1.SelectedItem = null;
                articletableadapter.Fill(dataset.article);
                reftableadapter.Fill(dataset.ref_article);
                garantie_articleTableAdapter.Fill(dataset.garantie_article);
                // One connection object serves three queries; each Fill runs whatever text is on
                // bd.Cmd at that moment.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from taxe_soda";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtTaxeSoda);

                
                // Left joins keep furniture rows whose lookup ids are null, and the aliases give
                // labels the same m_ names that ChargerModifs uses as grid column keys.
                bd.Cmd.CommandText = @"select m_art,m_eco_mobilier,m_dimensions,m_materiau,m_a_monter_soi_meme   , m_dimension_apres_transformation  , ms_libelle as   m_specifique  , mpmo_libelle as   m_procede_mise_oeuvre  , mnf_libelle as   m_nature_finition  , mt_libelle as   m_textile  , mca_libelle as   m_cuir_animal  , mces_libelle as   m_cuir_etat_surface  , mctf_libelle as   m_cuir_type_finition  , msc_libelle as   m_style_copie  , mi_libelle as   m_imitation  from meuble left join meuble_specifique on ms_id=m_specifique  
                                        left join  meuble_procede_mise_oeuvre   on mpmo_id=m_procede_mise_oeuvre 
                                        left join  meuble_nature_finition       on mnf_id=m_nature_finition 
                                        left join  meuble_textile               on mt_id= m_textile 
                                        left join  meuble_cuir_animal           on mca_id= m_cuir_animal
                                        left join  meuble_cuir_etat_surface     on mces_id= m_cuir_etat_surface 
                                        left join  meuble_cuir_type_finition    on mctf_id=    m_cuir_type_finition 
                                        left join  meuble_style_copie           on msc_id=    m_style_copie 
                                        left join  meuble_imitation             on mi_id= m_imitation ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtMobilier);
                bd.Cmd.CommandText = "select * from tva";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtTva);
              
            }
            
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Asks before clearing and does nothing when the grid is already empty or the user answers
        /// No.
        /// </summary>
        void ViderGrille()
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0)
                {
                    if (MessageBox.Show("Voulez vous supprimer les produits présents la grille ?","VIDER LA GRILLE",MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        while (ultraGrid1.Rows.Count > 0)
                        {
                            // Row 0 is deleted until none remain because the collection shrinks
                            // after each delete; false skips the grid's own delete prompt.
                            ultraGrid1.Rows[0].Delete(false);
                        }
                    }
                    
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        
        /// <summary>
        /// Adds one grid row per id in liste_id_article, after refreshing the article, reference
        /// and guarantee tables.
        /// </summary>
        public void RemplirListeArticles()
        {
            try
            {

                if (liste_id_article != null && liste_id_article.Count > 0)
                {
                    articletableadapter.Fill(dataset.article);
                    reftableadapter.Fill(dataset.ref_article);
                    garantie_articleTableAdapter.Fill(dataset.garantie_article);
                    foreach (int ligne in liste_id_article)
                    {

                        // AddNew appends at the end, so the last row index below addresses the new
                        // row.
                        ultraGrid1.DisplayLayout.Bands[0].AddNew();


                        // [0] throws when an id has no reference or no article row; the catch then
                        // stops the loop, and the ids after it are not added.
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + ligne.ToString())[0]["ra_ref"];
                        DataRow row = dataset.article.Select("art_id=" + ligne.ToString())[0];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Article"].Value = row["art_libelle"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Conditionnement"].Value = row["cond_libelle"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Capa"].Value = row["art_capacite"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Unité"].Value = row["art_unite"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = row["art_puvttc"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["promo"].Value = row["art_promo"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecotaxe"].Value = row["art_ecotaxe"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value = row["art_id"];
                        // The VAT label is set only when the article's tva id exists in dtTva;
                        // otherwise the cell stays empty.
                        if(dtTva.Select("tva_id=" + row["art_tva"].ToString()).Length> 0)
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["tva"].Value = dtTva.Select("tva_id=" + row["art_tva"].ToString())[0]["tva_libelle"].ToString();
                        if (dataset.garantie_article.Select("ga_art=" + row["art_id"].ToString()).Length > 0)
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["garantie"].Value = dataset.garantie_article.Select("ga_art=" + row["art_id"].ToString())[0]["ga_garantie"];
                        // The search box is cleared on every pass, so after the loop it is empty
                        // whenever at least one row was added.
                        prod_recherche_ultraTextEditor1.Text = "";
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Replaces the grid content with the articles listed in article_etiquette, filling prices,
        /// taxes and furniture attributes from the cached tables.
        /// </summary>
        void ChargerModifs()
        {
            try
            {
                // If the user declines the clear, the rows below are appended after the existing
                // ones.
                ViderGrille();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only active articles are kept (art_actif null or not 'N'); the left join keeps
                // articles without packaging, whose cond_libelle then becomes an empty string.
                bd.Cmd.CommandText = "select * from article_ETIQUETTE join article on art_id=ae_art and  (art_actif is null or art_actif<>'N') left join conditionnement on art_conditionnement=cond_id";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // An empty list shows a message; the loop then simply has nothing to add.
                if(dt.Rows.Count == 0)
                    MessageBox.Show("La liste des articles modifiées est vide !");
                foreach(DataRow row in dt.Rows)
                {
                    ultraGrid1.DisplayLayout.Bands[0].AddNew();

                    // Unlike RemplirListeArticles, a missing reference gives an empty string
                    // instead of an exception.
                    if (dataset.ref_article.Select("ra_art=" + row["art_id"].ToString()).Length > 0)
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = dataset.ref_article.Select("ra_art=" + row["art_id"].ToString())[0]["ra_ref"].ToString();
                    else
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = ""; ;
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Article"].Value = row["art_libelle"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Conditionnement"].Value = row["cond_libelle"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Capa"].Value = row["art_capacite"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Unité"].Value = row["art_unite"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = row["art_puvttc"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["promo"].Value = row["art_promo"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecotaxe"].Value = row["art_ecotaxe"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value = row["art_id"];
                    if (dataset.garantie_article.Select("ga_art=" + row["art_id"].ToString()).Length > 0)
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["garantie"].Value = dataset.garantie_article.Select("ga_art=" + row["art_id"].ToString())[0]["ga_garantie"];
                  
                    //AGENCE
                    if (_ag != 0 && dtPrixAgence.Select("pva_art=" + row["art_id"].ToString()).Length > 0)
                    {
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = dtPrixAgence.Select("pva_art=" + row["art_id"].ToString())[0]["pva_prix"];

                    }
                    //FIN AGENCE
                    if (dtTaxeSoda.Select("ts_art=" + row["art_id"].ToString()).Length > 0)
                    {
                        decimal taux_soda = 0;
                        if (Convert.ToDecimal(dtTaxeSoda.Select("ts_art=" + row["art_id"].ToString())[0]["ts_taxe"]) != 0)
                        {
                            taux_soda = Convert.ToDecimal(dtTaxeSoda.Select("ts_art=" + row["art_id"].ToString())[0]["ts_taxe"]);
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["taxe_soda"].Value = taux_soda;
                        }
                    }
                    if (dtTva.Select("tva_id=" + row["art_tva"].ToString()).Length > 0)
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["tva"].Value = dtTva.Select("tva_id=" + row["art_tva"].ToString())[0]["tva_libelle"].ToString();

                    //objet mobilié
                    if (dtMobilier.Select("m_art=" + row["art_id"].ToString()).Length > 0)
                    {
                        decimal ecomob = 0;
                        // The DBNull check comes first because Convert.ToDecimal would throw on
                        // DBNull; a zero eco-furniture amount leaves the cell unset.
                        if (dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_eco_mobilier"] != DBNull.Value && Convert.ToDecimal(dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_eco_mobilier"]) != 0)
                        {
                            ecomob = Convert.ToDecimal(dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_eco_mobilier"]);
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecomobilier"].Value = ecomob;
                        }
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["dimensions"].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_dimensions"].ToString().Trim();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["materiau"].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_materiau"].ToString().Trim();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["montage"].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_a_monter_soi_meme"].ToString().Trim();
                        // colonne_ is used both as the grid cell key and as the dtMobilier column
                        // name, so grid columns must carry exactly the query aliases.
                        string colonne_ = "m_dimension_apres_transformation";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_specifique";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_procede_mise_oeuvre";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_nature_finition";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_textile";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_cuir_animal";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_cuir_etat_surface";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_cuir_type_finition";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_style_copie";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                        colonne_ = "m_imitation";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[colonne_].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][colonne_].ToString().Trim();
                    }
                    //FIN OBJ MOB
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// After confirmation, deletes every row of article_etiquette in one transaction.
        /// </summary>
        void SupprModifs()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la liste des articles modifiés ?", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // Runs on the same bd object after the transaction is attached, so it
                        // shares the transaction with the delete that follows.
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        // No WHERE clause: the whole list of modified articles is removed.
                        bd.Cmd.CommandText = "delete from article_etiquette";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Suppression de la liste des articles modifiés effectuée avec succès !");
                    }

                    catch (System.Data.Common.DbException e)
                    {
                        // Trans is null when Open or BeginTransaction failed, so a rollback is
                        // attempted only when a transaction exists.
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception e)
                    {
                        ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        // Runs after both success and failure; closing an already closed
                        // DbConnection does not throw.
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
