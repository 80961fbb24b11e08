using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_stock
    {
        public partial class achat_articleDataTable
        {
            /// <summary>Colonne du montant HT de la ligne d'achat (elem_achat.ea_ht).</summary>
            public DataColumn ea_htColumn
            {
                get { return Columns.Contains("ea_ht") ? Columns["ea_ht"] : Columns.Add("ea_ht", typeof(decimal)); }
            }
        }
    }
}
