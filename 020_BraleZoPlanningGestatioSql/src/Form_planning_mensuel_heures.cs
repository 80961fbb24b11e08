using System;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Planning mensuel en heures : les heures de chaque employé par jour et sur le mois.
    /// </summary>
    public class Form_planning_mensuel_heures : Form_grille_planning
    {
        public Form_planning_mensuel_heures(DateTime jour)
            : base(jour.AddDays(1 - jour.Day), DateTime.DaysInMonth(jour.Year, jour.Month), null, true, "Heures de " + Form_planning_mensuel.mois_tostring(jour.Month) + " " + jour.Year)
        {
        }
    }
}
