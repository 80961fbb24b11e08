namespace BraleZo.GestionCommerciale.stocks.stk_min
{
    /// <summary>
    /// Groupes d'articles (stocks mini multiples, stock_min_groupe_article) dont le stock cumulé de leurs articles
    /// est sous la quantité mini du groupe (smga_qte).
    /// </summary>
    public class Form_alerte_stock_min_multiple : Form_alerte_stock_min_liste
    {
        public Form_alerte_stock_min_multiple()
            : base("ALERTE STOCK MINI DES GROUPES D'ARTICLES",
                  "select smga_libelle as Groupe, smga_qte as Mini, " +
                  " (select isnull(sum(sa_qte),0) from stock_min_groupe_article_article inner join stock_article on sa_art=smgaa_art where smgaa_id=smga_id) as Stock " +
                  " from stock_min_groupe_article " +
                  " where smga_qte>(select isnull(sum(sa_qte),0) from stock_min_groupe_article_article inner join stock_article on sa_art=smgaa_art where smgaa_id=smga_id) " +
                  " order by smga_libelle",
                  null, null)
        {
        }
    }
}
