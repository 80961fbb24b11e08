/*
 * Lists periodic invoices and credit notes between the two period dates, ordered by invoice
 * number. The SQL sums each invoice's line amounts before tax and its tax, and the overridden Lire
 * adds the total with tax on the client side after the base load.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Factures et avoirs des clients en facturation périodique sur une période : date, type, n° de
    /// facture, client, totaux HT et TVA de leurs lignes et TTC.
    /// </summary>
    public class FormListeFactureCliPeriod : Form_etat_periode
    {
        public FormListeFactureCliPeriod()
            : base("FACTURES CLIENTS PERIODIQUES",
                "select f.fcp_id as id, f.fcp_date as date, f.fcp_type as type, f.fcp_num_fac as facture, isnull(pers_nom,'')+' '+isnull(pers_prenom,'') as client, "
                + " (select sum(efcp_ht) from elem_fac_cli_period where efcp_id=f.fcp_id) as ht, "
                + " (select sum(cast(efcp_tva as decimal(18,4))) from elem_fac_cli_period where efcp_id=f.fcp_id) as tva "
                + " from fac_cli_period f "
                + " left join client_fac_periodique c on f.fcp_cli=c.cfp_id left join personne on c.cfp_pers=pers_id "
                + " where f.fcp_date>=@deb and f.fcp_date<@fin order by f.fcp_num_fac")
        {
        }

        /// <summary>
        /// The base call fills dt, and its return value is not used. Each row's ttc is ht plus tva,
        /// with a null counted as 0: an ht of 100 with no tva gives 100.
        /// </summary>
        protected override object Lire(ClassBD bd)
        {
            base.Lire(bd);
            dt.Columns.Add("ttc", typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                r["ttc"] = (r["ht"] == DBNull.Value ? 0 : Convert.ToDecimal(r["ht"])) + (r["tva"] == DBNull.Value ? 0 : Convert.ToDecimal(r["tva"]));
            }
            return dt;
        }
    }
}
