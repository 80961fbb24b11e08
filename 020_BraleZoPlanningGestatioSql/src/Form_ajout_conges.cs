/*
 * Enters an employee's leave period in two date fields. When built with an existing period, it
 * prefills them and remembers the old start date, so saving updates that row instead of inserting
 * a new one.
 */
using System;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Ajout (ou modification, quand une période est donnée) des congés d'un employé (table conges).
    /// </summary>
    public class Form_ajout_conges : Form_saisie
    {
        private short num_emp;
        /// <summary>
        /// The previous start date, together with the employee number, identifies the row to
        /// update; null means a new period.
        /// </summary>
        private DateTime? deb_prec;

        public Form_ajout_conges(short num_emp, string nom)
            : base("Congés de " + nom, new[] { "Du", "Au" })
        {
            this.num_emp = num_emp;
        }

        public Form_ajout_conges(short num_emp, string nom, DateTime deb, DateTime fin)
            : this(num_emp, nom)
        {
            deb_prec = deb;
            champs[0].Text = deb.ToShortDateString();
            champs[1].Text = fin.ToShortDateString();
        }

        protected override bool Enregistrer()
        {
            // Dates are parsed with the current culture, the same one ToShortDateString used when
            // prefilling; unparsable text throws FormatException.
            DateTime deb = Convert.ToDateTime(champs[0].Text);
            DateTime fin = Convert.ToDateTime(champs[1].Text);
            if (deb_prec.HasValue)
                Executer("update conges set date_deb=@p0,date_fin=@p1 where employe=@p2 and date_deb=@p3", deb, fin, num_emp, deb_prec.Value);
            else
                Executer("insert into conges (employe,date_deb,date_fin) values (@p0,@p1,@p2)", num_emp, deb, fin);
            return true;
        }
    }
}
