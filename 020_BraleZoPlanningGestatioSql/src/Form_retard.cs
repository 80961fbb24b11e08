/*
 * Collects an employee number, a date prefilled with today, and a delay in minutes through the
 * shared entry form, then inserts them as one row of the retard table.
 */
using System;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Ajout d'un retard (table retard : employé, date, minutes).
    /// </summary>
    public class Form_retard : Form_saisie
    {
        public Form_retard()
            : base("Ajouter un retard", new[] { "N° employé", "Date", "Retard (minutes)" })
        {
            champs[1].Text = DateTime.Today.ToShortDateString();
        }

        protected override bool Enregistrer()
        {
            // Text that is not a number or is outside the Int16 range, such as 40000, throws here;
            // button_ok_Click reports it and the form stays open.
            Executer("insert into retard (employe,dat,retard) values (@p0,@p1,@p2)",
                Convert.ToInt16(champs[0].Text), Convert.ToDateTime(champs[1].Text), Convert.ToInt16(champs[2].Text));
            return true;
        }
    }
}
