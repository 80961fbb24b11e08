namespace BraleZo.GestionCommerciale.stocks.stock
{
    /// <summary>
    /// Anomalies de stock : quantités négatives, et articles inactifs qui ont encore du stock.
    /// </summary>
    public class Form_anomalie_stock : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_anomalie_stock()
            : base("ANOMALIES DE STOCK", "select art_id, art_libelle as Article, stk_libelle as Stock, sa_qte as Quantite, case when sa_qte<0 then 'STOCK NEGATIF' else 'ARTICLE INACTIF EN STOCK' end as Anomalie from stock_article join article on art_id=sa_art left join stock on stk_id=sa_stock where sa_qte<0 or (art_actif='N' and sa_qte<>0) order by art_libelle", false)
        {
        }
    }
}
