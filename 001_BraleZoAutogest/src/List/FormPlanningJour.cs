/*
 * Lists the departures and returns in the period as one grid ordered by time. A double-click opens
 * either the contract or the reservation sheet.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Autogest;

namespace BraleZo.AUTOGEST.List
{
    /// <summary>
    /// Planning du jour : les départs et les retours de véhicules prévus sur la période (le jour
    /// par défaut). Un double-clic ouvre le contrat, ou la fiche de la réservation sans contrat.
    /// </summary>
    public class FormPlanningJour : Form_liste_periode
    {
        public FormPlanningJour()
        {
            Text = "Planning du jour";
        }

        protected override string Requete()
        {
            // Two selects are joined by union all. Departures are taken by start date with the
            // delivery place; returns are taken by end date with the return place, skipping
            // reservations whose rl_clos is 'O'. A rental that starts and ends in the period gives
            // two rows. "order by 2" sorts on the heure column, so both kinds interleave by time.
            return "select 'DEPART' as mouvement, rl_debut_loc as heure, rl_num_reserv, rl_contrat, pers_nom, pers_prenom, vl_immat, rl_lieu_liv as lieu"
                + " from reservation_loc left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers left join vehicule_loc on rl_vehicule=vl_num_vehic"
                + " where rl_debut_loc>=@deb and rl_debut_loc<@fin"
                + " union all select 'RETOUR', rl_fin_loc, rl_num_reserv, rl_contrat, pers_nom, pers_prenom, vl_immat, rl_lieu_ret"
                + " from reservation_loc left join client_credit on cc_id=rl_client left join personne on pers_id=cc_pers left join vehicule_loc on rl_vehicule=vl_num_vehic"
                + " where rl_fin_loc>=@deb and rl_fin_loc<@fin and (rl_clos is null or rl_clos<>'O') order by 2";
        }

        protected override void Ouvrir(UltraGridRow ligne)
        {
            // A null or zero contract number means there is no contract yet, so the reservation
            // sheet opens instead, loaded by the reservation number.
            if (ligne.Cells["rl_contrat"].Value != DBNull.Value && Convert.ToInt32(ligne.Cells["rl_contrat"].Value) > 0)
            {
                Edit_contrat_3 f = new Edit_contrat_3(Convert.ToInt32(ligne.Cells["rl_contrat"].Value));
                if (!f.IsDisposed)
                    f.Show();
            }
            else
            {
                Class_reservation res = new Class_reservation(Convert.ToInt32(ligne.Cells["rl_num_reserv"].Value), false);
                Form_fiche_resa f = new Form_fiche_resa(res);
                f.Show();
            }
        }
    }
}
