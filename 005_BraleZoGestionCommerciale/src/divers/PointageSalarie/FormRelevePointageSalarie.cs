/*
 * Extends the period report by pairing punches in memory after the base query has filled its
 * table.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.divers.PointageSalarie
{
    /// <summary>
    /// Relevé des pointages des salariés sur une période (table pointage_salarie) : chaque arrivée
    /// et départ, et au départ la durée depuis l'arrivée du même jour.
    /// </summary>
    public class FormRelevePointageSalarie : Form_etat_periode
    {
        public FormRelevePointageSalarie()
            : base("RELEVE DES POINTAGES",
                "select ps_sal, rtrim(coalesce(pers_nom,'')) + ' ' + rtrim(coalesce(pers_prenom,'')) as Salarie, ps_date as Heure, " +
                " case ps_sens when 'A' then 'Arrivée' else 'Départ' end as Pointage " +
                " from pointage_salarie join salarie on sal_id=ps_sal left join personne on pers_id=sal_pers " +
                " where ps_date>=@deb and ps_date<@fin order by pers_nom, pers_prenom, ps_sal, ps_date")
        {
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable t = (DataTable)base.Lire(bd);
            t.Columns.Add("Duree", typeof(TimeSpan));
            // Holds the last unmatched arrival. Rows come sorted by salarié and then by time, so a
            // departure pairs with the latest arrival of the same salarié on the same day. For
            // example, A 08:00, A 08:05, D 12:00 gives 03:55:00 on the departure.
            DataRow arrivee = null;
            foreach (DataRow r in t.Rows)
            {
                DateTime heure = Convert.ToDateTime(r["Heure"]);
                if (r["Pointage"].ToString() == "Arrivée")
                    arrivee = r;
                else if (arrivee != null && Equals(arrivee["ps_sal"], r["ps_sal"]) && Convert.ToDateTime(arrivee["Heure"]).Date == heure.Date)
                {
                    r["Duree"] = heure - Convert.ToDateTime(arrivee["Heure"]);
                    // Cleared after pairing, so a second departure in a row gets no Duree, and a
                    // departure with no arrival that day stays empty.
                    arrivee = null;
                }
            }
            return t;
        }
    }
}
