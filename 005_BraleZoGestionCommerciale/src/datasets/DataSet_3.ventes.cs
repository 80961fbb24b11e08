using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_3
    {
        /// <summary>
        /// Articles les plus vendus : les colonnes du tri que Form_80_art pose avant le premier
        /// remplissage (qte, ht, marge) existent dès la création de la table ; le chargement ajoute
        /// les autres.
        /// </summary>
        public partial class vente_articleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("qte", typeof(decimal));
                    Columns.Add("ht", typeof(decimal));
                    Columns.Add("marge", typeof(decimal));
                }
            }
        }
    }
}
