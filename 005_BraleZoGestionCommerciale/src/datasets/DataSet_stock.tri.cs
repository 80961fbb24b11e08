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
            if (e.Action != CollectionChangeAction.Add || Relations.Contains("stock_manuel_article_ref_art1"))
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
