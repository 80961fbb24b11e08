using System;
using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_vetement
    {
        /// <summary>
        /// Réassorts (table reassort du schéma, que son adapter lit) : ses colonnes existent dès la
        /// création, comme dans une table typée ; la visualisation des réassorts trie sur re_date,
        /// re_id avant le premier remplissage.
        /// </summary>
        public partial class reassort1DataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("re_id", typeof(int));
                    Columns.Add("re_date", typeof(DateTime));
                    Columns.Add("re_util", typeof(int));
                    Columns.Add("re_valid", typeof(string));
                }
            }
        }
    }
}
