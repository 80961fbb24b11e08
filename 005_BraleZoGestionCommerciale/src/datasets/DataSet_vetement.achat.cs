using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Colonnes de tri des listes de la fiche article et de la saisie des achats, présentes dès la création des tables (le chargement ajoute les autres) : Mono refuse un tri sur une colonne absente.
    /// </summary>
    public partial class DataSet_vetement
    {
        /// <summary>
        /// Catégories (cat_libelle) ; cat_id (smallint dans la base) en Int32, le type dont les fiches
        /// article choisissent la catégorie de l'article dans leur liste (SelectedValue = _categorie).
        /// </summary>
        public partial class categorieDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("cat_libelle", typeof(string));
                    Columns.Add("cat_id", typeof(int));
                }
            }
        }

        /// <summary>
        /// Sous-familles (soufam_libelle).
        /// </summary>
        public partial class sous_familleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("soufam_libelle", typeof(string));
                }
            }
        }
    }
}
