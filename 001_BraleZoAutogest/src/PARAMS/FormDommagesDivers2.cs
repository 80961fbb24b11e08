/*
 * Lists closed contracts whose rental ended in the period, with the extra charges billed at
 * return. A double-click opens the contract.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Autogest;

namespace BraleZo.Autogest.PARAMS
{
    /// <summary>
    /// Coûts divers facturés au retour sur une période : dommages, franchise, carburant, lavage,
    /// retard et kilomètres supplémentaires de chaque contrat clos. Un double-clic ouvre le contrat.
    /// </summary>
    public class FormDommagesDivers2 : Form_liste_periode
    {
        public FormDommagesDivers2()
        {
            Text = "Coûts divers";
            // The start date defaults to the first day of the current month.
            deb_ultraDateTimeEditor.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        protected override string Requete()
        {
            // total adds five charge columns, reading nulls as 0; rl_kmsup is shown but not added.
            // For example, damage 200 and fuel 30 give 230. Only real contracts with rl_clos 'O'
            // are listed, filtered on the end date.
            return "select rl_contrat, rl_fin_loc, pers_nom, vl_immat, rl_mt_dommages, rl_mt_franchise, rl_mt_carb, rl_mt_lav, rl_mt_retard, rl_kmsup,"
                + " coalesce(rl_mt_dommages,0)+coalesce(rl_mt_franchise,0)+coalesce(rl_mt_carb,0)+coalesce(rl_mt_lav,0)+coalesce(rl_mt_retard,0) as total"
                + " from reservation_loc left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers left join vehicule_loc on rl_vehicule=vl_num_vehic"
                + " where rl_contrat>0 and rl_clos='O' and rl_fin_loc>=@deb and rl_fin_loc<@fin order by rl_contrat";
        }

        protected override string Totaux()
        {
            // The footer is the sum of the total column over the listed rows.
            return "Total des coûts divers : " + Somme("total").ToString("0.00");
        }

        protected override void Ouvrir(UltraGridRow ligne)
        {
            Edit_contrat_3 f = new Edit_contrat_3(Convert.ToInt32(ligne.Cells["rl_contrat"].Value));
            if (!f.IsDisposed)
                f.Show();
        }
    }
}
