/*
 * Declares the typed DataSet for statistics, its seven tables and the adapters that fill them,
 * including the gross-margin queries built from MargesStockGere. The constructor adds the tables,
 * then gives the family and article margin tables a short fam_id column each and relates them, so
 * a family's article rows become its child rows. The family and article margin queries share one
 * cumulation clause and differ only in grouping and in the article filter pasted into {0}. The
 * family query's fam_id and the article query's v_famille alias fill the two columns that the
 * relation joins. stat_fam_tva_periodeTableAdapter sums a view by family and VAT rate over a date
 * range that includes its start and excludes its end.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_stats : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_stats : DataSet
    {
        public partial class groupeDataTable : ClassDataTable { public groupeDataTable() : base("groupe") { } }
        public partial class marge_famille_stock_gereDataTable : ClassDataTable { public marge_famille_stock_gereDataTable() : base("marge_famille_stock_gere") { } }
        public partial class marge_article_stock_gereDataTable : ClassDataTable { public marge_article_stock_gereDataTable() : base("marge_article_stock_gere") { } }
        public partial class plages_stat_horaires_detailDataTable : ClassDataTable { public plages_stat_horaires_detailDataTable() : base("plages_stat_horaires_detail") { } }
        public partial class stat_fam_tva_periodeDataTable : ClassDataTable { public stat_fam_tva_periodeDataTable() : base("stat_fam_tva_periode") { } }
        public partial class plages_stat_horairesDataTable : ClassDataTable { public plages_stat_horairesDataTable() : base("plages_stat_horaires") { } }
        public partial class Marge_article_stock_gereDataTable : ClassDataTable { public Marge_article_stock_gereDataTable() : base("Marge_article_stock_gere") { } }

        public groupeDataTable groupe { get; private set; }
        public marge_famille_stock_gereDataTable marge_famille_stock_gere { get; private set; }
        public marge_article_stock_gereDataTable marge_article_stock_gere { get; private set; }
        public plages_stat_horaires_detailDataTable plages_stat_horaires_detail { get; private set; }
        public stat_fam_tva_periodeDataTable stat_fam_tva_periode { get; private set; }
        public plages_stat_horairesDataTable plages_stat_horaires { get; private set; }
        public Marge_article_stock_gereDataTable Marge_article_stock_gere { get; private set; }

        public DataSet_stats()
        {
            DataSetName = "DataSet_stats";
            Tables.Add(groupe = new groupeDataTable());
            Tables.Add(marge_famille_stock_gere = new marge_famille_stock_gereDataTable());
            Tables.Add(marge_article_stock_gere = new marge_article_stock_gereDataTable());
            Tables.Add(plages_stat_horaires_detail = new plages_stat_horaires_detailDataTable());
            Tables.Add(stat_fam_tva_periode = new stat_fam_tva_periodeDataTable());
            Tables.Add(plages_stat_horaires = new plages_stat_horairesDataTable());
            Tables.Add(Marge_article_stock_gere = new Marge_article_stock_gereDataTable());
            // Les articles sous leur famille dans les marges brutes sur stock géré (Form_marge_brute_stock_gere).
            marge_famille_stock_gere.Columns.Add("fam_id", typeof(short));
            // Both columns get the same short type, because DataRelation requires matching types
            // on the parent and child columns. Creating them before any load is what lets the
            // relation be built here in the constructor.
            marge_article_stock_gere.Columns.Add("fam_id", typeof(short));
            // The final false creates no unique constraint and no foreign-key constraint. An
            // article row whose fam_id matches no loaded family is therefore accepted and simply
            // has no parent row.
            Relations.Add("FK_marge_famille_stock_gere_marge_article_stock_gere", marge_famille_stock_gere.Columns["fam_id"], marge_article_stock_gere.Columns["fam_id"], false);
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters
{
    public partial class Marge_article_stock_gereTableAdapter : ClassTableAdapter { public Marge_article_stock_gereTableAdapter() : base("select * from marge_article_stock_gere") { } }
    public partial class groupeTableAdapter : ClassTableAdapter { public groupeTableAdapter() : base("select * from groupe") { } }
    /// <summary>
    /// Marges brutes (Form_marge_brute_stock_gere, Form_marge_brute_hydrocarbure) : les ventes des caisses arrêtées
    /// dans la période (de début inclus à fin exclue, comme le total des ventes que la fenêtre leur compare), hors
    /// imputations en charge, cumulées par famille et par article : HT et revient (v_pruht, déjà celui de la ligne).
    /// Stock géré : articles gérés en stock ; boutique : sans les carburants ; hydrocarbures : les carburants.
    /// </summary>
    internal static class MargesStockGere
    {
        /// <summary>
        /// Article filters pasted into {0}. Gere keeps stock-managed articles. Boutique also drops
        /// type 'C', and isnull keeps articles with no type. Hydrocarbure keeps type 'C' whatever
        /// the management code, so a fuel article not managed in stock counts there but not under
        /// Gere.
        /// </summary>
        public const string Gere = "art_code_gestion='O'", Boutique = "art_code_gestion='O' and isnull(art_type,'')<>'C'", Hydrocarbure = "art_type='C'";
        private const string Cumuls = ", sum(v_qte) as qte, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC, sum(v_pruht) as REVIENT from vente inner join caisse on cais_id=v_caisse "
            + "inner join famille on fam_id=v_famille inner join article on art_id=v_art where cais_fin>=@debut and cais_fin<@fin and (v_imput is null or v_imput<60000000) and ";
        /// <summary>
        /// Family rows, grouped by fam_id and fam_libelle and sorted by label. The filter chosen
        /// for {0} decides which articles' sales feed each family's HT, TTC and cost totals.
        /// </summary>
        public const string Familles = "select fam_id, fam_libelle" + Cumuls + "{0} group by fam_id, fam_libelle order by fam_libelle";
        /// <summary>
        /// Article rows: v_famille is returned as fam_id so each row finds its family through the
        /// relation in DataSet_stats. Because the grouping includes v_famille, an article sold
        /// under two families gives one row per family.
        /// </summary>
        public const string Articles = "select v_famille as fam_id, art_id, art_libelle, art_capacite, art_unite" + Cumuls + "{0} group by v_famille, art_id, art_libelle, art_capacite, art_unite order by art_libelle";
    }
    public partial class marge_article_stock_gereTableAdapter : ClassTableAdapter
    {
        public marge_article_stock_gereTableAdapter() : base(string.Format(MargesStockGere.Articles, MargesStockGere.Gere)) { }
        /// <summary>
        /// Article margins for the shop: managed-stock articles minus fuel.
        /// </summary>
        public int FillBy_marge_boutique(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, string.Format(MargesStockGere.Articles, MargesStockGere.Boutique), "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Article margins for every managed-stock article, the same query as the default one but
        /// with the dates bound.
        /// </summary>
        public int FillBy_tout_gere(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, string.Format(MargesStockGere.Articles, MargesStockGere.Gere), "@debut", debut, "@fin", fin); }
    }
    public partial class marge_famille_stock_gereTableAdapter : ClassTableAdapter
    {
        public marge_famille_stock_gereTableAdapter() : base(string.Format(MargesStockGere.Familles, MargesStockGere.Gere)) { }
        /// <summary>
        /// Family margins for the shop, with the same Boutique filter as the article rows so the
        /// two tables line up.
        /// </summary>
        public int FillBy_boutique_periode(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, string.Format(MargesStockGere.Familles, MargesStockGere.Boutique), "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Family margins for fuel only: type 'C' articles, whether or not they are managed in
        /// stock.
        /// </summary>
        public int FillBy_hydrocarbure(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, string.Format(MargesStockGere.Familles, MargesStockGere.Hydrocarbure), "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Family margins for every managed-stock article.
        /// </summary>
        public int FillBy_tout(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, string.Format(MargesStockGere.Familles, MargesStockGere.Gere), "@debut", debut, "@fin", fin); }
    }
    public partial class plages_stat_horairesTableAdapter : ClassTableAdapter { public plages_stat_horairesTableAdapter() : base("select * from plages_stat_horaires") { } }
    public partial class plages_stat_horaires_detailTableAdapter : ClassTableAdapter { public plages_stat_horaires_detailTableAdapter() : base("select * from plages_stat_horaires_detail") { } }
    // Ventes de la période par famille et taux de TVA (vue stat_fam_tva_periode : une ligne par ligne de vente) : TTC et revient
    // par famille et taux ; Fill laisse de côté les lignes sans montant et celles imputées en charge (frais généraux).
    public partial class stat_fam_tva_periodeTableAdapter : ClassTableAdapter
    {
        private const string requete = "select fam_id, fam_libelle, tva_id, tva_taux, tva_libelle, groupe_id, groupe_libelle, sum(ttc) as ttc, sum(revient) as revient, tva_id1 "
            + "from stat_fam_tva_periode where v_date>=@debut and v_date<@fin";
        /// <summary>
        /// Groups on every column that is not summed, tva_id1 included, and sorts families by
        /// label, then rates from lowest to highest.
        /// </summary>
        private const string groupe = " group by fam_id, fam_libelle, tva_id, tva_taux, tva_libelle, groupe_id, groupe_libelle, tva_id1 order by fam_libelle, tva_taux";
        public stat_fam_tva_periodeTableAdapter() : base("select * from stat_fam_tva_periode") { }
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " and ttc<>0 and (v_imput is null or v_imput<60000000)" + groupe, "@debut", debut, "@fin", fin); }
        /// <summary>
        /// Same grouping without the amount and imputation conditions, so zero lines and lines
        /// charged to expenses are summed as well.
        /// </summary>
        public int FillByVentePeriode(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + groupe, "@debut", debut, "@fin", fin); }
    }
}
