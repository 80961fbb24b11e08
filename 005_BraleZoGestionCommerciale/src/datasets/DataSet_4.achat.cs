using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Colonnes de tri des listes de la fiche article et de la saisie des achats, présentes dès la création des tables (le chargement ajoute les autres) : Mono refuse un tri sur une colonne absente.
    /// </summary>
    public partial class DataSet_4
    {
        /// <summary>
        /// Collections (col_collection).
        /// </summary>
        public partial class collectionDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("col_collection", typeof(string));
                }
            }
        }
    }
}
