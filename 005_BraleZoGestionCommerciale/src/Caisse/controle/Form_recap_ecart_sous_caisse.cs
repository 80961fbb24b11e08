/*
 * Loads the checked sub-registers of registers closed in the period into a detail table. It then
 * builds a per-user totals table linked to the detail by a relation and returns the totals as the
 * top level.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Récapitulatif des écarts des sous-caisses contrôlées sur une période (date de fin de la
    /// caisse) : caisse, sous-caisse, utilisateur, fond et écart constaté, puis le total des
    /// écarts par utilisateur.
    /// </summary>
    public class Form_recap_ecart_sous_caisse : Form_etat_periode
    {
        public Form_recap_ecart_sous_caisse()
            : base("ECARTS DES SOUS-CAISSES",
                "select util_login as utilisateur, sc_caisse as caisse, cais_fin as date, sc_id as sous_caisse, sc_libelle as libelle, "
                + " sc_fond as fond, isnull(sc_difference,0) as ecart "
                + " from sous_caisse "
                + " join caisse on cais_id=sc_caisse "
                + " left join utilisateur on util_id=sc_util "
                + " where cais_fin>=@deb and cais_fin<@fin "
                + " order by util_login, sc_caisse, sc_id")
        {
        }

        /// <summary>
        /// Fills from bd.DataAdapter as it stands, without calling the base read, so the returned
        /// table holds the totals rather than the detail.
        /// </summary>
        protected override object Lire(ClassBD bd)
        {
            DataSet ds = new DataSet();
            bd.DataAdapter.Fill(ds, "detail");
            DataTable tot = ds.Tables.Add("utilisateur");
            tot.Columns.Add("utilisateur", typeof(string));
            tot.Columns.Add("nb_sous_caisses", typeof(int));
            tot.Columns.Add("total_ecarts", typeof(decimal));
            foreach (DataRow r in ds.Tables["detail"].Rows)
            {
                string util = r["utilisateur"].ToString();
                // Apostrophes are doubled so that a login holding one still gives a valid filter:
                // D'x becomes 'D''x'. A row with no user reads as the empty string and is totalled
                // under it. A user's first row adds a line with zero counts, then each row adds 1
                // and its gap, so gaps 5 and -2 give 2 sub-registers and a total of 3.
                DataRow[] t = tot.Select("utilisateur='" + util.Replace("'", "''") + "'");
                DataRow l = t.Length > 0 ? t[0] : tot.Rows.Add(util, 0, 0m);
                l["nb_sous_caisses"] = Convert.ToInt32(l["nb_sous_caisses"]) + 1;
                l["total_ecarts"] = Convert.ToDecimal(l["total_ecarts"]) + Convert.ToDecimal(r["ecart"]);
            }
            // Passing false creates no constraints, so the relation only links rows and adds no
            // unique or foreign key checks.
            ds.Relations.Add("detail", tot.Columns["utilisateur"], ds.Tables["detail"].Columns["utilisateur"], false);
            return tot;
        }
    }
}
