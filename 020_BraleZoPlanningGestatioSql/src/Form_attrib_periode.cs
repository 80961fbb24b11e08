using System;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Application d'une simulation sur une période : Form_attrib_emp_periode, sur l'année en cours.
    /// </summary>
    public class Form_attrib_periode : Form_attrib_emp_periode
    {
        public Form_attrib_periode(int id, string nom_simu, int nb_emp, int nb_sem)
            : base(id, nom_simu, nb_emp, nb_sem, DateTime.Today.Year)
        {
        }
    }
}
