using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.STATS.carburants
{
    /// <summary>
    /// Chiffre d'affaires de la période par activité (carburants : articles en cuve, boutique) ;
    /// en projection, le CA du mois est prolongé jusqu'à la fin du mois de la date de fin
    /// (CA / jours écoulés x jours du mois). realise : le chiffre réalisé seul.
    /// </summary>
    public class Form_projection_1 : Form_etat_periode
    {
        private readonly bool realise;

        public Form_projection_1(bool realise)
            : base(realise ? "CHIFFRE D'AFFAIRES REALISE" : "PROJECTION DU CHIFFRE D'AFFAIRES",
                "select case when v_art in (select cuv_carburant from cuve) then 'CARBURANTS' else 'BOUTIQUE' end as Activite, " +
                " sum(v_qte) as Quantite, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC, sum(v_ht)-sum(v_pruht) as Marge " +
                " from vente where v_date>=@deb and v_date<@fin " +
                " group by case when v_art in (select cuv_carburant from cuve) then 'CARBURANTS' else 'BOUTIQUE' end order by 1")
        {
            this.realise = realise;
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable t = (DataTable)base.Lire(bd);
            if (realise) return t;
            DateTime fin = fin_dateTimePicker.Value.Date;
            decimal ecoules = (decimal)(fin - deb_dateTimePicker.Value.Date).TotalDays + 1;
            decimal mois = (decimal)(new DateTime(fin.Year, fin.Month, 1).AddMonths(1) - deb_dateTimePicker.Value.Date).TotalDays;
            t.Columns.Add("Projection_HT", typeof(decimal));
            t.Columns.Add("Projection_quantite", typeof(decimal));
            foreach (DataRow r in t.Rows)
            {
                if (ecoules <= 0) continue;
                if (r["HT"] != DBNull.Value) r["Projection_HT"] = Math.Round(Convert.ToDecimal(r["HT"]) / ecoules * mois, 2);
                if (r["Quantite"] != DBNull.Value) r["Projection_quantite"] = Math.Round(Convert.ToDecimal(r["Quantite"]) / ecoules * mois, 2);
            }
            return t;
        }
    }
}
