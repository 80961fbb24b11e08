namespace BraleZo.GestionCommerciale.stocks.stk_min
{
    /// <summary>
    /// Articles du stock de vente du magasin (Class_params.stock_vente_id) sous leur minimum propre à ce stock (sa_mini).
    /// </summary>
    public class Form_alerte_stock_min_mag : Form_alerte_stock_min_liste
    {
        public Form_alerte_stock_min_mag()
            : base("ALERTE STOCK MINI DU MAGASIN",
                  "select art_code_gestion as Code, art_libelle as Article, sa_qte as Stock, sa_mini as Mini " +
                  " from stock_article inner join article on art_id=sa_art " +
                  " where sa_stock=@stock and sa_mini is not null and sa_mini>0 and isnull(sa_qte,0)<sa_mini order by art_libelle",
                  "@stock", Class_params.stock_vente_id)
        {
        }
    }
}
