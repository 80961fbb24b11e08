/*
 * Lists, day by day over the period, the TTC of the contracts signed and the payments received.
 * The footer sums both columns.
 */
using System;
using BraleZo.Autogest;

namespace BraleZo.Autogest.STATS
{
    /// <summary>
    /// CA TTC et règlements sur une période : par jour, le TTC des contrats passés et le montant
    /// des règlements reçus.
    /// </summary>
    public class Form_CA_Periode : Form_liste_periode
    {
        public Form_CA_Periode()
        {
            Text = "CA TTC et règlements sur période";
        }

        protected override string Requete()
        {
            // Each contract row carries its TTC with 0 payments, and each payment row carries 0
            // TTC. The outer grouping merges them per day, so a 250 contract and a 100 payment on
            // one day give 250 / 100. Only payments whose regl_fac is a contract number are
            // counted.
            return "select jour, sum(ca_ttc) as ca_ttc, sum(reglements) as reglements from ("
                + " select cast(rl_date_contrat as date) as jour, coalesce(rl_mt_loc,0)+coalesce(rl_mt_livraison,0)+coalesce(rl_mt_ass2,0)+coalesce(rl_mt_lav,0)+coalesce(rl_mt_carb,0)"
                + "+coalesce(rl_mt_franchise,0)+coalesce(rl_mt_retard,0)+coalesce(rl_mt_dommages,0)-coalesce(rl_remise,0) as ca_ttc, 0 as reglements"
                + " from reservation_loc where rl_contrat>0 and rl_date_contrat>=@deb and rl_date_contrat<@fin"
                + " union all select cast(regl_date as date), 0, regl_montant from reglement"
                + " where regl_fac in (select rl_contrat from reservation_loc where rl_contrat>0) and regl_date>=@deb and regl_date<@fin"
                + " ) t group by jour order by jour";
        }

        protected override string Totaux()
        {
            return "CA TTC : " + Somme("ca_ttc").ToString("0.00") + "   Règlements : " + Somme("reglements").ToString("0.00");
        }
    }
}
