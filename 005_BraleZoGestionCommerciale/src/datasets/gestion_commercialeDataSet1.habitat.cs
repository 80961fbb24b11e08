using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class gestion_commercialeDataSet1
    {
        /// <summary>
        /// Relation ref_ref_art : les références (ref_article.ra_art) d'un article (article.art_id),
        /// sans contrainte (les références se chargent sans leurs articles), à laquelle les fiches
        /// article lient la liste des références de l'article courant. Posée dès que les deux
        /// tables sont dans le DataSet (le constructeur nomme le DataSet avant de les ajouter).
        /// </summary>
        protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
        {
            base.OnPropertyChanging(pcevent);
            if (pcevent.PropertyName == "DataSetName" && Tables.Count == 0)
                Tables.CollectionChanged += Tables_CollectionChanged;
        }

        private void Tables_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action != CollectionChangeAction.Add || Relations.Contains("ref_ref_art"))
                return;
            DataTable art = Tables["article"];
            DataTable refs = Tables["ref_article"];
            if (art == null || refs == null)
                return;
            if (!art.Columns.Contains("art_id")) art.Columns.Add("art_id", typeof(int));
            if (!refs.Columns.Contains("ra_art")) refs.Columns.Add("ra_art", typeof(int));
            Relations.Add("ref_ref_art", art.Columns["art_id"], refs.Columns["ra_art"], false);
        }
    }
}
