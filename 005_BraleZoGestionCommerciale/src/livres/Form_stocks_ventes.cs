namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Stocks et ventes d'une caisse : chaque article vendu dans la caisse (n° de caisse), la
    /// quantité et le TTC vendus, et son stock (tous stocks).
    /// </summary>
    public class Form_stocks_ventes : STATS.Form_etat_grille
    {
        public Form_stocks_ventes(int caisse)
            : base("STOCKS VENTES CAISSE " + caisse,
                "select v_art as art_id, max(art_libelle) as Article, sum(v_qte) as Vendus, sum(v_ht+v_tva) as TTC, " +
                " (select sum(sa_qte) from stock_article where sa_art=v_art) as Stock " +
                " from vente left join article on art_id=v_art where v_caisse=@caisse group by v_art order by max(art_libelle)",
                "@caisse", caisse)
        {
        }
    }
}
