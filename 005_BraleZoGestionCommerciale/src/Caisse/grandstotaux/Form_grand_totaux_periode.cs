/*
 * Lists the norm's grand totals of one kind over a date range for a period report form. The
 * constructor maps the type letter to a title and a default range. Lire then picks the header
 * table, the per-VAT detail table and the column that links them. It loads both queries into one
 * DataSet and joins the tables with a relation, so each total row can show its VAT lines.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.grandstotaux
{
    /// <summary>
    /// Grands totaux de la norme (journaliers « J », mensuels « M » ou d'exercice « E ») d'une
    /// période : montant, total perpétuel, montants réels et signatures de chaque grand total,
    /// avec sous chacun le détail par taux de TVA.
    /// </summary>
    public class Form_grand_totaux_periode : Form_etat_periode
    {
        /// <summary>
        /// Type letter kept for Lire, which tests only "M" and "E"; any other value, null included,
        /// reads the daily tables.
        /// </summary>
        private string _type;

        /// <param name="type">J : journaliers, M : mensuels, E : exercices.</param>
        public Form_grand_totaux_periode(string type)
            : base(type == "M" ? "GRANDS TOTAUX MENSUELS" : type == "E" ? "GRANDS TOTAUX DES EXERCICES" : "GRANDS TOTAUX JOURNALIERS", null)
        {
            _type = type;
            // Only exactly "J" starts one month back; "M", "E" and any other value start one year
            // back, so an unknown letter shows daily totals over a year.
            deb_dateTimePicker.Value = type == "J" ? DateTime.Today.AddMonths(-1) : DateTime.Today.AddYears(-1);
            fin_dateTimePicker.Value = DateTime.Today;
        }

        protected override object Lire(ClassBD bd)
        {
            string total, detail, lien_total, lien_detail, date;
            if (_type == "M")
            {
                total = "select gtm_id as id, gtm_date as date, gtm_numero_periode as periode, gtm_montant as montant, gtm_perpetuel as perpetuel, "
                    + " gtm_montant_reel as montant_reel, gtm_perpetuel_reel as perpetuel_reel, gtm_1ere_signature as premiere_signature, gtm_signature as signature "
                    + " from grand_total_mensuel ";
                detail = "select gtmm_numero_periode as periode, gtmm_code_tva as code_tva, gtmm_taux_tva as taux_tva, gtmm_ttc as ttc, gtmm_ttc_reel as ttc_reel "
                    + " from grand_total_mensuel_montant where gtmm_numero_periode in (select gtm_numero_periode from grand_total_mensuel where gtm_date>=@deb and gtm_date<@fin)";
                date = "gtm_date";
                lien_total = "periode"; lien_detail = "periode";
            }
            else if (_type == "E")
            {
                // Fiscal-year totals also carry a periode column, but they link to their detail
                // rows through exercice, the only key the detail table has.
                total = "select gte_id as id, gte_date as date, gte_exercice as exercice, gte_exercice_periode as periode, gte_code_evenement as evenement, gte_montant as montant, "
                    + " gte_perpetuel as perpetuel, gte_montant_reel as montant_reel, gte_perpetuel_reel as perpetuel_reel, gte_1ere_signature as premiere_signature, gte_signature as signature "
                    + " from grand_total_exercice ";
                detail = "select gtem_exercice as exercice, gtem_code_tva as code_tva, gtem_taux_tva as taux_tva, gtem_ttc as ttc, gtem_ttc_reel as ttc_reel "
                    + " from grand_total_exercice_montant where gtem_exercice in (select gte_exercice from grand_total_exercice where gte_date>=@deb and gte_date<@fin)";
                date = "gte_date";
                lien_total = "exercice"; lien_detail = "exercice";
            }
            else
            {
                total = "select gtj_id as id, gtj_date as date, gtj_numero_periode as periode, gtj_montant as montant, gtj_perpetuel as perpetuel, "
                    + " gtj_montant_reel as montant_reel, gtj_perpetuel_reel as perpetuel_reel, gtj_1ere_signature as premiere_signature, gtj_signature as signature "
                    + " from grand_total_journalier ";
                detail = "select gtjm_numero_periode as periode, gtjm_code_tva as code_tva, gtjm_taux_tva as taux_tva, gtjm_ttc as ttc, gtjm_ttc_reel as ttc_reel "
                    + " from grand_total_journalier_montant where gtjm_numero_periode in (select gtj_numero_periode from grand_total_journalier where gtj_date>=@deb and gtj_date<@fin)";
                date = "gtj_date";
                lien_total = "periode"; lien_detail = "periode";
            }
            // The header query gets its where clause here from the date column chosen above and is
            // sorted by that date; for "M" this reads from grand_total_mensuel where
            // gtm_date>=@deb and gtm_date<@fin order by gtm_date.
            bd.Cmd.CommandText = total + " where " + date + ">=@deb and " + date + "<@fin order by " + date;
            DataSet ds = new DataSet();
            bd.DataAdapter.Fill(ds, "total");
            // The detail query already holds its own filter, so detail keys are limited to those
            // of headers dated in the same range.
            bd.Cmd.CommandText = detail;
            bd.DataAdapter.Fill(ds, "detail");
            // Sans contrainte : une ligne de détail sans grand total ne bloque pas l'affichage.
            ds.Relations.Add("detail", ds.Tables["total"].Columns[lien_total], ds.Tables["detail"].Columns[lien_detail], false);
            // The caller gets a plain object: a DataSet with tables "total" and "detail" and a
            // relation named "detail".
            return ds;
        }
    }
}
