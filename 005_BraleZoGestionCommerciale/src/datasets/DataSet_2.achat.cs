using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Colonnes de tri des listes de la fiche article et de la saisie des achats, présentes dès la création des tables (le chargement ajoute les autres) : Mono refuse un tri sur une colonne absente.
    /// </summary>
    public partial class DataSet_2
    {
        /// <summary>
        /// Bons de livraison (tri bl_date_bon).
        /// </summary>
        public partial class Bon_livraisonDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("bl_date_bon", typeof(System.DateTime));
                }
            }
        }
    }
}
