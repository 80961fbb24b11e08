using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_3 : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_3 : DataSet
    {
        public partial class articleDataTable : DataTable { public articleDataTable() : base("article") { } }

        public articleDataTable article { get; private set; }

        public DataSet_3()
        {
            DataSetName = "DataSet_3";
            Tables.Add(article = new articleDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters
{
    public partial class articleTableAdapter : ClassTableAdapter { public articleTableAdapter() : base("select * from article") { } }
}
