using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class gestion_commercialeDataSet1
    {
        /// <summary>
        /// Couleurs : les colonnes du tri de la grille des couleurs (coul_libelle) existent dès la
        /// création de la table ; le chargement ajoute les autres.
        /// </summary>
        public partial class couleurDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("coul_id", typeof(int));
                    Columns.Add("coul_libelle", typeof(string));
                }
            }
        }
    }
}
