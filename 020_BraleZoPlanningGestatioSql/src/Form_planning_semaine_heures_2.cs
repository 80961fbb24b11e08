using System;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Planning hebdomadaire en heures : les heures de chaque employé par jour et sur la semaine,
    /// pour tous les employés ou ceux d'une catégorie ; hauteur est celle de la fenêtre.
    /// </summary>
    public class Form_planning_semaine_heures_2 : Form_grille_planning
    {
        public Form_planning_semaine_heures_2(DateTime jour, bool par_categorie, int hauteur)
            : base(Debut_semaine(jour), 7, null, true, "Heures de la semaine du " + Debut_semaine(jour).ToLongDateString())
        {
            Height = hauteur;
        }

        public Form_planning_semaine_heures_2(DateTime jour, string categorie, int hauteur)
            : base(Debut_semaine(jour), 7, categorie, true, "Heures de la semaine du " + Debut_semaine(jour).ToLongDateString())
        {
            Height = hauteur;
        }
    }
}
