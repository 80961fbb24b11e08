using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Colonnes de tri des listes de la fiche article et de la saisie des achats, présentes dès la création des tables (le chargement ajoute les autres) : Mono refuse un tri sur une colonne absente.
    /// </summary>
    public partial class gestion_comm
    {
        /// <summary>
        /// Fournisseurs, triés par le nom de leur fiche personne (pers_nom).
        /// </summary>
        public partial class fournisseurDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("pers_nom", typeof(string));
                }
            }
        }

        /// <summary>
        /// Familles (fam_libelle).
        /// </summary>
        public partial class familleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("fam_libelle", typeof(string));
                }
            }
        }
    }
}
