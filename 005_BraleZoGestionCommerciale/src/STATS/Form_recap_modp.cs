/*
 * Sales grouped by payment mode, counting tickets and summing HT and TTC. Rows without a
 * mode_reglement match are shown as CREDIT. One constructor works on the picked period, the other
 * on a given till.
 */
namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Récapitulatif des ventes par mode de règlement sur la période.
    /// </summary>
    public class Form_recap_modp : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_recap_modp()
            : base("RECAPITULATIF PAR MODE DE REGLEMENT", "select coalesce(mr_libelle,'CREDIT') as Mode, count(distinct v_ticket) as Tickets, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC from vente left join mode_reglement on mr_id=v_modp where v_date>=@deb and v_date<@fin group by mr_libelle order by mr_libelle")
        {
        }

        /// <summary>
        /// Passes periode false, so the pickers are hidden and the query has no date filter. A
        /// sous_caisse of 0 takes every sub-till of the till.
        /// </summary>
        public Form_recap_modp(int caisse, int sous_caisse)
            : base("RECAPITULATIF PAR MODE DE REGLEMENT : CAISSE " + caisse, "select coalesce(mr_libelle,'CREDIT') as Mode, count(distinct v_ticket) as Tickets, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC from vente left join mode_reglement on mr_id=v_modp where v_caisse=@caisse and (@sous_caisse=0 or v_sous_caisse=@sous_caisse) group by mr_libelle order by mr_libelle", false, "@caisse", caisse, "@sous_caisse", sous_caisse)
        {
        }
    }
}
