/*
 * Builds a month-by-month table of fuel litres and pre-tax turnover for the chosen period, then
 * adds payroll charges from the ledger and two ratios. The constructor gives the sales query to
 * Form_etat_periode. Lire lets the base run it, then runs a second grouped query on
 * ecriture_comptable through the same ClassBD command and adapter. It matches the two results in
 * memory by year and month. Rows come only from the sales table, so a month with ledger charges
 * but no fuel sales does not appear.
 */
using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.STATS.carburants
{
    /// <summary>
    /// Ratio de la charge salariale sur les ventes de carburants, mois par mois : litres et CA HT
    /// des carburants (articles en cuve), charges de personnel de la comptabilité (comptes 64,
    /// débit moins crédit), charge par litre et en % du CA.
    /// </summary>
    public class Form_stat_ratio_chagre_salriale_carb : Form_etat_periode
    {
        public Form_stat_ratio_chagre_salriale_carb()
            : base("RATIO CHARGE SALARIALE / CARBURANTS",
                "select year(v_date) as Annee, month(v_date) as Mois, sum(v_qte) as Litres, sum(v_ht) as CA_HT from vente " +
                " where v_art in (select cuv_carburant from cuve) and v_date>=@deb and v_date<@fin group by year(v_date), month(v_date) order by 1, 2")
        {
            // The start date defaults to 1 January of the current year, so the report opens on the
            // year so far.
            deb_dateTimePicker.Value = new DateTime(DateTime.Today.Year, 1, 1);
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable t = (DataTable)base.Lire(bd);
            // Accounts from 64000000 up to but not including 65000000 are summed as debit minus
            // credit, so a credit entry lowers the charge. The date bounds use the same @deb and
            // @fin names as the sales query.
            bd.Cmd.CommandText = "select year(ec_date_ecr) as Annee, month(ec_date_ecr) as Mois, " +
                " sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as charges from ecriture_comptable " +
                " where ec_poste>=64000000 and ec_poste<65000000 and ec_date_ecr>=@deb and ec_date_ecr<@fin group by year(ec_date_ecr), month(ec_date_ecr)";
            DataTable charges = new DataTable();
            bd.DataAdapter.Fill(charges);
            t.Columns.Add("Charges_salariales", typeof(decimal));
            t.Columns.Add("Charge_par_litre", typeof(decimal));
            t.Columns.Add("Pourc_CA", typeof(decimal));
            foreach (DataRow r in t.Rows)
            {
                decimal c = 0;
                // The filter is built from the row's own year and month numbers, as "Annee=Y and
                // Mois=M". A month with no ledger rows leaves c at 0, so its charges show as zero
                // rather than null.
                foreach (DataRow rc in charges.Select("Annee=" + r["Annee"] + " and Mois=" + r["Mois"]))
                    if (rc["charges"] != DBNull.Value) c += Convert.ToDecimal(rc["charges"]);
                r["Charges_salariales"] = c;
                decimal litres = r["Litres"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Litres"]);
                decimal ca = r["CA_HT"] == DBNull.Value ? 0 : Convert.ToDecimal(r["CA_HT"]);
                // A ratio is left null when its divisor is zero. For example, 1 500 of charges
                // over 10 000 litres gives 0.15 per litre, and 1 500 over 50 000 of HT gives 3.00
                // %.
                if (litres != 0) r["Charge_par_litre"] = Math.Round(c / litres, 4);
                if (ca != 0) r["Pourc_CA"] = Math.Round(c * 100 / ca, 2);
            }
            return t;
        }
    }
}
