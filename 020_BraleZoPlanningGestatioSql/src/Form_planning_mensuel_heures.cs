using System;
using System.Windows.Forms;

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
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Heures par employé (éléments de paye)", null, (s, e) => new Form_heures_par_employe(debut) { MdiParent = MdiParent }.Show());
            dataGridView1.ContextMenuStrip = menu;
        }
    }
}
