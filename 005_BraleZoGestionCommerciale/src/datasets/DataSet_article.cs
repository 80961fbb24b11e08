/*
 * Declares the tables of DataSet_article, each a ClassDataTable built with the name of its table,
 * exposes them as read-only properties and adds them to the DataSet in the constructor. Each table
 * adapter below hands a select query to ClassTableAdapter. Its extra Fill methods pass another
 * query, and sometimes a bound parameter, to Remplir and return the int that Remplir gives back.
 * The other parts of these table classes in the document add the sort and filter columns when a
 * table's TableName property changes, so those columns exist before the first load.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_article : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_article : DataSet
    {
        public partial class marqueDataTable : ClassDataTable { public marqueDataTable() : base("marque") { } }
        public partial class PointsArticlesZotSpotDataTable : ClassDataTable { public PointsArticlesZotSpotDataTable() : base("PointsArticlesZotSpot") { } }
        public partial class stock_min_groupe_article_articleDataTable : ClassDataTable { public stock_min_groupe_article_articleDataTable() : base("stock_min_groupe_article_article") { } }
        public partial class stock_min_groupe_articleDataTable : ClassDataTable { public stock_min_groupe_articleDataTable() : base("stock_min_groupe_article") { } }
        public partial class histo_promoDataTable : ClassDataTable { public histo_promoDataTable() : base("histo_promo") { } }
        public partial class sous_familleDataTable : ClassDataTable { public sous_familleDataTable() : base("sous_famille") { } }
        public partial class rayon1DataTable : ClassDataTable { public rayon1DataTable() : base("rayon1") { } }
        public partial class familleDataTable : ClassDataTable { public familleDataTable() : base("famille") { } }
        public partial class fournisseurDataTable : ClassDataTable { public fournisseurDataTable() : base("fournisseur") { } }
        public partial class stock_minDataTable : ClassDataTable { public stock_minDataTable() : base("stock_min") { } }
        public partial class article_challengeDataTable : ClassDataTable { public article_challengeDataTable() : base("article_challenge") { } }
        public partial class commentaire_articleDataTable : ClassDataTable { public commentaire_articleDataTable() : base("commentaire_article") { } }
        public partial class articleDataTable : ClassDataTable { public articleDataTable() : base("article") { } }
        public partial class TVADataTable : ClassDataTable { public TVADataTable() : base("TVA") { } }

        /// <summary>
        /// Each property has a private setter and is set once, in the constructor, to the same
        /// instance that is added to Tables, so the property and the table found by name in Tables
        /// are one object.
        /// </summary>
        public marqueDataTable marque { get; private set; }
        public PointsArticlesZotSpotDataTable PointsArticlesZotSpot { get; private set; }
        public stock_min_groupe_article_articleDataTable stock_min_groupe_article_article { get; private set; }
        public stock_min_groupe_articleDataTable stock_min_groupe_article { get; private set; }
        public histo_promoDataTable histo_promo { get; private set; }
        public sous_familleDataTable sous_famille { get; private set; }
        public rayon1DataTable rayon1 { get; private set; }
        public familleDataTable famille { get; private set; }
        public fournisseurDataTable fournisseur { get; private set; }
        public stock_minDataTable stock_min { get; private set; }
        public article_challengeDataTable article_challenge { get; private set; }
        public commentaire_articleDataTable commentaire_article { get; private set; }
        public articleDataTable article { get; private set; }
        public TVADataTable TVA { get; private set; }

        public DataSet_article()
        {
            // DataSetName is set before any table is added. The table held by rayon1 keeps the
            // name rayon1 even though its adapter reads the database table rayon.
            DataSetName = "DataSet_article";
            // Each assignment inside the argument stores the new table in its property and adds it
            // in one step. The order of these calls fixes each table's index in Tables.
            Tables.Add(marque = new marqueDataTable());
            Tables.Add(PointsArticlesZotSpot = new PointsArticlesZotSpotDataTable());
            Tables.Add(stock_min_groupe_article_article = new stock_min_groupe_article_articleDataTable());
            Tables.Add(stock_min_groupe_article = new stock_min_groupe_articleDataTable());
            Tables.Add(histo_promo = new histo_promoDataTable());
            Tables.Add(sous_famille = new sous_familleDataTable());
            Tables.Add(rayon1 = new rayon1DataTable());
            Tables.Add(famille = new familleDataTable());
            Tables.Add(fournisseur = new fournisseurDataTable());
            Tables.Add(stock_min = new stock_minDataTable());
            Tables.Add(article_challenge = new article_challengeDataTable());
            Tables.Add(commentaire_article = new commentaire_articleDataTable());
            Tables.Add(article = new articleDataTable());
            Tables.Add(TVA = new TVADataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters
{
    public partial class PointsArticlesZotSpotTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query joins each points_article row to its article on art_id=pa_art. Because
        /// it is an inner join, an article with no points_article row is left out, and a
        /// points_article row whose pa_art matches no article is dropped.
        /// </summary>
        public PointsArticlesZotSpotTableAdapter() : base("select article.*, points_article.* from points_article inner join article on art_id=pa_art") { }
        /// <summary>
        /// Keeps only the rows where pa_points_retrait is not null and differs from '0', so a null
        /// value and a '0' value are both excluded.
        /// </summary>
        public int FillByRetrait(DataTable dataTable) { return Remplir(dataTable, "select article.*, points_article.* from points_article inner join article on art_id=pa_art where pa_points_retrait is not null and pa_points_retrait<>'0'"); }
    }
    public partial class TVATableAdapter : ClassTableAdapter { public TVATableAdapter() : base("select * from tva") { } }
    public partial class articleTableAdapter : ClassTableAdapter { public articleTableAdapter() : base("select * from article") { } }
    public partial class article_challengeTableAdapter : ClassTableAdapter
    {
        public article_challengeTableAdapter() : base("select * from article_challenge") { }
        /// <summary>
        /// Loads every article_challenge row, using the same query the constructor passes to the
        /// base class.
        /// </summary>
        public int FillBy_tout_art_actif(DataTable dataTable) { return Remplir(dataTable, "select * from article_challenge"); }
    }
    public partial class commentaire_articleTableAdapter : ClassTableAdapter { public commentaire_articleTableAdapter() : base("select * from commentaire_article") { } }
    public partial class familleTableAdapter : ClassTableAdapter { public familleTableAdapter() : base("select * from famille") { } }
    // Les fournisseurs sous leur nom (fourn_lib), que les listes des commandes, des articles et du stock fin de journée montrent.
    public partial class fournisseurTableAdapter : ClassTableAdapter { public fournisseurTableAdapter() : base("select fournisseur.*, pers_nom as fourn_lib from fournisseur left join personne on pers_id=fourn_pers") { } }
    public partial class histo_promoTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Each promotion is joined to its elem_promo lines on ep_promo=promo_id. A promotion with
        /// no line gives no row, and a promotion with several lines gives one row per line.
        /// </summary>
        public histo_promoTableAdapter() : base("select promotion.*, elem_promo.* from promotion inner join elem_promo on ep_promo=promo_id") { }
        public int FillBy_art(DataTable dataTable, object art) { return Remplir(dataTable, "select promotion.*, elem_promo.* from promotion inner join elem_promo on ep_promo=promo_id where ep_art=@art", "@art", art); }
    }
    public partial class marqueTableAdapter : ClassTableAdapter
    {
        public marqueTableAdapter() : base("select * from marque") { }
        /// <summary>
        /// Runs the same query as the constructor and returns every marque row.
        /// </summary>
        public int FillBynull(DataTable dataTable) { return Remplir(dataTable, "select * from marque"); }
    }
    public partial class rayon1TableAdapter : ClassTableAdapter { public rayon1TableAdapter() : base("select * from rayon") { } }
    public partial class sous_familleTableAdapter : ClassTableAdapter { public sous_familleTableAdapter() : base("select * from sous_famille") { } }
    public partial class stock_minTableAdapter : ClassTableAdapter { public stock_minTableAdapter() : base("select article.*, stock_article.* from article inner join stock_article on sa_art=art_id where sa_qte<art_stock_min") { } }
    public partial class stock_min_groupe_articleTableAdapter : ClassTableAdapter { public stock_min_groupe_articleTableAdapter() : base("select * from stock_min_groupe_article") { } }
    public partial class stock_min_groupe_article_articleTableAdapter : ClassTableAdapter { public stock_min_groupe_article_articleTableAdapter() : base("select * from stock_min_groupe_article_article") { } }
}
