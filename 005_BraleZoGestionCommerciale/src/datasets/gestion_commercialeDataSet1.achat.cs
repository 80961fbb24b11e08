using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Colonnes de tri des listes de la fiche article et de la saisie des achats, présentes dès la création des tables (le chargement ajoute les autres) : Mono refuse un tri sur une colonne absente.
    /// </summary>
    public partial class gestion_commercialeDataSet1
    {
        /// <summary>
        /// Couleurs (grille des couleurs : coul_libelle).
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

        /// <summary>
        /// Familles (tri fam_libelle, filtres fam_actif, fam_poste_produit, fam_compte_societe).
        /// </summary>
        public partial class familleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("fam_libelle", typeof(string));
                    Columns.Add("fam_actif", typeof(string));
                    Columns.Add("fam_poste_produit", typeof(int));
                    Columns.Add("fam_compte_societe", typeof(string));
                }
            }
        }

        /// <summary>
        /// Unités (unite_libelle).
        /// </summary>
        public partial class uniteDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("unite_libelle", typeof(string));
                }
            }
        }

        /// <summary>
        /// Conditionnements (cond_libelle).
        /// </summary>
        public partial class conditionnementDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("cond_libelle", typeof(string));
                }
            }
        }

        /// <summary>
        /// Références des articles (ra_id).
        /// </summary>
        public partial class ref_articleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("ra_id", typeof(short));
                }
            }
        }

        /// <summary>
        /// Taux de TVA (tva_libelle).
        /// </summary>
        public partial class TVADataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("tva_libelle", typeof(string));
                }
            }
        }

        /// <summary>
        /// Articles (tri art_libelle, filtre art_actif), clé art_id : la fiche article recharge la liste après chaque enregistrement.
        /// </summary>
        public partial class articleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("art_libelle", typeof(string));
                    Columns.Add("art_actif", typeof(string));
                    PrimaryKey = new[] { Columns.Add("art_id", typeof(int)) };
                }
            }
        }

        /// <summary>
        /// Groupes (groupe_libelle).
        /// </summary>
        public partial class groupeDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("groupe_libelle", typeof(string));
                }
            }
        }
    }
}
