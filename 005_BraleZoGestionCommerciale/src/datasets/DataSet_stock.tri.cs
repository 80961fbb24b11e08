using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class DataSet_stock
    {
        /// <summary>
        /// Relation stock_manuel_article_ref_art1 : les stocks manuels (comp_stock_art_manuel.sma_art)
        /// d'un article tenu en stock manuel (activ_stock_manuel.art_id), sans contrainte, que la
        /// gestion des stocks manuels montre sous chaque article. Posée dès que les deux tables
        /// sont dans le DataSet (le constructeur nomme le DataSet avant de les ajouter).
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
            // Relation art_ref_famille : les articles (inventaire_article.art_famille) sous leur famille (inventaire_famille.fam_id) dans la valeur du stock.
            DataTable familles = Tables["inventaire_famille"], articles = Tables["inventaire_article"];
            if (familles != null && articles != null && !Relations.Contains("art_ref_famille"))
            {
                if (!familles.Columns.Contains("fam_id")) familles.Columns.Add("fam_id", typeof(int));
                if (!articles.Columns.Contains("art_famille")) articles.Columns.Add("art_famille", typeof(int));
                Relations.Add("art_ref_famille", familles.Columns["fam_id"], articles.Columns["art_famille"], false);
            }
            if (Relations.Contains("stock_manuel_article_ref_art1"))
                return;
            DataTable art = Tables["activ_stock_manuel"];
            DataTable stocks = Tables["comp_stock_art_manuel"];
            if (art == null || stocks == null)
                return;
            if (!art.Columns.Contains("art_id")) art.Columns.Add("art_id", typeof(int));
            if (!stocks.Columns.Contains("sma_art")) stocks.Columns.Add("sma_art", typeof(int));
            Relations.Add("stock_manuel_article_ref_art1", art.Columns["art_id"], stocks.Columns["sma_art"], false);
        }
    }
}
