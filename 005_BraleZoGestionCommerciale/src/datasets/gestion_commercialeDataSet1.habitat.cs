using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class gestion_commercialeDataSet1
    {
        /// <summary>
        /// Relation ref_ref_art : les références (ref_article.ra_art) d'un article (article.art_id),
        /// sans contrainte (les références se chargent sans leurs articles), à laquelle les fiches
        /// article lient la liste des références de l'article courant ; relation prop_vet_ref_ref :
        /// la taille et la couleur (prop_vetement.pv_art, pv_ref) d'une référence (ra_art, ra_id),
        /// bande des fiches article vêtement. Chacune est posée dès que ses deux tables sont dans
        /// le DataSet (le constructeur nomme le DataSet avant de les ajouter).
        /// </summary>
        protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
        {
            base.OnPropertyChanging(pcevent);
            if (pcevent.PropertyName == "DataSetName" && Tables.Count == 0)
                Tables.CollectionChanged += Tables_CollectionChanged;
        }

        private void Tables_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action != CollectionChangeAction.Add)
                return;
            DataTable art = Tables["article"];
            DataTable refs = Tables["ref_article"];
            DataTable pv = Tables["prop_vetement"];
            if (art != null && refs != null && !Relations.Contains("ref_ref_art"))
                Relations.Add("ref_ref_art", Colonne(art, "art_id", typeof(int)), Colonne(refs, "ra_art", typeof(int)), false);
            if (refs != null && pv != null && !Relations.Contains("prop_vet_ref_ref"))
                Relations.Add(new DataRelation("prop_vet_ref_ref", new[] { Colonne(refs, "ra_art", typeof(int)), Colonne(refs, "ra_id", typeof(short)) },
                    new[] { Colonne(pv, "pv_art", typeof(int)), Colonne(pv, "pv_ref", typeof(short)) }, false));
        }

        /// <summary>
        /// La colonne de la table, créée du type donné si la table ne l'a pas encore.
        /// </summary>
        private static DataColumn Colonne(DataTable table, string nom, System.Type type)
        {
            return table.Columns[nom] ?? table.Columns.Add(nom, type);
        }
    }
}
