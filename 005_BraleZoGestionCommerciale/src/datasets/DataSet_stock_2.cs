/*
 * Declares a typed DataSet with two tables, famille and stock, each built through ClassDataTable
 * with its table name. It also declares one adapter per table whose default query reads every row.
 * The famille adapter also gives its base the table name and the key column fam_id.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_stock_2 : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_stock_2 : DataSet
    {
        public partial class familleDataTable : ClassDataTable { public familleDataTable() : base("famille") { } }
        public partial class stockDataTable : ClassDataTable { public stockDataTable() : base("stock") { } }

        public familleDataTable famille { get; private set; }
        public stockDataTable stock { get; private set; }

        public DataSet_stock_2()
        {
            DataSetName = "DataSet_stock_2";
            // Each new table is stored in its property and added to Tables in one expression, so
            // famille and Tables["famille"] are the same object.
            Tables.Add(famille = new familleDataTable());
            Tables.Add(stock = new stockDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_stock_2TableAdapters
{
    public partial class familleTableAdapter : ClassTableAdapter { public familleTableAdapter() : base("select * from famille", "famille", "fam_id") { } }
    public partial class stockTableAdapter : ClassTableAdapter { public stockTableAdapter() : base("select * from stock") { } }
}
