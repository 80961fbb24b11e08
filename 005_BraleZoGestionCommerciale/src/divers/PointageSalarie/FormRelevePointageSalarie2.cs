using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.divers.PointageSalarie
{
    /// <summary>
    /// Relevé des pointages par salarié et par jour sur une période (table pointage_salarie) :
    /// première arrivée, dernier départ, nombre de pointages et temps de présence (somme des
    /// durées de chaque arrivée au départ qui la suit le même jour). Le second relevé, choisi par
    /// le paramètre wacom ; le premier (FormRelevePointageSalarie) liste chaque pointage.
    /// </summary>
    public class FormRelevePointageSalarie2 : Form_etat_periode
    {
        public FormRelevePointageSalarie2()
            : base("RELEVE DES POINTAGES PAR JOUR",
                "select ps_sal, rtrim(coalesce(pers_nom,'')) + ' ' + rtrim(coalesce(pers_prenom,'')) as Salarie, ps_date as Heure, ps_sens " +
                " from pointage_salarie join salarie on sal_id=ps_sal left join personne on pers_id=sal_pers " +
                " where ps_date>=@deb and ps_date<@fin order by pers_nom, pers_prenom, ps_sal, ps_date")
        {
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable p = (DataTable)base.Lire(bd);
            DataTable t = new DataTable();
            t.Columns.Add("ps_sal", p.Columns["ps_sal"].DataType);
            t.Columns.Add("Salarie", typeof(string));
            t.Columns.Add("Jour", typeof(DateTime));
            t.Columns.Add("Arrivee", typeof(DateTime));
            t.Columns.Add("Depart", typeof(DateTime));
            t.Columns.Add("Pointages", typeof(int));
            t.Columns.Add("Presence", typeof(TimeSpan));
            DataRow jour = null;
            DateTime? arrivee = null;
            foreach (DataRow r in p.Rows)
            {
                DateTime heure = Convert.ToDateTime(r["Heure"]);
                if (jour == null || !Equals(jour["ps_sal"], r["ps_sal"]) || (DateTime)jour["Jour"] != heure.Date)
                {
                    jour = t.NewRow();
                    jour["ps_sal"] = r["ps_sal"];
                    jour["Salarie"] = r["Salarie"];
                    jour["Jour"] = heure.Date;
                    jour["Pointages"] = 0;
                    jour["Presence"] = TimeSpan.Zero;
                    t.Rows.Add(jour);
                    arrivee = null;
                }
                jour["Pointages"] = (int)jour["Pointages"] + 1;
                if (r["ps_sens"].ToString() == "A")
                {
                    if (jour["Arrivee"] == DBNull.Value) jour["Arrivee"] = heure;
                    arrivee = heure;
                }
                else
                {
                    jour["Depart"] = heure;
                    if (arrivee != null) jour["Presence"] = (TimeSpan)jour["Presence"] + (heure - arrivee.Value);
                    arrivee = null;
                }
            }
            return t;
        }
    }
}
