using System;
using System.Data;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Une plage horaire (ligne de plage_horaire) : deux intervalles, heures datées du jour. Un
    /// second intervalle absent vaut zéro (début = fin).
    /// </summary>
    public class plage_horaire
    {
        private string nom;
        private DateTime hd1, hf1, hd2, hf2;

        public plage_horaire(DataRow dr)
        {
            nom = dr["nom_plage"].ToString().Trim();
            hd1 = Heure(dr["hdeb1"]);
            hf1 = Heure(dr["hfin1"]);
            hd2 = Heure(dr["hdeb2"]);
            hf2 = Heure(dr["hfin2"]);
        }

        private static DateTime Heure(object o)
        {
            if (o == null || o == DBNull.Value)
                return DateTime.Today;
            if (o is TimeSpan)
                return DateTime.Today.Add((TimeSpan)o);
            return DateTime.Today.Add(Convert.ToDateTime(o).TimeOfDay);
        }

        public string get_nom() { return nom; }
        public DateTime get_hd1() { return hd1; }
        public DateTime get_hf1() { return hf1; }
        public DateTime get_hd2() { return hd2; }
        public DateTime get_hf2() { return hf2; }
    }
}
