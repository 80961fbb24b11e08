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
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters
{
    public partial class Marge_article_stock_gereTableAdapter : ClassTableAdapter { public Marge_article_stock_gereTableAdapter() : base("select * from marge_article_stock_gere") { } }
    public partial class groupeTableAdapter : ClassTableAdapter { public groupeTableAdapter() : base("select * from groupe") { } }
    public partial class marge_article_stock_gereTableAdapter : ClassTableAdapter
    {
        public marge_article_stock_gereTableAdapter() : base("select * from marge_article_stock_gere") { }
        public int FillBy_marge_boutique(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from marge_article_stock_gere", "@debut", debut, "@fin", fin); }
        public int FillBy_tout_gere(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from marge_article_stock_gere", "@debut", debut, "@fin", fin); }
    }
    public partial class marge_famille_stock_gereTableAdapter : ClassTableAdapter
    {
        public marge_famille_stock_gereTableAdapter() : base("select vente.*, fam_id, fam_libelle, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, v_pruht as pruht from vente inner join famille on fam_id=v_famille") { }
        public int FillBy_boutique_periode(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select vente.*, fam_id, fam_libelle, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, v_pruht as pruht from vente inner join famille on fam_id=v_famille where v_date>=@debut and v_date<=@fin", "@debut", debut, "@fin", fin); }
        public int FillBy_hydrocarbure(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select vente.*, fam_id, fam_libelle, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, v_pruht as pruht from vente inner join famille on fam_id=v_famille where v_date>=@debut and v_date<=@fin", "@debut", debut, "@fin", fin); }
        public int FillBy_tout(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select vente.*, fam_id, fam_libelle, v_qte as qte, v_ht as HT, v_ht+v_tva as TTC, v_pruht as pruht from vente inner join famille on fam_id=v_famille where v_date>=@debut and v_date<=@fin", "@debut", debut, "@fin", fin); }
    }
    public partial class plages_stat_horairesTableAdapter : ClassTableAdapter { public plages_stat_horairesTableAdapter() : base("select * from plages_stat_horaires") { } }
    public partial class plages_stat_horaires_detailTableAdapter : ClassTableAdapter { public plages_stat_horaires_detailTableAdapter() : base("select * from plages_stat_horaires_detail") { } }
    // Ventes de la période par famille et taux de TVA (vue stat_fam_tva_periode : une ligne par ligne de vente) : TTC et revient
    // par famille et taux ; Fill laisse de côté les lignes sans montant et celles imputées en charge (frais généraux).
    public partial class stat_fam_tva_periodeTableAdapter : ClassTableAdapter
    {
        private const string requete = "select fam_id, fam_libelle, tva_id, tva_taux, tva_libelle, groupe_id, groupe_libelle, sum(ttc) as ttc, sum(revient) as revient, tva_id1 "
            + "from stat_fam_tva_periode where v_date>=@debut and v_date<@fin";
        private const string groupe = " group by fam_id, fam_libelle, tva_id, tva_taux, tva_libelle, groupe_id, groupe_libelle, tva_id1 order by fam_libelle, tva_taux";
        public stat_fam_tva_periodeTableAdapter() : base("select * from stat_fam_tva_periode") { }
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + " and ttc<>0 and (v_imput is null or v_imput<60000000)" + groupe, "@debut", debut, "@fin", fin); }
        public int FillByVentePeriode(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete + groupe, "@debut", debut, "@fin", fin); }
    }
}
