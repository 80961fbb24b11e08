/*
 * Searches articles and shows, under each one, its quantity in each stock, so a user can pick an
 * article and optionally one specific stock. Charger_art2 runs two parameterized queries into
 * dataSet1: matching articles go to rech_art_meuble and per-stock quantities go to stock_article,
 * which the grid shows as parent and child bands. Return, double-click or F2 lead to Selectionner
 * or Expo. These copy the chosen row into the public fields (_art_id, _art, _pvttc, _ecotaxe,
 * _code_stock, _stock) and set DialogResult to OK for the caller to read. With close false, a user
 * close only hides the form, so the same instance can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using System.Data;
using BraleZo.Norme;
using System.Data.SqlClient;
using BraleZo.ComptaPaye;
using System.Drawing.Printing;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    public partial class Form_recherche_mulitstock : Form
    {
        /// <summary>
        /// Identifier added, with the current company name, to every error report this form sends
        /// to ClassErreur.Erreur.
        /// </summary>
        const int _idform = 603;
        /// <summary>
        /// Text of the last Charger_art2 search, or the text given to Set_recherche; the Return
        /// handler compares it with the editor text to choose between selecting a row and searching
        /// again.
        /// </summary>
        String rech = "";
        /// <summary>
        /// Read only on the Load path that does not use nvoRech: when true, Charger_art reloads
        /// everything before Affiche filters it.
        /// </summary>
        public bool _charger = true;
        /// <summary>
        /// Row-count threshold: with fewer than 20 top-level rows, the loaders and Filtrer expand
        /// every row so the stock bands show without pressing +.
        /// </summary>
        int qteMAxAffiche = 20;
        /// <summary>
        /// Set from the constructor; false makes FormClosing hide the form instead of letting a
        /// user close it.
        /// </summary>
        bool _close = true;
        /// <summary>
        /// Chooses between the two stock queries: false drops the stock id in
        /// Class_params._stock_sav and adds open purchase-order quantities to the reserve, true
        /// lists every internal stock.
        /// </summary>
        bool _sav;
        /// <summary>
        /// Read only when a child stock row is chosen in Selectionner, to decide whether
        /// StockManuel is called.
        /// </summary>
        bool estVente;
        /// <summary>
        /// Set only by the five-argument constructor; it turns on the periodic reload and the rayon
        /// column, and it changes what typing and Return do.
        /// </summary>
        bool entree;
        /// <summary>
        /// Results the caller reads after DialogResult OK: article id, eco-tax, the category
        /// cm_stock code (0 when null), TTC sale price and the stock id the sale applies to.
        /// </summary>
        public int _art_id;
        public decimal _ecotaxe;
        public int _code_stock;
        public decimal _pvttc;
        public int _stock;
        /// <summary>
        /// Starts true, which sends loading through the SQL search in Charger_art2; when false,
        /// everything is loaded through typed adapters and narrowed on the client in Filtrer.
        /// </summary>
        bool nvoRech = true;
        public ClassArticle _art;
        /// <summary>
        /// Only controls the progress message boxes in the loaders.
        /// </summary>
        private bool debug = false;
        /// <summary>
        /// Back colour that UltraGrid_InitializeRow gives to stock rows whose available quantity is
        /// zero or less.
        /// </summary>
        Color coulStkNeg = System.Drawing.Color.Red;
        int qte_min = 0;
        /// <summary>
        /// Adapters for the child tables used by Charger_art and Raz; Charger_art2 fills
        /// stock_article with its own SQL instead.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.stock_articleTableAdapter stock_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.stock_articleTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.stock_article_extTableAdapter stock_article_extTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.stock_article_extTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.stock_manuel_articleTableAdapter stock_manuel_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.stock_manuel_articleTableAdapter();

        /// <summary>
        /// Stores close, sav and estvente in _close, _sav and estVente. The rayon list is filled
        /// here because the art_rayon column uses fourn_ultraDropDown1 as its value list, so each
        /// ray_id shows its ray_libelle.
        /// </summary>
        public Form_recherche_mulitstock(bool close, bool sav, bool estvente)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _close = close;
            _sav = sav;
            estVente = estvente;
            this.rayon1TableAdapter.Fill(this.dataSet_article.rayon1);
            // Focus starts in the search box, so typing and Return reach the search at once.
            ActiveControl = rech_ultraTextEditor;
        }

        /// <summary>
        /// Adds entr, which turns on entry mode, and prix; prix false hides the sale-price column
        /// for this instance.
        /// </summary>
        public Form_recherche_mulitstock(bool close, bool sav, bool estvente, bool entr, bool prix)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _close = close;
            _sav = sav;
            estVente = estvente;
            entree = entr;
            this.rayon1TableAdapter.Fill(this.dataSet_article.rayon1);
            if (entree)
            {
                // Replaces the 6000 ms interval set in the designer, so timer1_Tick reloads the
                // search once a minute while in entry mode.
                timer1.Interval = 60000;
                timer1.Enabled = true;
                // Entry mode shows the rayon column, which the designer layout hides; Rayon can
                // still toggle it later.
                ultraGrid.DisplayLayout.Bands[0].Columns["art_rayon"].Hidden = false;
            }
            if (!prix)
            {
                ultraGrid.DisplayLayout.Bands[0].Columns["art_puvttc"].Hidden = true;

            }
            ActiveControl = rech_ultraTextEditor;
        }

        /// <summary>
        /// Loads every active article through typed adapters, together with the stock sums and
        /// manual stocks that fill the child bands. Unlike Charger_art2 it does not apply the
        /// search text; Filtrer applies that afterwards as a BindingSource filter.
        /// </summary>
        public void Charger_art()
        {
            try
            {
                if (debug)
                {
                    System.Windows.Forms.MessageBox.Show("debut charger art multistock");
                }
                // Reset to 0 so that a top-level pick does not return a stock id left over from an
                // earlier pick.
                _stock = 0;
                this.rech_art_meubleTableAdapter.FillByActifToutesRefs(dataSet1.rech_art_meuble);
                if (_sav == false)
                {
                    // The stock id in Class_params._stock_sav is passed to the adapter query; the
                    // manual stock table is filled in both branches.
                    stock_articleTableAdapter.FillBySumVSFsansSavRecette(dataSet1.stock_article,(byte)Class_params._stock_sav);
                    stock_manuel_articleTableAdapter.Fill(dataSet1.stock_manuel_article); 
                }
                else
                {
                    stock_articleTableAdapter.FillBysumVSF(dataSet1.stock_article);
                    stock_manuel_articleTableAdapter.Fill(dataSet1.stock_manuel_article);
                }
                // In entry mode with fewer than 3 characters typed, the filter 1=2 is always
                // false, so the grid shows no rows instead of the whole catalogue. Example: "ab"
                // gives an empty grid, while "abc" goes on to the expand check.
                if (entree && rech_ultraTextEditor.Text.Trim().Length < 3)
                {
                    rechartmeubleBindingSource.Filter = "1=2";
                }               
                else
                {
                    // Expands when fewer than 20 top-level rows are shown, or when the stock table
                    // cached in Form_recherche_mulitstock_Load has exactly one row; either way the
                    // per-stock lines show without pressing +.
                    if (ultraGrid.Rows.Count < qteMAxAffiche || (ClassArticle.dt_stkc_calc !=null && ClassArticle.dt_stkc_calc.Rows.Count==1))
                    {
                        this.ultraGrid.Rows.ExpandAll(true);
                    }
                }
                rechartmeubleBindingSource.Sort = "art_libelle asc";
                if (debug)
                {
                    MessageBox.Show("fin charger art multistock");
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        /// <summary>
        /// Runs the search on the server. Articles matching the editor text go to rech_art_meuble
        /// and their per-stock quantities go to stock_article; then rows are expanded and Stock en
        /// commande is computed.
        /// </summary>
        public void Charger_art2()
        {
            try
            {
                // Recording the text first lets the Return handler see that this text has already
                // been searched, so the next Return selects instead of reloading.
                rech = rech_ultraTextEditor.Text;
                if (debug)
                {
                    MessageBox.Show("debut charger art multistock");
                }
                _stock = 0;
                // Two SELECTs joined by UNION. The first (ordre 0) matches the article id exactly
                // through @rech1; the second (ordre 1) matches reference or label with LIKE
                // through @rech, so an exact id hit sorts before label hits. The inner join on
                // ref_article gives one row per reference and leaves out articles with no
                // reference. Only active articles (art_actif 'O' or null) in families with a
                // fam_poste_produit are kept.
                string req = "SELECT article.art_id, article.art_libelle, article.art_rayon, article.art_puvttc, article.art_puaht, article.art_pruht, article.art_tva, article.art_ecotaxe, " +
                             " famille.fam_libelle, categorie_meuble.cm_stock, ra_ref " +
                             " , pm_prix,0 as ordre  FROM         article " +
                             " INNER JOIN " +
                             " famille ON article.art_famille = famille.fam_id and fam_poste_produit is not null " +
                             " inner join ref_article on ra_art = art_id " +
                             " LEFT JOIN " +
                             " famille_cat_meuble ON famille.fam_id = famille_cat_meuble.fcm_famille LEFT JOIN " +
                             " categorie_meuble ON famille_cat_meuble.fcm_cat = categorie_meuble.cm_id " +
                             " left join prix_mini on pm_art = art_id " +
                             " where (art_actif = 'O'  or art_actif is null)  " +
                             " and (convert(varchar,art_id)=@rech1 ) " +
                             " union " +
                              "SELECT article.art_id, article.art_libelle, article.art_rayon, article.art_puvttc, article.art_puaht, article.art_pruht, article.art_tva, article.art_ecotaxe, " +
                             " famille.fam_libelle, categorie_meuble.cm_stock, ra_ref " +
                             " , pm_prix,1 as ordre  FROM         article " +
                             " INNER JOIN " +
                             " famille ON article.art_famille = famille.fam_id and fam_poste_produit is not null " +
                             " inner join ref_article on ra_art = art_id " +
                             " LEFT JOIN " +
                             " famille_cat_meuble ON famille.fam_id = famille_cat_meuble.fcm_famille LEFT JOIN " +
                             " categorie_meuble ON famille_cat_meuble.fcm_cat = categorie_meuble.cm_id " +
                             " left join prix_mini on pm_art = art_id " +
                             " where (art_actif = 'O'  or art_actif is null) " +
                             " and ( ra_ref like @rech or art_libelle like @rech ) " +
                             " order by ordre, art_libelle asc ";
                // Same query, but the LIKE part is limited to two fixed art_famille values; the
                // exact-id part is unchanged.
                if (Class_params.Salon_de_la_maison)
                {
                    req = "SELECT article.art_id, article.art_libelle, article.art_rayon, article.art_puvttc, article.art_puaht, article.art_pruht, article.art_tva, article.art_ecotaxe, " +
                                " famille.fam_libelle, categorie_meuble.cm_stock, ra_ref " +
                                " , pm_prix ,0 as ordre  FROM         article " +
                                " INNER JOIN " +
                                " famille ON article.art_famille = famille.fam_id and fam_poste_produit is not null " +
                                " inner join ref_article on ra_art = art_id " +
                                " LEFT JOIN " +
                                " famille_cat_meuble ON famille.fam_id = famille_cat_meuble.fcm_famille LEFT JOIN " +
                                " categorie_meuble ON famille_cat_meuble.fcm_cat = categorie_meuble.cm_id " +
                                " left join prix_mini on pm_art = art_id " +
                                " where (art_actif = 'O'  or art_actif is null)  " +
                             " and (convert(varchar,art_id)=@rech1 ) " +
                             " union " +
                                "SELECT article.art_id, article.art_libelle, article.art_rayon, article.art_puvttc, article.art_puaht, article.art_pruht, article.art_tva, article.art_ecotaxe, " +
                                " famille.fam_libelle, categorie_meuble.cm_stock, ra_ref " +
                                " , pm_prix,1 as ordre  FROM         article " +
                                " INNER JOIN " +
                                " famille ON article.art_famille = famille.fam_id and fam_poste_produit is not null " +
                                " inner join ref_article on ra_art = art_id " +
                                " LEFT JOIN " +
                                " famille_cat_meuble ON famille.fam_id = famille_cat_meuble.fcm_famille LEFT JOIN " +
                                " categorie_meuble ON famille_cat_meuble.fcm_cat = categorie_meuble.cm_id " +
                                " left join prix_mini on pm_art = art_id " +
                                " where (art_actif = 'O'  or art_actif is null) and (art_famille=7 or art_famille=4 ) " +
                             " and ( ra_ref like @rech or art_libelle like @rech ) " +
                             " order by ordre, art_libelle asc ";
                }

                BraleZo.BD.ClassBD cBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cBD.Cmd.CommandText = req;
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                // @rech1 holds the raw text, compared with convert(varchar, art_id); @rech wraps
                // the text in % for a contains match. Example: typing 125 matches article id 125
                // exactly, plus any label or reference containing 125. Both parameters stay on
                // cBD.Cmd and are reused by the stock query below.
                cBD.AjouterParam("@rech1", rech_ultraTextEditor.Text);
                cBD.AjouterParam("@rech", "%" + rech_ultraTextEditor.Text + "%");
                // Clearing before Fill replaces the previous results instead of merging the new
                // rows into them.
                dataSet1.rech_art_meuble.Clear();
                cBD.DataAdapter.Fill(dataSet1.rech_art_meuble);
                // ordre is not a column of the typed table; DataAdapter.Fill adds it under the
                // default MissingSchemaAction.Add, so it reaches the grid and is hidden here.
                this.ultraGrid.DisplayLayout.Bands[0].Columns["ordre"].Hidden = true;
                if (_sav == false)
                {
                    // For each internal stock, sa_qte is the stored quantity minus quantities on
                    // delivered but untreated vente_stock_fac lines, including this article's
                    // share of delivered lots through elem_lot. Example: 10 stored, 3 delivered,
                    // and one delivered lot holding 2 gives sa_qte 5. reserve adds undelivered
                    // untreated lines and their lot shares, plus, for stock id 1 only, quantities
                    // on bon_commande rows with no bc_date_valid. The UNION adds external stocks
                    // under the same column names.
                    string req2 = " SELECT stock.stk_libelle, stock_article.sa_art, stock_article.sa_ref, stock_article.sa_qte - (SELECT     CASE WHEN SUM(vsf_qte) IS NULL THEN 0 ELSE SUM(vsf_qte) END AS Expr1   FROM          vente_stock_fac   " +
                        "WHERE (vsf_traite IS NULL OR   vsf_traite <> 'O') AND(vsf_art = stock_article.sa_art) AND(vsf_livre = 'O') AND(vsf_stock = stock_article.sa_stock))   " +
                        "- (SELECT     CASE WHEN SUM(v2.vsf_qte * el_qte) IS NULL THEN 0 ELSE SUM(v2.vsf_qte* el_qte) END AS Expr2   FROM          vente_stock_fac v2  join elem_lot on el_art = sa_art  and vsf_art = el_lot  WHERE(vsf_traite IS NULL OR vsf_traite <> 'O')   AND(vsf_livre = 'O') " +
                        "AND(vsf_stock = stock_article.sa_stock) )  AS sa_qte,  " +
                        "(  " +
                        "(SELECT     CASE WHEN SUM(vsf_qte) IS NULL THEN 0 ELSE SUM(vsf_qte) END AS Expr1  FROM          vente_stock_fac AS vente_stock_fac_1  WHERE" +
                        "(vsf_traite IS NULL OR  vsf_traite <> 'O') AND(vsf_art = stock_article.sa_art) AND(vsf_livre IS NULL OR  vsf_livre <> 'O') AND(vsf_stock = stock_article.sa_stock))   + (SELECT     CASE WHEN SUM(el_qte * v2.vsf_qte) IS NULL THEN 0 ELSE SUM(el_qte* v2.vsf_qte) END AS Expr2  " +
                        "FROM          vente_stock_fac AS v2  join elem_lot on el_art = sa_art  and vsf_art = el_lot   WHERE(v2.vsf_traite IS NULL OR  v2.vsf_traite <> 'O')  AND(v2.vsf_livre IS NULL OR  v2.vsf_livre <> 'O') AND" +
                        "(v2.vsf_stock = stock_article.sa_stock))   + ( select case when sum(ebc_qte) is null then 0 else sum(ebc_qte) end from elem_bon_commande where ebc_art=sa_art  and sa_stock=1 and ebc_bc in (select bc_id" +
                        " from bon_commande where bc_date_valid is null)   )  )  AS reserve  , stock.stk_id  FROM stock_article" +
                        "  INNER JOIN  stock ON stock_article.sa_stock = stock.stk_id and stk_id not in (select stke_id as stk_id from stock_externe)  and stk_id<>@stk  where (convert(varchar,sa_art)=@rech1 or sa_art in (select art_id from article where art_libelle like @rech)" +
                        " or sa_art in (select ra_art from ref_article where  ra_ref like @rech ))" +
                        "  union " +
                        "  SELECT stock_externe.stke_libelle, stock_article_ext.sae_art, stock_article_ext.sae_ref, stock_article_ext.sae_qte -  (SELECT     CASE WHEN SUM(vsf_qte) IS NULL THEN 0" +
                        " ELSE SUM(vsf_qte) END AS Expr1   FROM          vente_stock_fac   WHERE(vsf_traite IS NULL OR  vsf_traite <> 'O') AND(vsf_art = stock_article_ext.sae_art)" +
                        " AND(vsf_livre = 'O') AND(vsf_stock = stock_article_ext.sae_stock)) AS sa_qte,  (SELECT     CASE WHEN SUM(vsf_qte) IS NULL THEN 0" +
                        " ELSE SUM(vsf_qte) END AS Expr1  FROM          vente_stock_fac AS vente_stock_fac_1   WHERE(vsf_traite IS NULL OR  vsf_traite <> 'O') AND(vsf_art" +
                        " = stock_article_ext.sae_art) AND(vsf_livre IS NULL OR   vsf_livre <> 'O') AND(vsf_stock = stock_article_ext.sae_stock)) AS reserve, stock_externe.stke_id" +
                        "  FROM         stock_article_ext " +
                        " INNER JOIN  stock_externe ON stock_article_ext.sae_stock = stock_externe.stke_id  where (convert(varchar,sae_art)=@rech1 or sae_art in (select art_id from article where art_libelle like @rech)" +
                        " or sae_art in (select ra_art from ref_article where  ra_ref like @rech ))     ";

                    // Only this query uses @stk; it drops that stock id from the internal stocks,
                    // while the other branch below lists it.
                    cBD.AjouterParam("@stk", Class_params._stock_sav);
                    cBD.Cmd.CommandText = req2;
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    // Cleared first so stock lines from an earlier search do not stay under the
                    // new articles.
                    dataSet1.stock_article.Clear();
                    cBD.DataAdapter.Fill(dataSet1.stock_article);
                }
                else
                {
                    // Same stock query without the @stk exclusion and without the purchase-order
                    // term in reserve; here the label match is also limited to active articles.
                    string req2 = " SELECT stock.stk_libelle, stock_article.sa_art, stock_article.sa_ref, stock_article.sa_qte - (SELECT     CASE WHEN SUM(vsf_qte) IS NULL THEN 0 ELSE SUM(vsf_qte) END AS Expr1   FROM          vente_stock_fac   " +
                    "WHERE (vsf_traite IS NULL OR   vsf_traite <> 'O') AND(vsf_art = stock_article.sa_art) AND(vsf_livre = 'O') AND(vsf_stock = stock_article.sa_stock))   " +
                    "- (SELECT     CASE WHEN SUM(v2.vsf_qte * el_qte) IS NULL THEN 0 ELSE SUM(v2.vsf_qte* el_qte) END AS Expr2   FROM          vente_stock_fac v2  join elem_lot on el_art = sa_art  and vsf_art = el_lot  WHERE(vsf_traite IS NULL OR vsf_traite <> 'O')   AND(vsf_livre = 'O') " +
                    "AND(vsf_stock = stock_article.sa_stock) )  AS sa_qte,  (SELECT     CASE WHEN SUM(vsf_qte) IS NULL THEN 0 ELSE SUM(vsf_qte) END AS Expr1  FROM          vente_stock_fac AS vente_stock_fac_1  WHERE" +
                    "(vsf_traite IS NULL OR  vsf_traite <> 'O') AND(vsf_art = stock_article.sa_art) AND(vsf_livre IS NULL OR  vsf_livre <> 'O') AND(vsf_stock = stock_article.sa_stock))   + (SELECT     CASE WHEN SUM(el_qte * v2.vsf_qte) IS NULL THEN 0 ELSE SUM(el_qte* v2.vsf_qte) END AS Expr2  " +
                    "FROM          vente_stock_fac AS v2  join elem_lot on el_art = sa_art  and vsf_art = el_lot   WHERE(v2.vsf_traite IS NULL OR  v2.vsf_traite <> 'O')  AND(v2.vsf_livre IS NULL OR  v2.vsf_livre <> 'O') AND" +
                    "(v2.vsf_stock = stock_article.sa_stock))   AS reserve  , stock.stk_id  FROM stock_article" +
                    "  INNER JOIN  stock ON stock_article.sa_stock = stock.stk_id and stk_id not in (select stke_id as stk_id from stock_externe)    where (convert(varchar,sa_art)=@rech1 or sa_art in (select art_id from article where art_libelle like @rech" +
                    "  and (art_actif = 'O'  or art_actif is null)  )  or sa_art in (select ra_art from ref_article where  ra_ref like @rech ))" +
                    "  union " +
                    "  SELECT stock_externe.stke_libelle, stock_article_ext.sae_art, stock_article_ext.sae_ref, stock_article_ext.sae_qte -  (SELECT     CASE WHEN SUM(vsf_qte) IS NULL THEN 0" +
                    " ELSE SUM(vsf_qte) END AS Expr1   FROM          vente_stock_fac   WHERE(vsf_traite IS NULL OR  vsf_traite <> 'O') AND(vsf_art = stock_article_ext.sae_art)" +
                    " AND(vsf_livre = 'O') AND(vsf_stock = stock_article_ext.sae_stock)) AS sa_qte,  (SELECT     CASE WHEN SUM(vsf_qte) IS NULL THEN 0" +
                    " ELSE SUM(vsf_qte) END AS Expr1  FROM          vente_stock_fac AS vente_stock_fac_1   WHERE(vsf_traite IS NULL OR  vsf_traite <> 'O') AND(vsf_art" +
                    " = stock_article_ext.sae_art) AND(vsf_livre IS NULL OR   vsf_livre <> 'O') AND(vsf_stock = stock_article_ext.sae_stock)) AS reserve, stock_externe.stke_id" +
                    "  FROM         stock_article_ext " +
                    " INNER JOIN  stock_externe ON stock_article_ext.sae_stock = stock_externe.stke_id  where (convert(varchar,sae_art)=@rech1 or sae_art in (select art_id from article where art_libelle like @rech)" +
                    "  or sae_art in (select ra_art from ref_article where  ra_ref like @rech )) ";

                    cBD.Cmd.CommandText = req2;
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    dataSet1.stock_article.Clear();
                    cBD.DataAdapter.Fill(dataSet1.stock_article);
                }


                if (ultraGrid.Rows.Count < qteMAxAffiche || (ClassArticle.dt_stkc_calc != null && ClassArticle.dt_stkc_calc.Rows.Count == 1))
                {
                    this.ultraGrid.Rows.ExpandAll(true);
                }
                // Runs once the rows exist; it computes nothing when 20 or more rows are shown.
                CalculerCommandes();
                if (debug)
                {
                    MessageBox.Show("fin charger art multistock");
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        /// <summary>
        /// Starts Charger_art on a BackgroundWorker thread and returns at once; no completion
        /// handler is attached, so nothing runs on the form thread when loading ends.
        /// </summary>
        public void Charger_art_fond()
        {
            try
            {
                System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(bw_DoWork);
                worker.RunWorkerAsync();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }
        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Charger_art();
        }


        /// <summary>
        /// Reloads articles through FillBy_actif and the stock sums through the sum adapters, then
        /// expands, sorts by label and activates the first row. Unlike Charger_art it does not
        /// refill manual stocks and does not apply the entry-mode empty filter.
        /// </summary>
        public void Raz()
        {
            try
            {
                _stock = 0;
                this.rech_art_meubleTableAdapter.FillBy_actif(dataSet1.rech_art_meuble);
                if (_sav == false)
                {
                    stock_articleTableAdapter.FillBysumVSF_sans_sav(dataSet1.stock_article,(byte) Class_params._stock_sav);
                }
                else
                {
                    stock_articleTableAdapter.FillBysumVSF(dataSet1.stock_article);
                }
                if (ultraGrid.Rows.Count < qteMAxAffiche || (ClassArticle.dt_stkc_calc != null && ClassArticle.dt_stkc_calc.Rows.Count == 1))
                {
                    this.ultraGrid.Rows.ExpandAll(true);
                }
                rechartmeubleBindingSource.Sort = "art_libelle asc";
                if (ultraGrid.Rows.Count > 0)
                {
                    // Activating the first row also selects it through UltraGrid_AfterRowActivate,
                    // so Return can pick it at once.
                    ultraGrid.Rows[0].Activate();
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        /// <summary>
        /// Used on the non-SQL load path: applies the current search text with Filtrer, then sorts
        /// by label and activates the first match.
        /// </summary>
        void Affiche()
        {
            try
            {

                Filtrer();
                rechartmeubleBindingSource.Sort = "art_libelle asc";
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Activate();
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        /// <summary>
        /// Opens the reservation list for the article of the selected row, without blocking this
        /// form. Nothing happens unless the active row is also selected, which
        /// UltraGrid_AfterRowActivate ensures.
        /// </summary>
        void Reserv()
        {
            try
            {
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    int id = 0;
                    // Band 0 is an article row; any other band is a stock line whose parent row
                    // holds art_id.
                    if (ultraGrid.ActiveRow.Band.Index == 0) { id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["art_id"].Value); }
                    else
                    {
                        id = Convert.ToInt32(ultraGrid.ActiveRow.ParentRow.Cells["art_id"].Value);
                    }
                    Form_liste_art_reserve form = new Form_liste_art_reserve(id);
                    form.Show();
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        /// <summary>
        /// Prefills the search box for the caller. Because rech is set to the same text, Return
        /// selects the active row rather than searching again; Load runs Charger_art2 on this text
        /// when it is set before the form loads.
        /// </summary>
        public void Set_recherche(string st)
        {
            try
            {
                rech_ultraTextEditor.Text = st;
                rech = st;
                rech_ultraTextEditor.Focus();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        /// <summary>
        /// Client-side search over the articles already loaded, through BindingSource.Filter. It
        /// then activates the first match, expands under the usual rule and fills Stock en
        /// commande.
        /// </summary>
        void Filtrer()
        {
            try
            {
                // Single quotes are doubled so the text can sit inside the filter's quoted
                // literals; example: l'arbre becomes l''arbre.
                string rech = rech_ultraTextEditor.Text.Replace("'", "''");
                try
                {
                    if (rech.Length > 0)
                    {
                        // Used only as a number test: text that does not parse as Int32 throws,
                        // and the catch below switches to a label or reference match.
                        Convert.ToInt32(rech_ultraTextEditor.Text.Trim());
                        // Numeric text first tries an exact id. Example: 42 shows only article 42;
                        // if no article has that id, the filter widens to labels or references
                        // containing 42 as well.
                        rechartmeubleBindingSource.Filter = " art_id=" + rech;
                        if (ultraGrid.Rows.Count == 0)
                        {
                            rechartmeubleBindingSource.Filter = "art_libelle like '%" + rech + "%' or ra_ref like  '%" + rech + "%' or art_id=" + rech;
                        }
                    }
                }
                catch (Exception)
                {
                    // Non-numeric text gives a contains match on label or reference. Empty text
                    // never reaches this point, so the previous filter stays.
                    rechartmeubleBindingSource.Filter = "art_libelle like '%" + rech + "%' or ra_ref like  '%" + rech + "%'";
                }

                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Activate();
                }
                if (ultraGrid.Rows.Count < qteMAxAffiche || (ClassArticle.dt_stkc_calc != null && ClassArticle.dt_stkc_calc.Rows.Count == 1))
                {
                    this.ultraGrid.Rows.ExpandAll(true);
                }
                CalculerCommandes();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }


        /// <summary>
        /// Fills the Stock en commande column from ClassArticle.DetailCommandeFourn for each
        /// top-level row left by the filter.
        /// </summary>
        void CalculerCommandes()
        {
            try
            {
                // FilteredInRowCount counts the top-level rows the filter keeps; at 20 or more
                // nothing is computed here, and UltraGrid_AfterRowActivate fills rows one at a
                // time as they are reached.
                if (ultraGrid.Rows.FilteredInRowCount < 20)
                {
                    foreach (UltraGridRow row in ultraGrid.Rows.GetFilteredInNonGroupByRows())
                    {
                        // The text is blank for rows not yet computed; a row already filled is not
                        // queried again.
                        if (row.Cells["Stock en commande"].Text.Trim().Length == 0)
                        {
                            row.Cells["Stock en commande"].Value = ClassArticle.DetailCommandeFourn(Convert.ToInt32(row.Cells["art_id"].Value));
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }


        /// <summary>
        /// After a confirmation, returns the article with the sale stock taken from
        /// Class_agence.ag_stock_vente for a top-level row, or the chosen child stock after a
        /// second confirmation. Unlike Selectionner, it runs no low-stock checks.
        /// </summary>
        void Expo()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir choisir le modele expo ?", "EXPO", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                    {
                        _code_stock = 0;
                        if (ultraGrid.ActiveRow.Band.Index == 0)
                        { 
                            _stock = Class_agence.ag_stock_vente;
                            _art_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["art_id"].Value);
                            // Top-level rows build ClassArticle with the extra true argument;
                            // child-row picks use the one-argument constructor, as in
                            // Selectionner.
                            _art = new ClassArticle(_art_id, true);
                            _ecotaxe = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["art_ecotaxe"].Value);
                            // cm_stock comes from a left join, so a null keeps the 0 set above.
                            if (ultraGrid.ActiveRow.Cells["cm_stock"].Value != DBNull.Value)
                            {
                                _code_stock = Convert.ToInt32(ultraGrid.ActiveRow.Cells["cm_stock"].Value);
                            }
                            _pvttc = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["art_puvttc"].Value);
                            // On a form shown with ShowDialog, setting DialogResult closes it;
                            // FormClosing lets this close through because DialogResult is no
                            // longer None.
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            if (MessageBox.Show("Vous avez sélectionné un stock en particulier :" + ultraGrid.ActiveRow.Cells["stk_libelle"].Value + "\nÊtes vous sûr(e) de vouloir faire la vente sur ce stock ?", " CONFIRMATION STOCK  " + ultraGrid.ActiveRow.Cells["stk_libelle"].Value, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                _stock = Convert.ToInt32(ultraGrid.ActiveRow.Cells["stk_id"].Value);
                                _art_id = Convert.ToInt32(ultraGrid.ActiveRow.ParentRow.Cells["art_id"].Value);
                                _art = new ClassArticle(_art_id);
                                _ecotaxe = Convert.ToDecimal(ultraGrid.ActiveRow.ParentRow.Cells["art_ecotaxe"].Value);
                                _pvttc = Convert.ToDecimal(ultraGrid.ActiveRow.ParentRow.Cells["art_puvttc"].Value);
                                if (ultraGrid.ActiveRow.ParentRow.Cells["cm_stock"].Value != DBNull.Value)
                                {
                                    _code_stock = Convert.ToInt32(ultraGrid.ActiveRow.ParentRow.Cells["cm_stock"].Value);
                                }
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        /// <summary>
        /// Main pick path for Return and double-click. A top-level row means the article in its
        /// default stock, checked for low quantity; a child row means that exact stock, after a
        /// confirmation. Any low-stock prompt answered No returns without setting DialogResult, so
        /// the form stays open.
        /// </summary>
        void Selectionner()
        {
            try
            {
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    _code_stock = 0;
                    if (ultraGrid.ActiveRow.Band.Index == 0)
                    {
                        _art_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["art_id"].Value);
                        _art = new ClassArticle(_art_id, true);
                        // The eco-tax cell may be null or DBNull, so the value starts at 0 and is
                        // only converted when present.
                        _ecotaxe = 0;
                        if (ultraGrid.ActiveRow.Cells["art_ecotaxe"].Value != null && ultraGrid.ActiveRow.Cells["art_ecotaxe"].Value != DBNull.Value)
                        {
                            _ecotaxe = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["art_ecotaxe"].Value);
                        }
                        if (ultraGrid.ActiveRow.Cells["cm_stock"].Value != DBNull.Value)
                        {
                            _code_stock = Convert.ToInt32(ultraGrid.ActiveRow.Cells["cm_stock"].Value);
                        }
                        int _stock_cur = 0;
                        // The category code chooses which stock is checked. 200 or more uses
                        // Class_params._stock_depot; a lower code, including the 0 kept for a
                        // null, uses the agency's sale stock. Example: 250 checks the depot, 150
                        // the sale stock.
                        if (_code_stock >=200)
                        {
                            _stock_cur = Class_params._stock_depot;
                        }
                        else
                        {
                            _stock_cur = Class_agence.ag_stock_vente;
                        }
                        // ChildBands[0] is the stock_article band; the available quantity is
                        // recomputed here as sa_qte minus reserve. Example: 4 in stock with 2
                        // reserved gives 2, which is at most 2, so a confirmation is asked.
                        foreach (UltraGridRow row in ultraGrid.ActiveRow.ChildBands[0].Rows)
                        {
                            if (Convert.ToInt32(row.Cells["stk_id"].Value) == _stock_cur)
                            {
                                
                                int stk = Convert.ToInt32(row.Cells["sa_qte"].Value) - Convert.ToInt32(row.Cells["reserve"].Value);
                                if (stk <= 2)
                                {
                                    if (MessageBox.Show("Attention , le stock de cet article est de : " + stk + " au " + row.Cells["stk_libelle"].Value + ".\nÊtes vous sur de vouloir continuer ?", "CONFIRMATION STOCK FAIBLE", MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }

                            }
                        }
                        // Manual stock lines for the same stock count only when they name no
                        // agency or the current agency; a quantity below 1 asks for confirmation.
                        foreach (UltraGridRow row in ultraGrid.ActiveRow.ChildBands["FK_rech_art_meuble_stock_manuel_article"].Rows)
                        {
                            if ( _stock_cur == Convert.ToInt32(row.Cells["sma_stk"].Value))
                            {
                                if (row.Cells["sm_agence"].Text.Trim().Length == 0 || Class_agence.ag_id == Convert.ToInt32(row.Cells["sm_agence"].Value))
                                {
                                    int stk = Convert.ToInt32(row.Cells["sma_qte"].Value);
                                    if (stk < 1)
                                    {
                                        if (MessageBox.Show("Attention !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!\nLe stock de cet article est de : " + stk + " au " + row.Cells["sm_libelle"].Value + ".\nÊtes vous sur de vouloir continuer ?", "CONFIRMATION STOCK FAIBLE", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        StockManuel(_art_id, ultraGrid.ActiveRow.Cells["art_libelle"].Text);
                        _pvttc = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["art_puvttc"].Value);
                        // _stock is not assigned in this branch, so it keeps the 0 set by the
                        // loaders; only a child-row pick returns a specific stock.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        // A child row is a stock line: its own stk_id becomes _stock, and the
                        // article data come from its parent row.
                        if (MessageBox.Show("Vous avez sélectionné un stock en particulier :" + ultraGrid.ActiveRow.Cells["stk_libelle"].Value + "\nÊtes vous sûr(e) de vouloir faire la vente sur ce stock ?", " CONFIRMATION STOCK  " + ultraGrid.ActiveRow.Cells["stk_libelle"].Value, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _stock = Convert.ToInt32(ultraGrid.ActiveRow.Cells["stk_id"].Value);

                            // For an explicit stock, only the manual-stock check applies; the
                            // sa_qte minus reserve warning is shown only for top-level picks.
                            foreach (UltraGridRow row in ultraGrid.ActiveRow.ParentRow.ChildBands["FK_rech_art_meuble_stock_manuel_article"].Rows)
                            {
                                if (_stock == Convert.ToInt32(row.Cells["sma_stk"].Value))
                                {
                                    if (row.Cells["sm_agence"].Text.Trim().Length == 0 || Class_agence.ag_id == Convert.ToInt32(row.Cells["sm_agence"].Value))
                                    {
                                        int stkm = Convert.ToInt32(row.Cells["sma_qte"].Value);
                                        if (stkm < 1)
                                        {
                                            if (MessageBox.Show("Attention !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!\nLe stock de cet article est de : " + stkm + " au " + row.Cells["sm_libelle"].Value + ".\nÊtes vous sur de vouloir continuer ?", "CONFIRMATION STOCK FAIBLE", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }

                            }

                            _art_id = Convert.ToInt32(ultraGrid.ActiveRow.ParentRow.Cells["art_id"].Value);
                            _art = new ClassArticle(_art_id);                            
                            _ecotaxe = Convert.ToDecimal(ultraGrid.ActiveRow.ParentRow.Cells["art_ecotaxe"].Value);
                            _pvttc = Convert.ToDecimal(ultraGrid.ActiveRow.ParentRow.Cells["art_puvttc"].Value);
                            if (ultraGrid.ActiveRow.ParentRow.Cells["cm_stock"].Value != DBNull.Value)
                            {
                                _code_stock = Convert.ToInt32(ultraGrid.ActiveRow.ParentRow.Cells["cm_stock"].Value);
                            }
                            if (estVente)
                            {
                                StockManuel(_art_id, ultraGrid.ActiveRow.ParentRow.Cells["art_libelle"].Text);
                            }
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }

                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }


        void StockManuel(int art,String lib)
        {
        }

        /// <summary>
        /// Toggles whether the art_rayon column of the article band is shown.
        /// </summary>
        void Rayon()
        {
            try
            {
                if (ultraGrid.DisplayLayout.Bands[0].Columns["art_rayon"].Hidden)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["art_rayon"].Hidden = false;
                }
                else
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["art_rayon"].Hidden = true;

                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
          

        }

       
        #region EVENEMENTS

        private void Form_recherche_mulitstock_Load(object sender, EventArgs e)
        {
            try
            {
                // The stock table is cached in ClassArticle.dt_stkc_calc when the first instance
                // loads and is reused afterwards; the expand rule reads its row count.
                if (ClassArticle.dt_stkc_calc==null)
                {
                    BraleZo.BD.ClassBD cBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    cBD.Cmd.CommandText = "select * from stock";
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    ClassArticle.dt_stkc_calc = new System.Data.DataTable();
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    cBD.DataAdapter.Fill(ClassArticle.dt_stkc_calc);
                }
                // On the nvoRech path, a search runs at load only when text is already present,
                // for example from Set_recherche; an empty box leaves the grid empty until Return.
                if (nvoRech)
                {
                    if (rech_ultraTextEditor.Text.Trim().Length > 0)
                    {
                        Charger_art2();
                    }
                }
                else
                {
                    if (_charger)
                    {
                        Charger_art();
                    }
                    Affiche();
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        private void rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            // Filters while the user types only on the client-side path outside entry mode; with
            // nvoRech the search waits for Return.
            if (nvoRech==false && entree==false)
            {
                Filtrer();
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the search box has focus.
        /// </summary>
        private void Form_recherche_mulitstock_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (!entree)
                    {
                        if (nvoRech)
                        {
                            // Same text as the last search: Return picks the active row; changed
                            // text: Return searches again. Example: type chaise and press Return
                            // to load results, then Return again to select.
                            if (rech==rech_ultraTextEditor.Text)
                            {
                                Selectionner();
                            }
                            else
                            {
                                Charger_art2();
                            }
                           
                        }
                        else
                        {
                            Selectionner();
                        }
                    }
                    else
                    {
                        // In entry mode, Return only searches and never selects.
                        if (nvoRech)
                        {
                            Charger_art2();
                        }
                        else
                        {
                            if (rech_ultraTextEditor.Text.Trim().Length > 2)
                            {
                                Filtrer();
                            }
                            else
                            {
                                MessageBox.Show("Vous devez entrer au moins 2 caractères");
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.F2)
                {
                    Expo();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    Reserv();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves the active row through the top-level rows and wraps from the last
                    // row to the first; Up below wraps from the first to the last.
                    if (ultraGrid.ActiveRow!=null)
                    {
                        if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                        {
                            ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1];
                        }
                        else
                        {
                            ultraGrid.ActiveRow = ultraGrid.Rows[0];
                        }
                    }
                    
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ultraGrid.ActiveRow !=null)
                    {
                        if (ultraGrid.ActiveRow.Index > 0)
                        {
                            ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1];
                        }
                        else
                        {
                            ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.Rows.Count - 1];
                        }
                    }
                    
                }
                else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
                {
                    // SuppressKeyPress keeps the + or - from also being typed into the search box.
                    e.SuppressKeyPress = true;
                    ultraGrid.Rows.ExpandAll(true);
                }
                else if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.D6)
                {
                    e.SuppressKeyPress = true;
                    ultraGrid.Rows.CollapseAll(true);
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + _idform);
            }
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        /// <summary>
        /// Fills Stock en commande the first time a top-level row is activated, so rows beyond the
        /// 20-row limit of CalculerCommandes still get a value once visited. The row is then
        /// selected because Selectionner, Expo and Reserv act only on a row that is both active and
        /// selected.
        /// </summary>
        private void UltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow.Band.Index == 0 && ultraGrid.ActiveRow.Cells["Stock en commande"].Text.Trim().Length == 0)
                {
                    ultraGrid.ActiveRow.Cells["Stock en commande"].Value = ClassArticle.DetailCommandeFourn(Convert.ToInt32(ultraGrid.ActiveRow.Cells["art_id"].Value));
                }
                ultraGrid.ActiveRow.Selected=true;
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        private void Form_recherche_mulitstock_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // When the form was built with close false, a user close with no result becomes
                // Hide plus DialogResult Cancel, so the caller sees a cancel and can show the same
                // instance again. Closes after Selectionner or Expo set OK pass through.
                if (!_close)
                {
                    if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
                    {
                        e.Cancel = true;
                        Hide();
                        DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        private void etendre_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.ultraGrid.Rows.ExpandAll(true);
        }

        private void red_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.ultraGrid.Rows.CollapseAll(true);
        }

        private void UltraGroupBox2_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each time the grid becomes visible, as when a hidden instance is shown again, the first
        /// row is activated (and so selected through AfterRowActivate) and the form is brought to
        /// the front.
        /// </summary>
        private void UltraGrid_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.Visible)
                {
                    if (ultraGrid.Rows.Count > 0)
                    {
                        ultraGrid.Rows[0].Activate();
                    }
                    Activate();
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }

        private void expo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Expo();
        }

        private void res_toolStripButton1_Click(object sender, EventArgs e)
        {
            Reserv();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Acts only in entry mode, once a minute per the constructor: a SQL reload on the
            // nvoRech path, otherwise a background Charger_art.
            if (entree)
            {
                if (nvoRech)
                {
                    Charger_art2();
                }
                else
                {
                    Charger_art_fond();
                }
            }
        }

        private void RafraichtoolStripButton1_Click(object sender, EventArgs e)
        {
            // Reloads through whichever path nvoRech selects, keeping the current search text.
            if (nvoRech)
            {
                Charger_art2();
            }
            else
            {
               Charger_art();
            }
        }

        private void rayon_toolStripButton1_Click(object sender, EventArgs e)
        {
            Rayon();
        }

        #endregion

        /// <summary>
        /// Colours stock rows whose available quantity is zero or less. Band 1 reads the dispo
        /// formula column, which is sa_qte minus reserve; band 2, the external-stock band, has no
        /// such column, so the difference is computed here. Blank cells are skipped, leaving such
        /// rows uncoloured. Example: 3 in stock and 3 reserved gives 0, and the row turns red.
        /// </summary>
        private void UltraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                if (e.Row.Band.Index == 1 || e.Row.Band.Index == 2)
                {
                    if (e.Row.Band.Index == 1)
                    {
                        if (e.Row.Cells["dispo"].Text.Trim().Length > 0&&  Convert.ToDecimal(e.Row.Cells["dispo"].Text) <= 0)
                        {
                            e.Row.Appearance.BackColor = coulStkNeg;
                        }
                    }
                    else
                    {
                        if (e.Row.Cells["sa_qte"].Text.Trim().Length > 0 && e.Row.Cells["reserve"].Text.Trim().Length > 0 && Convert.ToDecimal(e.Row.Cells["sa_qte"].Text) - Convert.ToDecimal(e.Row.Cells["reserve"].Text) <= 0)
                        {
                            e.Row.Appearance.BackColor = coulStkNeg;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(),  Class_societe._nom_courant + " " + _idform);
            }
        }
    }
}
