/*
 * Mixes reservations, contracts and payments of the period into one list, one row per movement,
 * sorted by type text then date. Totaux then counts reservations and contracts and sums the
 * payments.
 */
using System;
using BraleZo.Autogest;

namespace BraleZo.Autogest.STATS
{
    /// <summary>
    /// Récapitulatif sur une période : les réservations demandées, les contrats passés et les
    /// règlements reçus, une ligne par mouvement.
    /// </summary>
    public class Form_Recap_Contrat_Reserv_Regl_Periode : Form_liste_periode
    {
        public Form_Recap_Contrat_Reserv_Regl_Periode()
        {
            Text = "Récap contrats, réservations, règlements sur une période";
        }

        protected override string Requete()
        {
            // A reservation row appears for each request in the period, whether or not it became a
            // contract. The client name comes through client_credit then personne, and stays null
            // when either link is missing.
            return "select 'RESERVATION' as type, rl_date_dem as date, rl_num_reserv as numero, pers_nom as client, rl_mt_loc as montant"
                + " from reservation_loc left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers where rl_date_dem>=@deb and rl_date_dem<@fin"
                + " union all select 'CONTRAT', rl_date_contrat, rl_contrat, pers_nom, rl_mt_loc"
                + " from reservation_loc left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers where rl_contrat>0 and rl_date_contrat>=@deb and rl_date_contrat<@fin"
                + " union all select 'REGLEMENT', regl_date, regl_fac, pers_nom, regl_montant"
                + " from reglement join reservation_loc on rl_contrat=regl_fac left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers"
                + " where rl_contrat>0 and regl_date>=@deb and regl_date<@fin order by 1, 2";
        }

        protected override string Totaux()
        {
            int resa = 0, contrats = 0;
            decimal regl = 0;
            foreach (System.Data.DataRow r in table.Rows)
            {
                // Any row that is neither RESERVATION nor CONTRAT is a payment, and adds its
                // amount only when it is not null.
                if (r["type"].ToString() == "RESERVATION") resa++;
                else if (r["type"].ToString() == "CONTRAT") contrats++;
                else if (r["montant"] != DBNull.Value) regl += Convert.ToDecimal(r["montant"]);
            }
            return "Réservations : " + resa + "   Contrats : " + contrats + "   Règlements : " + regl.ToString("0.00");
        }
    }
}
