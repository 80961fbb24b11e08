/*
 * Lists the contracts of a period per vehicle, with their count, rented days and rental TTC, and
 * totals the TTC for the footer.
 */
using System;
using BraleZo.Autogest;

namespace BraleZo.Autogest.STATS
{
    /// <summary>
    /// Détail des contrats par immatriculation sur une période : jours loués et TTC de location
    /// de chaque véhicule.
    /// </summary>
    public class FormContratsPeriodeDetail : Form_liste_periode
    {
        public FormContratsPeriodeDetail()
        {
            Text = "Détail contrats par immat sur période";
        }

        protected override string Requete()
        {
            // rl_contrat>0 keeps only reservations turned into contracts, counted by start date
            // within [@deb, @fin). Amount minus discount treats nulls as 0, so 300 with no
            // discount gives 300.
            return "select vl_immat as immat, vl_marque as marque, vl_model as modele, count(*) as nb_contrats,"
                + " sum(rl_nb_jour) as nb_jours, sum(coalesce(rl_mt_loc,0)-coalesce(rl_remise,0)) as location_ttc"
                + " from reservation_loc left join vehicule_loc on rl_vehicule=vl_num_vehic"
                + " where rl_contrat>0 and rl_debut_loc>=@deb and rl_debut_loc<@fin"
                + " group by vl_immat, vl_marque, vl_model order by vl_immat";
        }

        protected override string Totaux()
        {
            return "Location TTC : " + Somme("location_ttc").ToString("0.00");
        }
    }
}
