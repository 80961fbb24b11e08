/*
 * Lists the contracts dated within the period, with client, vehicle and rental dates, and opens
 * the contract on double-click.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Autogest;

namespace BraleZo.AUTOGEST.List
{
    /// <summary>
    /// Contrats passés sur une période, avec le client, le véhicule, les dates et le TTC de
    /// location. Un double-clic ouvre le contrat (Edit_contrat_3).
    /// </summary>
    public class Form_contrats : Form_liste_periode
    {
        public Form_contrats()
        {
            Text = "Contrats sur une période";
            // The start date defaults to the first day of the current month.
            deb_ultraDateTimeEditor.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        protected override string Requete()
        {
            // location_ttc is the rental minus the discount, with nulls read as 0, so 400 and 40
            // give 360. rl_contrat>0 keeps only reservations that became contracts.
            return "select rl_contrat, rl_date_contrat, pers_nom, pers_prenom, vl_immat, rl_debut_loc, rl_fin_loc, rl_nb_jour,"
                + " coalesce(rl_mt_loc,0)-coalesce(rl_remise,0) as location_ttc, rl_clos"
                + " from reservation_loc left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers left join vehicule_loc on rl_vehicule=vl_num_vehic"
                + " where rl_contrat>0 and rl_date_contrat>=@deb and rl_date_contrat<@fin order by rl_contrat";
        }

        protected override string Totaux()
        {
            // The footer gives the row count and the sum of location_ttc.
            return table.Rows.Count + " contrat(s)   Location TTC : " + Somme("location_ttc").ToString("0.00");
        }

        protected override void Ouvrir(UltraGridRow ligne)
        {
            Edit_contrat_3 f = new Edit_contrat_3(Convert.ToInt32(ligne.Cells["rl_contrat"].Value));
            if (!f.IsDisposed)
                f.Show();
        }
    }
}
