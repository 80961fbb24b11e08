/*
 * Supplies the period report base with one query: per rayon, summed quantity, HT, cost and margin,
 * for sales with @deb <= v_date < @fin.
 */
namespace BraleZo.GestionCommerciale.STATS.boutique
{
    /// <summary>
    /// CA et marge de chaque rayon sur la période.
    /// </summary>
    public class Form_ca_rayon_periode : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        /// <summary>
        /// Articles without a rayon group under a null label, and Taux_marge is null when the HT
        /// total is zero.
        /// </summary>
        public Form_ca_rayon_periode()
            : base("CA ET MARGE PAR RAYON", "select ray_libelle as Rayon, sum(v_qte) as Quantite, sum(v_ht) as HT, sum(v_pruht) as Revient, sum(v_ht)-sum(v_pruht) as Marge, case when sum(v_ht)<>0 then (sum(v_ht)-sum(v_pruht))*100/sum(v_ht) end as Taux_marge from vente join article on art_id=v_art left join rayon on ray_id=art_rayon where v_date>=@deb and v_date<@fin group by ray_libelle order by ray_libelle")
        {
        }
    }
}
