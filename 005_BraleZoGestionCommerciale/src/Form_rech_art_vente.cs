/*
 * Sets up and fills the article search window used during sales. Each constructor builds the
 * controls, applies the colours, records a mode (product, family, option, ARDP or touch) and calls
 * Raz. Raz sets up the grid columns from user rights and parameters, caches counts and excluded
 * families, and may call Charger_art. Charger_art fills the rech_article table of
 * gestion_commercialeDataSet1 using the first query that matches, in this order: menu and
 * rubrique, then agency with product mode, then product, ARDP, habitat company type, family, and
 * finally a plain default. Because the constructors call Raz, public fields set after construction
 * only affect later calls to Charger_art. Every method except the constructors catches its own
 * exceptions and passes them to ClassErreur.Erreur.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using DataSet_3TableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters;
namespace BraleZo.GestionCommerciale
{
    public partial class Form_rech_art_vente : Form
    {
        /// <summary>
        /// When true, Charger_art and Charger_tout_art show message boxes at the start, at the end
        /// and at each numbered branch ("1" to "8"), so the path taken through the fill chain can
        /// be traced at run time.
        /// </summary>
        bool debug = false;

        /// <summary>
        /// Holds only prop_ARDP, which Charger_art and Charger_tout_art fill alongside the
        /// gestion_comm tables.
        /// </summary>
        public DataSet_3 dataset3 = new DataSet_3();
        DataSet_3TableAdapters.prop_ARDPTableAdapter prop_ardptableadapter = new DataSet_3TableAdapters.prop_ARDPTableAdapter();
        datasets.gestion_commTableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter = new datasets.gestion_commTableAdapters.prop_vetementTableAdapter();

        /// <summary>
        /// Raz checks this before calling Charger_art, but the constructors call Raz themselves, so
        /// changing it after construction cannot stop that first load.
        /// </summary>
        public bool doitChargerArt = true;
        /// <summary>
        /// Rows of famille_exclue_recherche_vente, reloaded by each Raz; when it has any rows, the
        /// plain product path in Charger_art uses FillBy_sum_vente_prod_fam_excl instead.
        /// </summary>
        System.Data.DataTable dt_fam_exclue_rech = new System.Data.DataTable();
        /// <summary>
        /// Stock list ordered by stk_id, loaded only while empty, so Raz takes the column captions
        /// from its first two rows once per form instance.
        /// </summary>
        System.Data.DataTable dtstock = new System.Data.DataTable();
        /// <summary>
        /// Rows of stock_article for stock 2; rebuilt on each Charger_art call that has two-stock
        /// display turned on, and used to fill the stock_2 grid column.
        /// </summary>
        System.Data.DataTable dtstock2 = new System.Data.DataTable();
        public bool bloquerPlusieursMots;

        public string reference = "";
        public string libelle = "";
        public string type = "";
        bool modifDate;
        datasets.gestion_commTableAdapters.DateControleStockTableAdapter dateControleStockTableAdapter = new datasets.gestion_commTableAdapters.DateControleStockTableAdapter();
        private string dateControleKey = "rech_article_DateControleStock";
        public int art_id = 0;
        public decimal pruht = 0;
        public decimal qte = 0;
        public ClassArticle artsel = null;
        public int ra_id = 0;
        private bool fermer = true;
        /// <summary>
        /// Product mode; in Charger_art it takes priority over _ardp, the habitat company type and
        /// _fam_id.
        /// </summary>
        public bool _produit = false;
        public bool _actif = true;
        bool _tactile = false;
        bool _par_stock = false;
        /// <summary>
        /// A positive value selects FillBy_famille in Charger_art; it is cast to short there, so it
        /// must fit in 16 bits.
        /// </summary>
        private int _fam_id = 0;
        private bool _ardp = false;
        string texteRech = ""; //pour anti bug du chargement par ctrl ou shift
        /// <summary>
        /// Raz only acts on "F": it shows the purchase price and id columns, widens the form and
        /// sets _saisie_fac.
        /// </summary>
        private string _option = "";

        /// <summary>
        /// When both _menu and _rubrique are positive, Charger_art loads only FillBy_menu_rubrique
        /// and skips ref_article, the property tables and the second stock column; _rubrique is
        /// cast to short.
        /// </summary>
        public int _menu = 0;
        public int _rubrique = 0;
        /// <summary>
        /// Read only in the habitat branches: "N" loads non-sellable articles, "O" loads
        /// FillBy_habitat with the quantity column hidden, and any other value, including the
        /// default "T", falls back to a sum-of-sales query.
        /// </summary>
        public string option_vendable = "T";

        public decimal surcout = 0;

        /// <summary>
        /// Copied from the Class_params statics when the form is built, so later changes to those
        /// statics are not seen here; Raz resets stock to 0.
        /// </summary>
        int agence = Class_params.agence_id;
        int stock = Class_params.stock_vente_id;

        private bool _saisie_fac;

        /// <summary>
        /// Set true at the start of each Charger_art call; only the hand-written agency query sets
        /// it to false, because that query always returns a null sa_qte.
        /// </summary>
        public bool stock_chargé = true;

        public bool _prix_majores;
        public bool rech_par_id;
        /// <summary>
        /// These three majoration tables are filled by ChargerMajo, and only when the majorated
        /// price column is turned on.
        /// </summary>
        System.Data.DataTable dt_majo = new System.Data.DataTable();
        System.Data.DataTable dt_majo_jours_divers = new System.Data.DataTable();
        System.Data.DataTable dt_majo_divers = new System.Data.DataTable();

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource rechvetementBindingSource;
        public datasets.gestion_commTableAdapters.rech_articleTableAdapter rech_articleTableAdapter;
        private datasets.gestion_commTableAdapters.elem_bonTableAdapter elem_bonTableAdapter1;
        private datasets.gestion_commTableAdapters.elem_achatTableAdapter elem_achatTableAdapter1;
        private datasets.gestion_commTableAdapters.venteTableAdapter venteTableAdapter1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        public datasets.gestion_comm gestion_commercialeDataSet1;
        private datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        private datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stock_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem art_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton visu_stock_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ToolStripButton raz_art_toolStripButton1;
        private System.Windows.Forms.ToolStripButton dateControletoolStripButton1;
        private Infragistics.Win.Misc.UltraLabel dateControleultraLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor id_ultraTextEditor1;

        #region constructeurs

        /// <summary>
        /// Raz(false) still applies column rights and caches the article count and excluded
        /// families, but leaves rech_article empty until Charger_art or Charger_tout_art is called.
        /// </summary>
        public Form_rech_art_vente(bool close)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.fermer = close;

            Raz(false);
        }
        /// <summary>
        /// chargerart is passed straight to Raz, so false builds a product-mode form without
        /// loading articles.
        /// </summary>
        public Form_rech_art_vente(bool close, bool produit, bool chargerart, int rien)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.fermer = close;
            _produit = produit;
            Raz(chargerart);

        }
        /// <summary>
        /// _produit and _ardp stay false here, so the family branch of Charger_art is used unless
        /// the company type is habitat or a menu and rubrique are set.
        /// </summary>
        public Form_rech_art_vente(bool close, int fam_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.fermer = close;
            _fam_id = fam_id;
            Raz(true);

        }
        /// <summary>
        /// The option is stored before Raz so that "F" can switch the form to invoice-entry layout
        /// during that call.
        /// </summary>
        public Form_rech_art_vente(bool close, string option)
        {

            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.fermer = close;
            this._option = option;
            Raz(true);

        }
        /// <summary>
        /// After loading, Raz filters the binding source to art_type 'A' because _ardp is set.
        /// </summary>
        public Form_rech_art_vente(bool close, bool ardp)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.fermer = close;
            _ardp = ardp;
            Raz(true);

        }
        public Form_rech_art_vente(bool close, bool ardp, bool tactile)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.fermer = close;
            _ardp = ardp;
            _tactile = tactile;
            Raz(true);
            // The 20-point font is set after Raz, so in touch mode it replaces the 14-point font
            // that Raz applies when libelleLongueur exceeds 30.
            if (_tactile)
            {
                ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            }
        }

        #endregion
        #region methodes publiques

        public void Set_recherche(string lib)
        {
            try
            {
                // Only writes the search box text; nothing in this method filters rech_article.
                this.rech_ultraTextEditor.Text = lib;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.numVersion);
            }
        }

        public void ModifPrixArticleRech(int art_id, decimal puv)
        {
            try
            {
                // Changes art_puvttc on the matching in-memory row of rech_article only; nothing
                // here writes to the database. If no row has that art_id, indexing [0] throws, the
                // error is logged and the table stays as it was.
                gestion_commercialeDataSet1.rech_article.Select("art_id=" + art_id)[0]["art_puvttc"] = puv;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.numVersion);
            }
        }

        // chargement des articles en stock
        public void Charger_art()
        {
            try
            {
                // Reset before any branching; only the hand-written agency query sets it back to
                // false.
                stock_chargé = true;
                Form1.Charger_nvos_prix();
                // One connection helper serves the whole method: the hand-written agency query and
                // the second-stock query both run through it.
                ClassBD bdUtiliserBDCapacite = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                tvaTableAdapter1.Fill(gestion_commercialeDataSet1.TVA);
                Norme.ClassVente.ChargerTables(true, bdUtiliserBDCapacite, Class_societe._nom_courant + " " + Program.numVersion);
                DateTime dt1 = DateTime.Now;
                if (debug) MessageBox.Show("debut charger art  ag_id" + Class_params.agence_id + " produit=" + _produit);
                // The stock table must be filled before the branches below, because its row count
                // decides between the multi-stock and single-stock queries.
                this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);

                // A menu and rubrique request bypasses every other mode, including the ref_article
                // load and the property tables.
                if (_menu > 0 && _rubrique > 0)
                {
                    this.rech_articleTableAdapter.FillBy_menu_rubrique(this.gestion_commercialeDataSet1.rech_article, _menu, (short)_rubrique);
                }
                else
                {
                    // Default ref_article contents; the ARDP, family, plain and product branches
                    // below fill it again with their own queries.
                    this.ref_articleTableAdapter1.FillBy_produit(this.gestion_commercialeDataSet1.ref_article);

                    // Groups as (agence_id > 0 or a non-blank agency name) and _produit; without
                    // product mode the agency is ignored and control goes to the else chain.
                    if ((Class_params.agence_id > 0 || Class_agence.ag_nom_courant != null && Class_agence.ag_nom_courant.Trim().Length > 0) && _produit)
                    {
                        if (this.gestion_commercialeDataSet1.stock.Rows.Count > 1)
                        {
                            if (debug) MessageBox.Show("1");
                            try
                            {
                                // Caption becomes the label of the agency's sales stock. If that
                                // stk_id is not in the stock table, Select returns no rows, [0]
                                // throws, and the catch below loads FillBysumvente1 instead; any
                                // failure in the queries that follow falls back the same way.
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Header.Caption = this.gestion_commercialeDataSet1.stock.Select("stk_id=" + BraleZo.ComptaPaye.Class_agence.ag_stock_vente)[0]["stk_libelle"].ToString();

                                // Clothing and furniture companies use the per-stock query and
                                // record that in _par_stock.
                                if (Class_societe._type_societe == "vetement" || Class_societe._type_societe == "meuble")
                                {


                                    rech_articleTableAdapter.FillBy_sum_vente_produit_par_stock(gestion_commercialeDataSet1.rech_article);
                                    _par_stock = true;
                                }
                                else
                                {
                                    string requete = string.Empty;

                                    // The label adds capacity and unit unless the type is 'C' or
                                    // the capacity is null or zero; for example, label "Jus",
                                    // capacity 1 and unit "L" give "Jus 1 L". ra_ref takes one
                                    // reference from ref_article for the article.
                                    requete = @"SELECT     article.art_id,   
CASE when art_type = 'C' then art_libelle 
 WHEN art_capacite IS NULL  THEN art_libelle
WHEN art_capacite = 0 THEN art_libelle 
 ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))   + ' ' + art_unite END AS art_libelle,  article.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, 
                      article.art_famille,art_actif,    article.art_type,   
null as ra_id, @stk as sa_stock,  (select top 1 ra_ref from ref_article where ra_art = art_id ) as ra_ref, "
                       ;

                                    // This query returns no quantity, so the quantity column stays
                                    // empty and stock_chargé records it.
                                    stock_chargé = false;
                                    requete += " null as sa_qte ";
                                    // Keeps only active articles (art_actif null or not 'N') from
                                    // families whose fam_poste_produit is set, ordered by label.
                                    requete += " FROM article  join famille on art_famille = fam_id and fam_poste_produit is not null and (art_actif is null or art_actif<>'N')   ORDER BY art_libelle";
                                    // @stk puts the agency's sales stock id into sa_stock on every
                                    // returned row.
                                    bdUtiliserBDCapacite.AjouterParam("@stk", BraleZo.ComptaPaye.Class_agence.ag_stock_vente);
                                    bdUtiliserBDCapacite.Cmd.CommandText = requete;
                                    bdUtiliserBDCapacite.DataAdapter.SelectCommand = bdUtiliserBDCapacite.Cmd;
                                    bdUtiliserBDCapacite.DataAdapter.Fill(this.gestion_commercialeDataSet1.rech_article);


                                }
                            }
                            catch (Exception ex)
                            {
                                // Fallback for any failure in the multi-stock agency branch,
                                // including a missing stock row for the caption.
                                this.rech_articleTableAdapter.FillBysumvente1(this.gestion_commercialeDataSet1.rech_article);

                            }

                        }
                        else
                        {
                            // With a single stock, habitat companies get the quantity column
                            // hidden and a filter row, and the list is chosen by option_vendable.
                            if (Class_societe._type_societe == "habitat")
                            {
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Hidden = true;
                                this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
                                this.ultraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
                                if (option_vendable == "N")
                                    rech_articleTableAdapter.FillBy_habitat_simple_non_vendable(this.gestion_commercialeDataSet1.rech_article);
                                else if (option_vendable == "O") rech_articleTableAdapter.FillBy_habitat(this.gestion_commercialeDataSet1.rech_article);
                                else rech_articleTableAdapter.FillBy_sum_vente_produit_stock1(this.gestion_commercialeDataSet1.rech_article);
                            }
                            else
                            {
                                if (debug) MessageBox.Show("2");
                                this.rech_articleTableAdapter.FillBy_sum_vente_produit_stock1(this.gestion_commercialeDataSet1.rech_article);
                            }
                        }
                    }
                    else
                    {
                        if (_produit)
                        {
                            // Product mode outside an agency: the stock1 query is used only when
                            // the negative-block level is above 1 and there is more than one
                            // stock.
                            if (Class_params._niv_max_bloc_negatif > 1 && this.gestion_commercialeDataSet1.stock.Rows.Count > 1)
                            {
                                if (debug) MessageBox.Show("3");
                                // Renamed only while the caption is still "Qté", so a caption set
                                // earlier, for example by Raz from the stock table, is kept.
                                if (this.ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Header.Caption == "Qté")
                                {
                                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Header.Caption = "Stk Boutique";

                                }
                                this.rech_articleTableAdapter.FillBy_sum_vente_produit_stock1(this.gestion_commercialeDataSet1.rech_article);
                            }
                            else
                            {
                                if (debug) MessageBox.Show("4");
                                // The excluded-family query is used only when
                                // famille_exclue_recherche_vente returned rows in Raz.
                                if (dt_fam_exclue_rech.Rows.Count == 0)
                                {
                                    if (Class_societe._type_societe == "habitat")
                                    {
                                        this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
                                        this.ultraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
                                        if (option_vendable == "N")
                                            rech_articleTableAdapter.FillBy_habitat_simple_non_vendable(this.gestion_commercialeDataSet1.rech_article);
                                        else if (option_vendable == "O")
                                        {
                                            this.ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Hidden = true;
                                            rech_articleTableAdapter.FillBy_habitat(this.gestion_commercialeDataSet1.rech_article);
                                        }
                                        else rech_articleTableAdapter.FillBy_sum_vente_produit(this.gestion_commercialeDataSet1.rech_article);
                                    }
                                    else if (Class_params.nb_articles_total > 20000)
                                    {
                                        rech_articleTableAdapter.FillBySumVente1Actif(this.gestion_commercialeDataSet1.rech_article);
                                    }
                                    else
                                        this.rech_articleTableAdapter.FillBy_sum_vente_produit(this.gestion_commercialeDataSet1.rech_article);
                                }
                                else
                                {
                                    this.rech_articleTableAdapter.FillBy_sum_vente_prod_fam_excl(this.gestion_commercialeDataSet1.rech_article);
                                }
                            }
                            // ref_article is filled again with product references after whichever
                            // product query ran.
                            this.ref_articleTableAdapter1.FillBy_produit(this.gestion_commercialeDataSet1.ref_article);
                        }
                        else if (_ardp)
                        {
                            if (debug) MessageBox.Show("5");
                            // In ARDP mode the articles and references both come from the ARDP
                            // queries; Raz then also filters the binding source to art_type 'A'.
                            rech_articleTableAdapter.FillBy_ardp(gestion_commercialeDataSet1.rech_article);
                            ref_articleTableAdapter1.FillBy_ardp(gestion_commercialeDataSet1.ref_article);


                        }
                        else if (Class_societe._type_societe == "habitat")
                        {
                            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
                            this.ultraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
                            // A plain habitat search (not product, not ARDP) chooses its query
                            // from option_vendable; the default falls back to FillBysumvente1.
                            if (option_vendable == "N")
                                rech_articleTableAdapter.FillBy_habitat_simple_non_vendable(this.gestion_commercialeDataSet1.rech_article);
                            else if (option_vendable == "O")
                            {
                                this.ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Hidden = true;
                                rech_articleTableAdapter.FillBy_habitat(this.gestion_commercialeDataSet1.rech_article);
                            }
                            else rech_articleTableAdapter.FillBysumvente1(this.gestion_commercialeDataSet1.rech_article);

                        }
                        else

                            if (_fam_id > 0)
                        {
                            if (debug) MessageBox.Show("6");
                            this.rech_articleTableAdapter.FillBy_famille(this.gestion_commercialeDataSet1.rech_article, (short)_fam_id);
                            this.ref_articleTableAdapter1.FillBy_famille(this.gestion_commercialeDataSet1.ref_article, (short)_fam_id);
                        }
                        else
                        {
                            // _saisie_fac is set by Raz when _option is "F"; with
                            // _stock_affich_saisie_fac above 1, the list is restricted to that
                            // stock id, which is cast to byte and so must be at most 255.
                            if (_saisie_fac && Class_params._stock_affich_saisie_fac > 1)
                            {
                                if (debug) MessageBox.Show("7");
                                this.rech_articleTableAdapter.FillBy_sa_stock(this.gestion_commercialeDataSet1.rech_article, (byte)Class_params._stock_affich_saisie_fac);
                            }
                            else
                            {
                                if (debug) MessageBox.Show("8");
                                this.rech_articleTableAdapter.FillBysumvente1(this.gestion_commercialeDataSet1.rech_article);
                            }
                            // The plain search loads every reference, not only product ones.
                            this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
                        }
                    }

                    // Property tables and TVA are loaded after the article list in every branch
                    // except menu and rubrique.
                    this.prop_vetementTableAdapter.Fill(this.gestion_commercialeDataSet1.prop_vetement);
                    this.prop_ardptableadapter.Fill(this.dataset3.prop_ARDP);
                    this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);

                    if (debug) MessageBox.Show("fin charger art");

                    DateTime dt2 = DateTime.Now;
                    // With two-stock display on, the quantity from stock 2 is copied into each
                    // grid row's stock_2 cell.
                    if (societe_parametres.FormParamsDivers.vente_affiche_2_stocks)
                    {
                        dtstock2 = new System.Data.DataTable();
                        bdUtiliserBDCapacite.Cmd.CommandText = "select * from stock_article where sa_stock=2";
                        bdUtiliserBDCapacite.DataAdapter.SelectCommand = bdUtiliserBDCapacite.Cmd;
                        bdUtiliserBDCapacite.DataAdapter.Fill(dtstock2);
                        // Matches each grid row on the text of its art_id cell; rows with no
                        // stock-2 entry are left unchanged.
                        foreach (UltraGridRow row in this.ultraGrid1.Rows)
                        {
                            if (dtstock2.Select("sa_art=" + row.Cells["art_id"].Text).Length > 0)
                                row.Cells["stock_2"].Value = Convert.ToDecimal(Math.Round(Convert.ToDecimal(Convert.ToDecimal(dtstock2.Select("sa_art=" + row.Cells["art_id"].Text)[0]["sa_qte"])), 0));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.numVersion);
            }
        }

        // chargement de tous les articles 
        public void Charger_tout_art()
        {
            try
            {
                if (debug)
                {
                    MessageBox.Show("debut charger tout art");
                }
                this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
                this.rech_articleTableAdapter.Fill(this.gestion_commercialeDataSet1.rech_article);
                this.prop_ardptableadapter.Fill(this.dataset3.prop_ARDP);
                this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
                this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);
                if (debug)
                {
                    MessageBox.Show("fin charger tout art");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.numVersion);
            }
        }
        #endregion

        /// <summary>
        /// Prepares the grid and cached data for a search, then optionally loads articles and
        /// selects the first row. Any exception skips the remaining steps and is logged.
        /// </summary>
        void Raz(bool charger)
        {
            try
            {
                // Rights apply only when a rights table is loaded; a missing key or a value that
                // is not a bool throws, and the rest of Raz is skipped through the catch.
                if (Class_user.tab_droits != null && BraleZo.Utilisateur.Class_user.tab_droits.Count > 0)
                {
                    bool qteNegative = (bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_affich_qte_neg"];

                    bool visu_qte = (bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_affic_qte"];
                    // Hidden when the right is off or when the user's level is above
                    // afficher_qte_caisse; for example, afficher_qte_caisse 2 with _niveau 3 hides
                    // it.
                    if (!visu_qte || Class_params.afficher_qte_caisse < Class_user._niveau)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Hidden = true;
                }
                // Loaded before any article fill, whether or not charger is true.
                ChargerMajo();
                ClassBD bdUtiliserBDCapacite = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                if (Class_params.libelleLongueur > 30) ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // Option "F" takes precedence over the long-label layout because the two are an
                // if/else pair.
                if (_option == "F")
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["art_puaht"].Hidden = false;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
                    this.ultraGroupBox4.Height = 78;
                    this.Width = 1100; _saisie_fac = true;
                }
                else if (Program._long_lib)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ra_ref"].Width = 350;
                    this.Width = 1150;
                    this.ultraGroupBox4.Height = 78;
                }
                // With two-stock display on, ra_ref is narrowed to make room for the second stock
                // column.
                if (societe_parametres.FormParamsDivers.vente_affiche_2_stocks)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ra_ref"].Width = 200;
                    if (dtstock.Rows.Count == 0)
                    {
                        bdUtiliserBDCapacite.Cmd.CommandText = "select * from stock order by stk_id";
                        dtstock = new System.Data.DataTable();
                        bdUtiliserBDCapacite.DataAdapter.SelectCommand = bdUtiliserBDCapacite.Cmd;
                        bdUtiliserBDCapacite.DataAdapter.Fill(dtstock);
                        // Needs at least two stocks; with only one, nothing here changes the
                        // quantity columns.
                        if (dtstock.Rows.Count > 1)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Header.Caption = dtstock.Rows[0]["stk_libelle"].ToString();
                            ultraGrid1.DisplayLayout.Bands[0].Columns["stock_2"].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["stock_2"].Header.Caption = dtstock.Rows[1]["stk_libelle"].ToString();
                            ultraGrid1.DisplayLayout.Bands[0].Columns["stock_2"].Format = "0";
                            // The chained assignment sets both header font sizes to 10 points.
                            ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Header.Appearance.FontData.SizeInPoints = ultraGrid1.DisplayLayout.Bands[0].Columns["stock_2"].Header.Appearance.FontData.SizeInPoints = 10;

                        }

                    }

                }
                // Cached in a static, so the count runs once per process unless the article table
                // is empty, in which case it stays 0 and the count runs again on each Raz.
                if (Class_params.nb_articles_total == 0)
                {
                    bdUtiliserBDCapacite.Cmd.CommandText = " select count(1) as nb from article";
                    bdUtiliserBDCapacite.DataAdapter.SelectCommand = bdUtiliserBDCapacite.Cmd;
                    System.Data.DataTable dtnb = new System.Data.DataTable();
                    bdUtiliserBDCapacite.DataAdapter.Fill(dtnb);
                    Class_params.nb_articles_total = Convert.ToInt32(dtnb.Rows[0]["nb"]);
                }

                bdUtiliserBDCapacite.Cmd.CommandText = "select * from famille_exclue_recherche_vente";
                bdUtiliserBDCapacite.DataAdapter.SelectCommand = bdUtiliserBDCapacite.Cmd;
                // Cleared before filling so that repeated Raz calls replace the excluded families
                // instead of adding duplicates.
                dt_fam_exclue_rech.Clear();
                bdUtiliserBDCapacite.DataAdapter.Fill(dt_fam_exclue_rech);


                // Both charger and doitChargerArt must be true for articles to load here.
                if (charger)
                {
                    if (doitChargerArt == true)
                        Charger_art();
                }

                // The filter is set after the load, so it limits whatever Charger_art put in
                // rech_article.
                if (_ardp) this.rechvetementBindingSource.Filter = "art_type='A'";

                type = "";
                // The stock copied from Class_params at construction is reset to 0 each time.
                stock = 0;
                // Only a single filled stock row hides the stock-view button; when no load
                // happened the stock table may be empty, and the button stays visible.
                if (gestion_commercialeDataSet1.stock.Rows.Count == 1) this.visu_stock_toolStripButton1.Visible = false;

                Trier(true);
                this.Activate();
                this.ActiveControl = rech_ultraTextEditor;
                // On an empty list no row is activated, so the search box keeps focus with nothing
                // selected.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.numVersion);
            }
        }

        /// <summary>
        /// Fills the three majoration tables only when the majorated price column is turned on;
        /// each table is cleared first so a reload replaces its rows. The last query is an inner
        /// join, so only majoration_divers rows linked to a famille_majo row are kept. If one query
        /// fails, the tables filled before it keep their rows and the later ones stay empty.
        /// </summary>
        void ChargerMajo()
        {
            try
            {
                if (societe_parametres.FormParamsDivers.vente_col_prix_majo)
                {
                    dt_majo.Clear();
                    dt_majo_jours_divers.Clear();
                    dt_majo_divers.Clear();
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select * from majoration ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_majo);

                    bd.Cmd.CommandText = "select * from majoration_jour_divers";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_majo_jours_divers);

                    bd.Cmd.CommandText = "select * from majoration_divers join famille_majo on md_id=fm_majo ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_majo_divers);

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.numVersion);
            }
        }

    }
}
