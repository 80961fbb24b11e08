/*
 * Builds a declaration of non-fuel turnover for the chosen period, split into seven headings with
 * a commission for each, plus an optional FDJ row. The constructor's query totals HT and TTC per
 * sales family, leaving out articles held in cuve. Lire puts each family under the first heading
 * whose comma-separated family list in Form_param_decl_ca_lanvofen contains it, and otherwise
 * under AUTRES. The constructor calls Charger_params before any Lire, so the static settings that
 * Lire reads are loaded by then.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS.lanvofen;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Déclaration du chiffre d'affaires hors carburants de la période à la compagnie : le CA HT
    /// réparti selon les familles du paramétrage (Form_param_decl_ca_lanvofen : corner,
    /// lubrifiants, gaz, tabac, téléphonie/presse, lavage ; le reste en autres), et la
    /// commission de chaque rubrique à son taux ; la FDJ d'après son compte de commission.
    /// </summary>
    public class Form_decl_ca_lanvofen : Form_etat_periode
    {
        public Form_decl_ca_lanvofen()
            : base("DECLARATION CA LANVOFEN",
                "select v_famille, sum(v_ht) as ht, sum(v_ht+v_tva) as ttc from vente " +
                " where v_date>=@deb and v_date<@fin and v_art not in (select cuv_carburant from cuve) group by v_famille")
        {
            // The default period is last calendar month, from its first day to the day before the
            // first of this month.
            deb_dateTimePicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            fin_dateTimePicker.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
            Form_param_decl_ca_lanvofen.Charger_params();
        }

        /// <summary>
        /// Compares a family code with each entry of a comma-separated list, both sides trimmed.
        /// Blank entries never match, so a list such as "A, ,B" matches only A and B.
        /// </summary>
        private static bool Contient(string familles, object fam)
        {
            foreach (string f in familles.Split(','))
                if (f.Trim().Length > 0 && f.Trim() == fam.ToString().Trim()) return true;
            return false;
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable ventes = (DataTable)base.Lire(bd);
            string[] rubriques = { "CORNER", "LUBRIFIANTS", "GAZ", "TABAC", "TELEPHONIE / PRESSE", "LAVAGE", "AUTRES" };
            string[] familles = { Form_param_decl_ca_lanvofen._fam_corner, Form_param_decl_ca_lanvofen._fam_lub, Form_param_decl_ca_lanvofen._fam_gaz,
                Form_param_decl_ca_lanvofen._fam_tabac, Form_param_decl_ca_lanvofen._fam_tel_presse, Form_param_decl_ca_lanvofen._fam_lav_exclue, null };
            decimal[] taux = { Form_param_decl_ca_lanvofen._to_autre, Form_param_decl_ca_lanvofen._to_autre, Form_param_decl_ca_lanvofen._to_autre,
                Form_param_decl_ca_lanvofen._to_tabac, Form_param_decl_ca_lanvofen._to_tel_presse, Form_param_decl_ca_lanvofen._to_lav, Form_param_decl_ca_lanvofen._to_autre };
            decimal[] ht = new decimal[rubriques.Length], ttc = new decimal[rubriques.Length];
            foreach (DataRow r in ventes.Rows)
            {
                // Each family row starts under the last heading, AUTRES. The loop stops before the
                // last entry, whose list is null. The first matching list wins, so a family listed
                // under two headings counts only under the earlier one.
                int i = rubriques.Length - 1;
                for (int j = 0; j < familles.Length - 1; j++)
                    if (familles[j] != null && Contient(familles[j], r["v_famille"])) { i = j; break; }
                if (r["ht"] != DBNull.Value) ht[i] += Convert.ToDecimal(r["ht"]);
                if (r["ttc"] != DBNull.Value) ttc[i] += Convert.ToDecimal(r["ttc"]);
            }
            DataTable t = new DataTable();
            t.Columns.Add("Rubrique", typeof(string));
            t.Columns.Add("CA_HT", typeof(decimal));
            t.Columns.Add("CA_TTC", typeof(decimal));
            t.Columns.Add("Taux", typeof(decimal));
            t.Columns.Add("Commission", typeof(decimal));
            // The commission is HT times the rate divided by 100, rounded to 2 decimals. For
            // example, 1 234.56 HT at 2 % gives 24.6912, shown as 24.69.
            for (int i = 0; i < rubriques.Length; i++)
                t.Rows.Add(rubriques[i], ht[i], ttc[i], taux[i], Math.Round(ht[i] * taux[i] / 100, 2));
            // The FDJ row is added only when a commission account is set. Its amount is the net
            // credit on that account over the period, credits minus debits. That amount serves as
            // both HT and TTC, and the row has its own rate.
            if (Form_param_decl_ca_lanvofen._poste_com_fdj > 0)
            {
                bd.Cmd.CommandText = "select isnull(sum(case when ec_deb_cred='C' then ec_montant else -ec_montant end),0) from ecriture_comptable " +
                    " where ec_poste=@poste and ec_date_ecr>=@deb and ec_date_ecr<@fin";
                bd.AjouterParam("@poste", Form_param_decl_ca_lanvofen._poste_com_fdj);
                // The connection is opened here and closed in finally even if the query throws.
                // isnull makes the sum 0 when no entry matches.
                bd.Cmd.Connection.Open();
                decimal fdj;
                try { fdj = Convert.ToDecimal(bd.Cmd.ExecuteScalar()); }
                finally { bd.Cmd.Connection.Close(); }
                t.Rows.Add("FDJ", fdj, fdj, Form_param_decl_ca_lanvofen._to_com_fdj, Math.Round(fdj * Form_param_decl_ca_lanvofen._to_com_fdj / 100, 2));
            }
            return t;
        }
    }
}
