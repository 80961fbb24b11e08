using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Colonnes de tri des listes de la fiche article, de la saisie des achats et des factures de vente, présentes dès la création des tables (le chargement ajoute les autres) : Mono refuse un tri sur une colonne absente.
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
        /// Liste des factures et BL de vente, triée par date puis numéro avant tout chargement.
        /// </summary>
        public partial class liste_bl_facDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("id", typeof(int));
                    Columns.Add("date", typeof(System.DateTime));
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
