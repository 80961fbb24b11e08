using System;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Planning hebdomadaire d'une catégorie (code, nom) : les plages de ses employés.
    /// </summary>
    public class Form_graphique_hebo : Form_grille_planning
    {
        public Form_graphique_hebo(DateTime jour, string categorie, string nom_categorie)
            : base(Debut_semaine(jour), 7, categorie, false, nom_categorie + " - semaine du " + Debut_semaine(jour).ToLongDateString())
        {
        }
    }
}
