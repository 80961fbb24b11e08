using System.ComponentModel;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_article
    {
        /// <summary>
        /// Familles : les colonnes sur lesquelles la grille des articles filtre et trie (fam_actif,
        /// fam_compte_societe, fam_libelle) existent dès la création de la table ; le chargement
        /// ajoute les autres.
        /// </summary>
        public partial class familleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("fam_id", typeof(short));
                    Columns.Add("fam_libelle", typeof(string));
                    Columns.Add("fam_compte_societe", typeof(string));
                    Columns.Add("fam_actif", typeof(string));
                }
            }
        }

        /// <summary>
        /// Articles : les colonnes du tri de la grille des articles (art_libelle, art_id) existent
        /// dès la création de la table ; le chargement ajoute les autres.
        /// </summary>
        public partial class articleDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("art_id", typeof(int));
                    Columns.Add("art_libelle", typeof(string));
                }
            }
        }
    }
}
