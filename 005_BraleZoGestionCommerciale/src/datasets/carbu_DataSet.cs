/*
 * Declares the fuel DataSet, whose constructor creates and adds four named tables, and the
 * adapters whose SQL fills them: tanks, sale prices of articles held in a tank, quantities sold
 * per till, and one stock row per fuel. That stock sums what stock_article holds in the fuel's
 * tank stocks; Fill then subtracts sales on tills not yet closed, while FillBycaissearrete keeps
 * the closed figure.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé carbu_DataSet : les tables que le code remplit.
    /// </summary>
    public partial class carbu_DataSet : DataSet
    {
        public partial class stock_carbuDataTable : ClassDataTable { public stock_carbuDataTable() : base("stock_carbu") { } }
        public partial class prix_carbuDataTable : ClassDataTable<prix_carbuRow> { public prix_carbuDataTable() : base("prix_carbu") { } }
        public partial class prix_carbuRow : DataRow
        {
            internal prix_carbuRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The getter casts the stored object, so reading it while the column holds DBNull
            /// throws InvalidCastException.
            /// </summary>
            public DateTime pv_date_application { get { return (DateTime)this["pv_date_application"]; } set { this["pv_date_application"] = value; } }
        }
        public partial class cuveDataTable : ClassDataTable { public cuveDataTable() : base("cuve") { } }
        public partial class qte_caisseDataTable : ClassDataTable { public qte_caisseDataTable() : base("qte_caisse") { } }

        /// <summary>
        /// Each table property is set once, by the constructor, to the instance it adds to Tables.
        /// </summary>
        public stock_carbuDataTable stock_carbu { get; private set; }
        public prix_carbuDataTable prix_carbu { get; private set; }
        public cuveDataTable cuve { get; private set; }
        public qte_caisseDataTable qte_caisse { get; private set; }

        public carbu_DataSet()
        {
            DataSetName = "carbu_DataSet";
            Tables.Add(stock_carbu = new stock_carbuDataTable());
            Tables.Add(prix_carbu = new prix_carbuDataTable());
            Tables.Add(cuve = new cuveDataTable());
            Tables.Add(qte_caisse = new qte_caisseDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.carbu_DataSetTableAdapters
{
    public partial class cuveTableAdapter : ClassTableAdapter { public cuveTableAdapter() : base("select * from cuve") { } }
    public partial class prix_carbuTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Keeps only prices whose article is the fuel of some tank, and joins article to bring its
        /// label alongside.
        /// </summary>
        public prix_carbuTableAdapter() : base("select prix_vente.*, art_libelle from prix_vente inner join article on art_id=pv_art where pv_art in (select cuv_carburant from cuve)") { }
        /// <summary>
        /// Same query narrowed to prices applying from p1 onward; a pv_date_application equal to p1
        /// is included.
        /// </summary>
        public int FillBy_date(DataTable dataTable, object p1) { return Remplir(dataTable, "select prix_vente.*, art_libelle from prix_vente inner join article on art_id=pv_art where pv_art in (select cuv_carburant from cuve) and pv_date_application>=@p1", "@p1", p1); }
    }
    public partial class qte_caisseTableAdapter : ClassTableAdapter
    {
        public qte_caisseTableAdapter() : base("select * from qte_caisse") { }
        /// <summary>
        /// Sums v_qte for one article on one till; SQL SUM yields NULL when no sale matches, and
        /// unlike the stock subqueries this query has no case turning it into 0.
        /// </summary>
        public object qte_caisse(object art_id, object caisse) { return Scalaire("select sum(v_qte) from vente where v_art=@art_id and v_caisse=@caisse", "@art_id", art_id, "@caisse", caisse); }
        public object qte_sous_caisse(object art_id, object caisse, object sous_caisse) { return Scalaire("select sum(v_qte) from vente where v_art=@art_id and v_caisse=@caisse and v_sous_caisse=@sous_caisse", "@art_id", art_id, "@caisse", caisse, "@sous_caisse", sous_caisse); }
    }
    /// <summary>
    /// Un carburant par ligne (articles des cuves, par art_id) : capacité et fond de ses cuves, stock (stk) des stocks de ses cuves.
    /// Le stock des articles ne bouge qu'à la clôture de caisse : FillBycaissearrete lit le stock arrêté, Fill en retire
    /// les ventes des caisses non arrêtées.
    /// </summary>
    public partial class stock_carbuTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Correlated on the outer art_id, it sums sa_qte only over stocks used by a tank holding
        /// this fuel; the case gives 0 instead of NULL so the subtraction in Fill cannot make stk
        /// NULL.
        /// </summary>
        private const string StockArrete = "(select case when sum(sa_qte) is null then 0 else sum(sa_qte) end from stock_article where sa_art=art_id and sa_stock in (select cuv_stock from cuve c2 where c2.cuv_carburant=art_id))";
        /// <summary>
        /// Sales of the fuel on tills whose cais_arrete is NULL or anything but 'O'; for example
        /// 5000 closed stock and 1200 sold on such tills give stk 3800.
        /// </summary>
        private const string VentesNonArretees = "(select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente inner join caisse on cais_id=v_caisse where v_art=art_id and (cais_arrete is null or cais_arrete<>'O'))";
        /// <summary>
        /// Grouping by art_id and art_libelle makes one row per fuel and sums capacity and fond
        /// over its tanks: tanks of 10000 and 5000 give cuv_capacite 15000.
        /// </summary>
        private const string Carburants = " from cuve inner join article on art_id=cuv_carburant group by art_id, art_libelle order by art_id";

        public stock_carbuTableAdapter() : base("select art_id, art_libelle, sum(cuv_capacite) as cuv_capacite, sum(cuv_fond) as cuv_fond, " + StockArrete + " - " + VentesNonArretees + " as stk" + Carburants) { }
        public int FillBycaissearrete(DataTable dataTable) { return Remplir(dataTable, "select art_id, art_libelle, sum(cuv_capacite) as cuv_capacite, sum(cuv_fond) as cuv_fond, " + StockArrete + " as stk" + Carburants); }
    }
}
