/*
 * Adds to DataSet_vetement a prop_ref_vetement table for clothing references with their article,
 * size and colour labels, the adapter that reads that join, and a model-reference fill for
 * recherche_vet_ref_model.
 */
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_vetement
    {
        /// <summary>
        /// Références taille/couleur des vêtements (ref_article et prop_vetement).
        /// </summary>
        public partial class prop_ref_vetementDataTable : ClassDataTable { public prop_ref_vetementDataTable() : base("prop_ref_vetement") { } }

        private prop_ref_vetementDataTable _prop_ref_vetement;

        public prop_ref_vetementDataTable prop_ref_vetement
        {
            get
            {
                // The table joins Tables only when this property is first read, not in the
                // constructor, so until then Tables holds no prop_ref_vetement.
                if (_prop_ref_vetement == null)
                    Tables.Add(_prop_ref_vetement = new prop_ref_vetementDataTable());
                return _prop_ref_vetement;
            }
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters
{
    public partial class recherche_vet_ref_modelTableAdapter
    {
        /// <summary>
        /// Références de modèle des vêtements (ref_vetement) avec leur article.
        /// </summary>
        public int FillModeles(DataTable dataTable)
        {
            // rv_art is renamed art_id so rows carry the article key under the article's own
            // column name, and the inner join leaves out model references with no article.
            return Remplir(dataTable, "select rv_art as art_id, rv_ref, art_libelle, art_puvttc, art_famille from ref_vetement inner join article on art_id=rv_art");
        }
    }

    public partial class prop_ref_vetementTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Left joins on taille and couleur keep references with no size or colour, with null
        /// labels.
        /// </summary>
        public prop_ref_vetementTableAdapter() : base("select ref_article.*, art_libelle, art_puvttc, taille_libelle, coul_libelle from ref_article inner join prop_vetement on pv_art=ra_art and pv_ref=ra_id inner join article on art_id=ra_art left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur") { }
    }
}
