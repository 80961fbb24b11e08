/*
 * Supplies one query giving, per article, the quantity, HT and TTC totals of sales dated from @deb
 * up to but excluding @fin.
 */
namespace BraleZo.GestionCommerciale.STATS.boutique
{
    /// <summary>
    /// Quantités de chaque produit vendues sur la période.
    /// </summary>
    public class Form_qte_prod_vente : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        /// <summary>
        /// Articles without a family still appear with a null Famille, sorted by family and then by
        /// label.
        /// </summary>
        public Form_qte_prod_vente()
            : base("QUANTITES DE PRODUITS VENDUS", "select v_art as art_id, art_libelle as Article, fam_libelle as Famille, sum(v_qte) as Quantite, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC from vente join article on art_id=v_art left join famille on fam_id=art_famille where v_date>=@deb and v_date<@fin group by v_art, art_libelle, fam_libelle order by fam_libelle, art_libelle")
        {
        }
    }
}
