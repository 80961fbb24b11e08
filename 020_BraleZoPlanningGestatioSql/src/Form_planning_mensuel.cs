using System;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Planning mensuel : les plages de chaque employé sur le mois de jour.
    /// </summary>
    public class Form_planning_mensuel : Form_grille_planning
    {
        public Form_planning_mensuel(DateTime jour)
            : base(jour.AddDays(1 - jour.Day), DateTime.DaysInMonth(jour.Year, jour.Month), null, false, "Planning de " + mois_tostring(jour.Month) + " " + jour.Year)
        {
        }

        /// <summary>
        /// Nom du mois (1 à 12) en majuscules.
        /// </summary>
        public static string mois_tostring(int mois)
        {
            string[] noms = { "JANVIER", "FEVRIER", "MARS", "AVRIL", "MAI", "JUIN", "JUILLET", "AOUT", "SEPTEMBRE", "OCTOBRE", "NOVEMBRE", "DECEMBRE" };
            return noms[mois - 1];
        }
    }
}
