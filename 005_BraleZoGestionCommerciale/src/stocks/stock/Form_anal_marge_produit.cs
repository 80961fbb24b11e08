/*
 * Per article sold in the period: quantity, sales excluding tax, cost, margin and margin rate,
 * sorted by family then article.
 */
namespace BraleZo.GestionCommerciale.stocks.stock
{
    /// <summary>
    /// Taux de marge de chaque produit vendu sur la période.
    /// </summary>
    public class Form_anal_marge_produit : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_anal_marge_produit()
            : base("ANALYSE DES TAUX DE MARGE", "select v_art as art_id, art_libelle as Article, fam_libelle as Famille, sum(v_qte) as Quantite, sum(v_ht) as HT, sum(v_pruht) as Revient, sum(v_ht)-sum(v_pruht) as Marge, case when sum(v_ht)<>0 then (sum(v_ht)-sum(v_pruht))*100/sum(v_ht) end as Taux_marge from vente join article on art_id=v_art left join famille on fam_id=art_famille where v_date>=@deb and v_date<@fin group by v_art, art_libelle, fam_libelle order by fam_libelle, art_libelle")
        {
        }
    }
}
