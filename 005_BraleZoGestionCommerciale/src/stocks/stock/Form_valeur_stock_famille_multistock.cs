namespace BraleZo.GestionCommerciale.stocks.stock
{
    /// <summary>
    /// Valeur du stock de chaque famille dans chaque stock (quantité et valeur au prix de revient).
    /// </summary>
    public class Form_valeur_stock_famille_multistock : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_valeur_stock_famille_multistock()
            : base("VALEUR DU STOCK PAR FAMILLE ET PAR STOCK", "select fam_libelle as Famille, stk_libelle as Stock, sum(sa_qte) as Quantite, sum(sa_qte*art_pruht) as Valeur from stock_article join article on art_id=sa_art left join famille on fam_id=art_famille left join stock on stk_id=sa_stock group by fam_libelle, stk_libelle order by fam_libelle, stk_libelle", false)
        {
        }
    }
}
