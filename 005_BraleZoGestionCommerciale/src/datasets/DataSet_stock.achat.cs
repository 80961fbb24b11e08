using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Colonnes de tri des listes de la fiche article et de la saisie des achats, présentes dès la création des tables (le chargement ajoute les autres) : Mono refuse un tri sur une colonne absente.
    /// </summary>
    public partial class DataSet_stock
    {
        /// <summary>
        /// Valeur du stock par famille (filtre VALEUR_HT, fam_libelle de la valorisation du stock).
        /// </summary>
        public partial class inventaire_familleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("fam_id", typeof(int));
                    Columns.Add("fam_libelle", typeof(string));
                    Columns.Add("VALEUR_HT", typeof(decimal));
                }
            }
        }
    }
}
