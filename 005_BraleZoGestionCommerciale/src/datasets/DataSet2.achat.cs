using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Colonnes de tri des listes de la fiche article et de la saisie des achats, présentes dès la création des tables (le chargement ajoute les autres) : Mono refuse un tri sur une colonne absente.
    /// </summary>
    public partial class DataSet2
    {
        /// <summary>
        /// Rayons (ray_libelle).
        /// </summary>
        public partial class rayonDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("ray_libelle", typeof(string));
                }
            }
        }
    }
}
