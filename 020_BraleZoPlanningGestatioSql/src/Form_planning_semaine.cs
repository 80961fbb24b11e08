using System;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Planning hebdomadaire : les plages de chaque employé sur la semaine de jour.
    /// </summary>
    public class Form_planning_semaine : Form_grille_planning
    {
        public Form_planning_semaine(DateTime jour)
            : base(Debut_semaine(jour), 7, null, false, "Planning de la semaine du " + Debut_semaine(jour).ToLongDateString())
        {
        }
    }
}
