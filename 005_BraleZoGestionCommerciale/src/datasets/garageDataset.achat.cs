using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class garageDataset
    {
        /// <summary>
        /// Marques de véhicules : les colonnes du tri du catalogue véhicules (vm_libelle) existent
        /// dès la création de la table ; le chargement ajoute les autres.
        /// </summary>
        public partial class veh_marqueDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("vm_id", typeof(int));
                    Columns.Add("vm_libelle", typeof(string));
                }
            }
        }
    }
}
