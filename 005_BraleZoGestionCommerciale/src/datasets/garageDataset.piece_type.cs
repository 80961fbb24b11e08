using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class garageDataset
    {
        /// <summary>
        /// Types de pièce : pt_id (smallint dans la base) en Int32, le type dont la fiche article
        /// choisit le type de la pièce dans sa liste (SelectedValue = Convert.ToInt32(ppap_piece), ou
        /// le type pris dans la grille des types) ; le chargement ajoute les autres colonnes.
        /// </summary>
        public partial class piece_typeDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("pt_id", typeof(int));
                }
            }
        }
    }
}
