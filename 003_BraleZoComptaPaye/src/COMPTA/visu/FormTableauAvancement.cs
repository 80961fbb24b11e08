/*
 * Builds a month-by-month progress table of bookkeeping activity, shows it in a grid, and can
 * print it or export it to Excel. When the form loads, Raz builds an account-range filter from the
 * current user's rights, sets the period to roughly the last six months and calls Charger. The OK
 * button calls Charger again with the edited dates. Charger empties the grid's data source and
 * adds one column per month, from the end month back to the start month. It then fills fixed count
 * rows and per-account rows, running one SQL query per value through a single ClassBD instance.
 * Methods with their own try block either log the exception through RecupErreur with the company
 * name and version, or, in two handlers, ignore it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.COMPTA.visu
{
    public partial class FormTableauAvancement : Form
    {
        /// <summary>
        /// Receives the data source, the Excel exporter and the print document when the designer
        /// part creates them. Dispose in the designer part disposes this container when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Bound to ultraDataSource1, so the rows and columns Charger adds to the data source
        /// appear here. Charger then styles them through the grid.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        /// <summary>
        /// Its band starts with the designer columns CODE, LIBELLE and "Column 0". Charger keeps
        /// only the first two and appends one string column per month.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Raises RowExporting for each exported row; the handler sets the worksheet row height
        /// from the grid row height.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Prints ultraGrid; the designer sets FitWidthToPages to 1, so the table is scaled to one
        /// page wide.
        /// </summary>
        private UltraGridPrintDocument ultraGridPrintDocument1;


        /// <summary>
        /// Only builds the controls. The rights filter, the default period and the data are set up
        /// later by the Load handler through Raz.
        /// </summary>
        public FormTableauAvancement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form on load in four steps: it fixes the headers, rebuilds the
        /// account-range filter from the user's rights, sets the default period and fills the grid.
        /// The filter is built only here, so later Charger calls from the OK button reuse the value
        /// stored in filt_droits_util.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Fixed headers keep CODE and LIBELLE in place while the month columns scroll
                // sideways. CODE is hidden in the designer, so LIBELLE is the one the user sees.
                this.ultraGrid.DisplayLayout.UseFixedHeaders = true;
                this.ultraGrid.DisplayLayout.Bands[0].Columns["CODE"].Header.Fixed = true;
                this.ultraGrid.DisplayLayout.Bands[0].Columns["LIBELLE"].Header.Fixed = true;

                // Loads the rights rows for the current user id into dataset2. Each row gives one
                // account range as a start value and an end value.
                droit_util_comptaTableAdapter.FillByUtil(dataset2.droit_util_compta, (short)Class_user._id);
                // Reset before the loop, so building the filter again never appends to an earlier
                // one.
                filt_droits_util = "";
                foreach (DataSet2.droit_util_comptaRow row_droit_util_compta in dataset2.droit_util_compta)
                {
                    // Only the digits of each bound are kept, so any separators or letters in the
                    // stored value are dropped before the number is written into the SQL text.
                    string debut = new string(row_droit_util_compta["duc_cpt_debut"].ToString().Where(c => c >= '0' && c <= '9').ToArray());
                    string fin = new string(row_droit_util_compta["duc_cpt_fin"].ToString().Where(c => c >= '0' && c <= '9').ToArray());
                    // Bounds are padded on the right to eight digits, matching the eight-digit
                    // account numbers used in Charger's queries. A start of "512" becomes 51200000
                    // and an end of "513" becomes 51300000, which gives accounts from 51200000 up
                    // to but not including 51300000. Values of eight digits or more are left
                    // unchanged.
                    while (debut.Trim().Length < 8)
                    {
                        debut += "0";
                    }
                    while (fin.Trim().Length < 8)
                    {
                        fin += "0";
                    }
                    // Ranges are joined with or, so an account passes if it falls in any one of
                    // the user's ranges; each end bound is exclusive.
                    if (filt_droits_util.Trim().Length > 0)
                    {
                        filt_droits_util += " or ";
                    }
                    filt_droits_util += " (pc_poste>=" + debut + " and pc_poste<" + fin + ")";
                }
                // The set is wrapped as " and (...)" so it can be appended directly after the
                // other conditions of the plan_comptable queries in Charger. With no rights rows
                // the filter stays empty and those queries are not limited by account range.
                if (filt_droits_util.Trim().Length > 0)
                {
                    filt_droits_util = " and (" + filt_droits_util + ")";
                }

                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // The start is computed from the date six months back, minus today's day number
                // plus one. On 15 March that gives 1 September. When AddMonths shortens the day,
                // as from 31 August to 28 February, subtracting 30 days lands on 29 January.
                // Charger rounds the start down to the first of its month anyway, so the period
                // begins on 1 January.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddMonths(-6).AddDays(-DateTime.Today.Day + 1);
                // Fills the grid with the period just set; Charger logs its own errors.
                Charger();
            }
            catch (Exception er)
            {
                // Reached by errors while reading the rights or building the filter; the grid may
                // then stay empty.
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        /// <summary>
        /// Marks a grid cell as a problem with a red-to-white diagonal gradient. Charger calls it
        /// for a month cell that shows no lettered or pointed entries.
        /// </summary>
        private void CouleurProbleme(UltraGridCell cell)
        {
            try
            {
                Color c = Color.Red;
                cell.Appearance.BackColor = c;
                cell.Appearance.BackColor2 = Color.White;
                cell.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }



        /// <summary>
        /// Rebuilds the whole table from the database for the period in the two date editors.
        /// Nearly every value is its own query: a count, and for account rows also a sum, so the
        /// number of queries grows with the number of months times the number of accounts. Returns
        /// true when every step completes. On an exception it logs the error and returns false, and
        /// the grid keeps the rows and columns added before the failure.
        /// </summary>
        public bool Charger()
        {
            // Built from the connection settings in Class_var. Its command, data adapter and
            // parameters are reused by every query in this method.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                DataTable dttt = null;
                // Only fiscal years with no closing value are read. Ordering by ec_id ascending
                // makes the one with the lowest id supply the start date. If none is open, Rows[0]
                // throws, so Charger goes to its catch and returns false before the grid is
                // touched.
                bd.Cmd.CommandText = "select ec_debut from exercice_comptable where ec_cloture is null order by ec_id asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dttt = new DataTable();
                bd.DataAdapter.Fill(dttt);
                // Used only by the bank section, to leave blank the months before this date.
                DateTime dt_debut_exo = Convert.ToDateTime(dttt.Rows[0]["ec_debut"]);

                // Rows are cleared first, so a new period never mixes with the previous result.
                ultraDataSource1.Rows.Clear();
                // Columns from index 2 onward are removed, keeping CODE and LIBELLE. On the first
                // call this drops the designer's "Column 0"; on later calls it drops the previous
                // period's month columns, whose names depend on the dates.
                int i = 2;
                while (ultraDataSource1.Band.Columns.Count > i)
                {
                    ultraDataSource1.Band.Columns.RemoveAt(i);
                }
                // Both bounds are moved to the first day of their month, so every month key is a
                // first-of-month date. A start of 20 October and an end of 15 March give 1 October
                // and 1 March, and six columns from March back to October. Only the start goes
                // through .Date, so any time of day in the end editor remains in date_fin_t. If
                // the end month is before the start month, no month column is added and the rows
                // carry only their labels.
                DateTime date_deb = deb_ultraDateTimeEditor2.DateTime.Date.AddDays(-deb_ultraDateTimeEditor2.DateTime.Day + 1);
                DateTime date_fin_t = fin_ultraDateTimeEditor1.DateTime.AddDays(-fin_ultraDateTimeEditor1.DateTime.Day + 1);
                DateTime d;

                // Months are added from the end month backwards while the month start is on or
                // after the first day of the start month. With a start of 15 January, January
                // gets a column too.
                for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                {
                    // The key is "nb_" plus the month start's short date in the current culture.
                    // Every later loop rebuilds the same expression to address the cell, and the
                    // header caption is derived from it at the end.
                    string c_d = "nb_" + d.ToShortDateString();
                    ultraDataSource1.Band.Columns.Add(c_d, typeof(string));
                }

                Infragistics.Win.UltraWinDataSource.UltraDataRow row = null;
                row = null;
                // Section header row. Its non-empty CODE is what later paints it silver and makes
                // it double height; it holds no month values.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "CL";
                row["LIBELLE"] = "CLIENTS";

                // Counts invoices per month over the half-open range from the first of the month
                // up to the first of the next month. A count query always returns one row, so a
                // month with no invoices shows "0".
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "";
                row["LIBELLE"] = "NBRE FACTURES CLIENTS";
                for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                {
                    string nbr_lig = "nb_" + d.ToShortDateString();
                    DateTime fin_mois = d.AddMonths(1);
                    bd.AjouterParam("@deb", d);
                    bd.AjouterParam("@fin", fin_mois);
                    bd.Cmd.CommandText = "select count(1) as nb from facture_vente where fv_date>=@deb and fv_date<@fin ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    // The count is written as text, matching the string type given to the month
                    // columns.
                    string nbre = "";
                    if (dttt.Rows.Count > 0)
                    {
                        nbre = dttt.Rows[0]["nb"].ToString().Trim();
                    }
                    row[nbr_lig] = nbre;
                }

                // Lettered client entries come from two tables, ecriture_client and
                // ecriture_comptable, the second limited to accounts from 41000000 up to 42000000.
                // Both counts are added, so 12 and 3 show as 15. A lettering code counts only when
                // it is not null, not empty and not one or two spaces.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "";
                row["LIBELLE"] = "NBRE ECRITURES LETTREES";
                for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                {
                    string nbr_lig = "nb_" + d.ToShortDateString();
                    DateTime fin_mois = d.AddMonths(1);
                    bd.AjouterParam("@deb", d);
                    bd.AjouterParam("@fin", fin_mois);
                    bd.Cmd.CommandText = "select count(1) as nb from ecriture_client  where ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                        " and  ec_lettrage is not null and ec_lettrage<>'' and ec_lettrage<>' ' " +
                        " and ec_lettrage<>'  '";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    // Kept as an int here, unlike the string rows, so that the second count can be
                    // added to it.
                    int nbre = 0;
                    if (dttt.Rows.Count > 0)
                    {
                        nbre = Convert.ToInt32(dttt.Rows[0]["nb"]);
                    }

                    bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable  where ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                     " and  ec_lettrage is not null and ec_lettrage<>'' and ec_lettrage<>' ' " +
                     " and ec_lettrage<>'  '" +
                     " and ec_poste>=41000000 and ec_poste<42000000";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    if (dttt.Rows.Count > 0)
                    {
                        nbre += Convert.ToInt32(dttt.Rows[0]["nb"]);
                    }
                    row[nbr_lig] = nbre;
                }
                // Supplier section header; a non-empty CODE like the client one.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "FO";
                row["LIBELLE"] = "FOURNISSEURS";

                // Counts entries in journal AC on supplier accounts from 40100000 up to 40200000
                // that have no ec_lt value, per month.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "";
                row["LIBELLE"] = "ACHATS (nb ecritures 'AC' 401)";
                for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                {
                    string nbr_lig = "nb_" + d.ToShortDateString();
                    DateTime fin_mois = d.AddMonths(1);
                    bd.AjouterParam("@deb", d);
                    bd.AjouterParam("@fin", fin_mois);
                    bd.Cmd.CommandText = "select count(1) as nb from  ecriture_comptable  where ec_date_ecr>=@deb and ec_date_ecr<@fin" +
                        " and ec_journal='AC' and ( ec_lt is null )" +
                        " and ec_poste>=40100000 and ec_poste<40200000";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string nbre = "";
                    if (dttt.Rows.Count > 0)
                    {
                        nbre = dttt.Rows[0]["nb"].ToString().Trim();
                    }
                    row[nbr_lig] = nbre;
                }
                // Same count as the row above, for journal FG.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "";
                row["LIBELLE"] = "FRAIS GENERAUX (nb ecritures 'FG' 401)";
                for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                {
                    string nbr_lig = "nb_" + d.ToShortDateString();
                    DateTime fin_mois = d.AddMonths(1);
                    bd.AjouterParam("@deb", d);
                    bd.AjouterParam("@fin", fin_mois);
                    bd.Cmd.CommandText = "select count(1) as nb from  ecriture_comptable  where ec_date_ecr>=@deb and ec_date_ecr<@fin" +
                        " and ec_journal='FG' and ( ec_lt is null )" +
                        " and ec_poste>=40100000 and ec_poste<40200000";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string nbre = "";
                    if (dttt.Rows.Count > 0)
                    {
                        nbre = dttt.Rows[0]["nb"].ToString().Trim();
                    }
                    row[nbr_lig] = nbre;
                }
                // Counts lettered entries on accounts from 40100000 up to 40200000 per month, with
                // no journal or ec_lt condition.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "";
                row["LIBELLE"] = "NBRE ECRITURES LETTREES (401)";
                for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                {
                    string nbr_lig = "nb_" + d.ToShortDateString();
                    DateTime fin_mois = d.AddMonths(1);
                    bd.AjouterParam("@deb", d);
                    bd.AjouterParam("@fin", fin_mois);
                    bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable  where ec_date_ecr>=@deb and ec_date_ecr<@fin" +
                       " and  ec_lettrage IS NOT null and ec_lettrage<>'' and ec_lettrage<>' '  and ec_lettrage<>'  '" +
                       " and ec_poste>=40100000 and ec_poste<40200000";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    int nbre = 0;
                    if (dttt.Rows.Count > 0)
                    {
                        nbre = Convert.ToInt32(dttt.Rows[0]["nb"]);
                    }
                    row[nbr_lig] = nbre;
                }

                // Bank section: one row per active account from 51200000 up to 51300000 within the
                // user's ranges. An account counts as active unless pc_actif is 'N'.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "BQ";
                row["LIBELLE"] = "Pointage bancaire (nb écritures pointées / solde Db) ";
                bd.Cmd.CommandText = " select pc_poste,pc_intitule from plan_comptable where pc_poste>=51200000 " +
                    " and pc_poste<51300000 " +
                    "  and (pc_actif is null or pc_actif<>'N') " + filt_droits_util + " order by pc_poste asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtpost = new DataTable();
                bd.DataAdapter.Fill(dtpost);
                // Each account row is added before its months are filled and is removed afterwards
                // if no month produced a balance.
                foreach (DataRow rowtt in dtpost.Rows)
                {
                    string lib = rowtt["pc_poste"].ToString() + " : " + rowtt["pc_intitule"].ToString();
                    row = ultraDataSource1.Rows.Add();
                    row["CODE"] = "";
                    row["LIBELLE"] = lib;
                    // The data-source row just added is taken to be the grid's last row. The red
                    // marking is applied to this grid row.
                    UltraGridRow grid_row = ultraGrid.Rows[ultraGrid.Rows.Count - 1];
                    // Holds the last non-empty cumulative balance seen. After the months loop it
                    // decides whether the account row is kept.
                    string sold_mois_prec = "";
                    for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                    {
                        // Months starting before the open fiscal year's start date are skipped and
                        // stay blank. With a year starting on 1 January, the 1 December column is
                        // empty and the 1 January column is filled.
                        if (d >= dt_debut_exo)
                        {
                            string nbr_lig = "nb_" + d.ToShortDateString();
                            DateTime fin_mois = d.AddMonths(1);
                            bd.AjouterParam("@deb", d);
                            bd.AjouterParam("@fin", fin_mois);
                            bd.AjouterParam("@poste", rowtt["pc_poste"]);
                            // Counts entries pointed in this month: lettering 'P', pointing date
                            // ec_date_let inside the month, and ec_exo_cpt null.
                            bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable " +
                                " where ec_poste=@poste " +
                                " and ec_lettrage='P' " +
                                " and " +
                                "  ec_date_let>=@deb and ec_date_let<@fin " +
                                " and ec_exo_cpt is null ";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            dttt = new DataTable();
                            bd.DataAdapter.Fill(dttt);
                            string nbre = "";
                            if (dttt.Rows.Count > 0)
                            {
                                nbre = dttt.Rows[0]["nb"].ToString().Trim();
                            }
                            string sold = "";

                            // Cumulative balance of all pointed entries up to the end of the
                            // month, not only this month's. Debits are added and credits
                            // subtracted, so 1000 debit and 300 credit give 700.
                            bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                               " where ec_poste=@poste and ec_exo_cpt is null and ec_date_let<@fin and ec_lettrage='P' ";
                            dttt = new DataTable();
                            bd.DataAdapter.Fill(dttt);
                            if (dttt.Rows.Count > 0)
                            {
                                // A sum over no rows is NULL, which reads back as an empty string.
                                // So sold stays empty for an account with nothing pointed yet, and
                                // sold_mois_prec keeps its previous value.
                                sold = dttt.Rows[0]["sold"].ToString().Trim();
                                if (sold.Trim().Length > 0)
                                {
                                    sold_mois_prec = sold;
                                }
                            }

                            // The cell holds the count, a line break, then the balance with " Db",
                            // for example "4" over "700 Db". The multiline setting applied at the
                            // end makes both lines visible.
                            row[nbr_lig] = nbre + Environment.NewLine + sold + " Db";

                            // A month with zero pointed entries is marked red, except the month
                            // that starts on the first of the current month. Because d is always a
                            // first-of-month date, the comparison matches exactly that one column.
                            if ((nbre != "" && Convert.ToInt32(nbre) == 0) && (d != DateTime.Today.AddDays(-DateTime.Today.Day + 1))) CouleurProbleme(grid_row.Cells[nbr_lig]);
                        }
                        // Set on every month pass, including skipped ones; double height leaves
                        // room for the two lines of text.
                        grid_row.Height = row_height_double;
                    }
                    // An account is removed when every month gave an empty balance, including when
                    // all its months fell before the fiscal year start.
                    if (sold_mois_prec.Trim().Length == 0)
                    {
                        ultraDataSource1.Rows.Remove(row);
                    }
                }



                // Section for staff accounts from 42100000 up to 42200000, within the user's
                // ranges.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "42";
                row["LIBELLE"] = "Comptes 421 Personnel (nb écritures lettrées / solde mensuel Db) ";
                bd.Cmd.CommandText = " select pc_poste,pc_intitule from plan_comptable where pc_poste>=42100000 " +
                    " and pc_poste<42200000 " +
                    "  and (pc_actif is null or pc_actif<>'N') " + filt_droits_util + " order by pc_poste asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtpost = new DataTable();
                bd.DataAdapter.Fill(dtpost);
                foreach (DataRow rowtt in dtpost.Rows)
                {
                    string lib = rowtt["pc_poste"].ToString() + " : " + rowtt["pc_intitule"].ToString();
                    row = ultraDataSource1.Rows.Add();
                    row["CODE"] = "";
                    row["LIBELLE"] = lib;

                    // fin_solde is the first day of the current month. The opening balance therefore
                    // covers everything up to the last day of the previous month, which is the
                    // date shown in the label. For example, on 15 March the label gives the last
                    // day of February.
                    DateTime fin_solde = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
                    // @poste is added here and is also used by the month queries below, which do
                    // not add it again.
                    bd.AjouterParam("@poste", rowtt["pc_poste"]);
                    bd.AjouterParam("@fin", fin_solde);
                    // Opening balance, debits minus credits: all entries dated before fin_solde
                    // with ec_exo_cpt null and ec_lt null or other than 'J' and 'X'.
                    bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                        " where ec_poste=@poste" +
                        " and ec_date_ecr<@fin" +
                        " and ec_exo_cpt is null " +
                        " and " +
                        " (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string sold = "";

                    if (dttt.Rows.Count > 0)
                    {
                        sold = dttt.Rows[0]["sold"].ToString().Trim();
                    }
                    // Accounts with no entries or a zero opening balance are dropped, so only
                    // accounts with an open balance get a row. A sum of 0.00 converts to zero and
                    // is dropped too.
                    if (sold.Trim().Length == 0 || (sold.Trim().Length > 0 && Convert.ToDecimal(sold) == 0))
                    {
                        ultraDataSource1.Rows.Remove(row);
                        continue;
                    }

                    // Appends the opening balance to the label on a second line; the cell height
                    // set below fits the two lines.
                    row["LIBELLE"] = lib + Environment.NewLine + "Solde au " + fin_solde.AddDays(-1).ToShortDateString() + " : " + sold + " Db";
                    UltraGridRow grid_row = ultraGrid.Rows[ultraGrid.Rows.Count - 1];

                    for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                    {
                        string nbr_lig = "nb_" + d.ToShortDateString();
                        DateTime fin_mois = d.AddMonths(1);
                        bd.AjouterParam("@deb", d);
                        bd.AjouterParam("@fin", fin_mois);
                        // Counts lettered entries dated in the month. Unlike the opening balance,
                        // this count has no ec_exo_cpt or ec_lt condition.
                        bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable " +
                            " where ec_poste=@poste and " +
                         "   ec_lettrage IS NOT null and ec_lettrage<>'' and ec_lettrage<>' '  and ec_lettrage<>'  '" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);
                        string nbre = "";
                        if (dttt.Rows.Count > 0)
                        {
                            nbre = dttt.Rows[0]["nb"].ToString().Trim();
                        }

                        sold = "";
                        // This month's movements only, not cumulative: entries dated in the month
                        // with no ec_lt value, debits minus credits.
                        bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                            " where ec_poste=@poste" +
                            " and ec_date_ecr>=@deb" +
                            " and ec_date_ecr<@fin " +
                            " and ec_lt is null ";
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);
                        if (dttt.Rows.Count > 0)
                        {
                            sold = dttt.Rows[0]["sold"].ToString().Trim();
                        }
                        // A month with no movement having a null ec_lt leaves the cell empty, even
                        // when the lettered count is not zero.
                        if (sold.Trim().Length != 0)
                        {
                            row[nbr_lig] = nbre + Environment.NewLine + sold + " Db";

                            // Red marking needs a zero lettered count, movements in the month, and
                            // a month other than the current one.
                            if ((nbre != "" && Convert.ToInt32(nbre) == 0) && (d != DateTime.Today.AddDays(-DateTime.Today.Day + 1))) if (sold.Trim().Length > 0) CouleurProbleme(grid_row.Cells[nbr_lig]);
                        }
                        grid_row.Height = row_height_double;
                    }

                }




                // Section for social-body accounts from 43000000 up to 44000000. Unlike the 421
                // section, an account is dropped only when its opening balance is empty, so an
                // account with a zero balance keeps its row.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "43";
                row["LIBELLE"] = "Comptes 43 Org sociaux (nb écritures lettrées / solde mensuel(j-1) Db) ";
                bd.Cmd.CommandText = " select pc_poste,pc_intitule from plan_comptable where pc_poste>=43000000 " +
                    " and pc_poste<44000000 " +
                    "  and (pc_actif is null or pc_actif<>'N') " + filt_droits_util + " order by pc_poste asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtpost = new DataTable();
                bd.DataAdapter.Fill(dtpost);
                foreach (DataRow rowtt in dtpost.Rows)
                {
                    string lib = rowtt["pc_poste"].ToString() + " : " + rowtt["pc_intitule"].ToString();
                    row = ultraDataSource1.Rows.Add();
                    row["CODE"] = "";
                    row["LIBELLE"] = lib;

                    // Unlike the other classes, fin_solde here is the last day of the previous month.
                    // Since the query uses <, the balance stops the day before it, and the label
                    // shows that earlier day.
                    DateTime fin_solde = DateTime.Today.AddDays(-DateTime.Today.Day);
                    bd.AjouterParam("@poste", rowtt["pc_poste"]);
                    bd.AjouterParam("@fin", fin_solde);
                    bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                        " where ec_poste=@poste" +
                        " and ec_date_ecr<@fin" +
                        " and ec_exo_cpt is null " +
                        " and " +
                        " (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X') )";
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string sold = "";
                    if (dttt.Rows.Count > 0)
                    {
                        sold = dttt.Rows[0]["sold"].ToString().Trim();
                    }
                    if (sold.Trim().Length == 0)
                    {
                        ultraDataSource1.Rows.Remove(row);
                        continue;
                    }

                  
                    row["LIBELLE"] = lib + Environment.NewLine + "Solde au " + fin_solde.AddDays(-1).ToShortDateString() + " : " + sold + " Db";
                    UltraGridRow grid_row = ultraGrid.Rows[ultraGrid.Rows.Count - 1];

                    for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                    {
                        string nbr_lig = "nb_" + d.ToShortDateString();
                        DateTime debut_mois_suivant = d.AddMonths(1);
                        // The month window here starts the day before the first of the month and
                        // ends before the day before the next first. For d = 1
                        // March that is from the last day of February to the day before 1
                        // April, exclusive.
                        DateTime fin_mois = debut_mois_suivant.AddDays(-1);

                        // The count and the sum below both use these two shifted parameters, so
                        // they share the same window.
                        bd.AjouterParam("@deb", d.AddDays(-1));
                        bd.AjouterParam("@fin", fin_mois);
                        bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable " +
                            " where ec_poste=@poste and " +
                         "   ec_lettrage IS NOT null and ec_lettrage<>'' and ec_lettrage<>' '  and ec_lettrage<>'  '" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);
                        string nbre = "";
                        if (dttt.Rows.Count > 0)
                        {
                            nbre = dttt.Rows[0]["nb"].ToString().Trim();
                        }

                        bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                            " where ec_poste=@poste" +
                            " and ec_date_ecr>=@deb" +
                            " and ec_date_ecr<@fin " +
                            " and ec_lt is null ";
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);
                        // A separate variable is used here, so sold keeps the opening balance read
                        // before the loop.
                        string sold2 = "";
                        if (dttt.Rows.Count > 0)
                        {
                            sold2 = dttt.Rows[0]["sold"].ToString().Trim();
                        }
                        if (sold2.Trim().Length != 0)
                        {
                            row[nbr_lig] = nbre + Environment.NewLine + sold2 + " Db";

                            // Same red rule as the 421 section: zero lettered entries, movements
                            // present, and not the current month.
                            if ((nbre != "" && Convert.ToInt32(nbre) == 0) && (d != DateTime.Today.AddDays(-DateTime.Today.Day + 1)))
                                CouleurProbleme(grid_row.Cells[nbr_lig]);
                        }
                        grid_row.Height = row_height_double;
                    }

                }




                // VAT accounts from 44500000 up to 44600000. Same opening-balance and monthly
                // logic as the 421 section, but no cell is marked red.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "44";
                row["LIBELLE"] = "Comptes 445 TVA (nb écritures lettrées / solde mensuel Db) ";
                bd.Cmd.CommandText = " select pc_poste,pc_intitule from plan_comptable where pc_poste>=44500000 " +
                    " and pc_poste<44600000 " +
                    "  and (pc_actif is null or pc_actif<>'N') " + filt_droits_util + " order by pc_poste asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtpost = new DataTable();
                bd.DataAdapter.Fill(dtpost);
                foreach (DataRow rowtt in dtpost.Rows)
                {
                    string lib = rowtt["pc_poste"].ToString() + " : " + rowtt["pc_intitule"].ToString();
                    row = ultraDataSource1.Rows.Add();
                    row["CODE"] = "";
                    row["LIBELLE"] = lib;

                    DateTime fin_solde = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
                    bd.AjouterParam("@poste", rowtt["pc_poste"]);
                    bd.AjouterParam("@fin", fin_solde);
                    bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                        " where ec_poste=@poste" +
                        " and ec_date_ecr<@fin" +
                        " and ec_exo_cpt is null " +
                        " and " +
                        " (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string sold = "";
                    if (dttt.Rows.Count > 0)
                    {
                        sold = dttt.Rows[0]["sold"].ToString().Trim();
                    }
                    if (sold.Trim().Length == 0 || (sold.Trim().Length > 0 && Convert.ToDecimal(sold) == 0))
                    {
                        ultraDataSource1.Rows.Remove(row);
                        continue;
                    }
                    row["LIBELLE"] = lib + Environment.NewLine + "Solde au " + fin_solde.AddDays(-1).ToShortDateString() + " : " + sold + " Db";
                    UltraGridRow grid_row = ultraGrid.Rows[ultraGrid.Rows.Count - 1];

                    for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                    {
                        string nbr_lig = "nb_" + d.ToShortDateString();
                        DateTime fin_mois = d.AddMonths(1);
                        bd.AjouterParam("@deb", d);
                        bd.AjouterParam("@fin", fin_mois);
                        bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable " +
                            " where ec_poste=@poste and " +
                         "   ec_lettrage IS NOT null and ec_lettrage<>'' and ec_lettrage<>' '  and ec_lettrage<>'  '" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);
                        string nbre = "";
                        if (dttt.Rows.Count > 0)
                        {
                            nbre = dttt.Rows[0]["nb"].ToString().Trim();
                        }

                        sold = "";
                        bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                            " where ec_poste=@poste" +
                            " and ec_date_ecr>=@deb" +
                            " and ec_date_ecr<@fin " +
                            " and ec_lt is null ";
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);

                        if (dttt.Rows.Count > 0)
                        {
                            sold = dttt.Rows[0]["sold"].ToString().Trim();
                        }
                        if (sold.Trim().Length != 0) row[nbr_lig] = nbre + Environment.NewLine + sold + " Db";
                        grid_row.Height = row_height_double;
                    }

                }

                // VAT journal row: entries in journal TV with no ec_lt value, per month. Its CODE
                // is empty, so it is not painted as a section row even though it follows the 445
                // accounts.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "";
                row["LIBELLE"] = "JOURNAL TVA (nb écritures)";
                for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                {
                    string nbr_lig = "nb_" + d.ToShortDateString();
                    DateTime fin_mois = d.AddMonths(1);
                    bd.AjouterParam("@deb", d);
                    bd.AjouterParam("@fin", fin_mois);
                    bd.Cmd.CommandText = "select count(1) as nb from  ecriture_comptable  where ec_date_ecr>=@deb and ec_date_ecr<@fin" +
                        " and ec_journal='TV' and ( ec_lt is null )";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string nbre = "";
                    if (dttt.Rows.Count > 0)
                    {
                        nbre = dttt.Rows[0]["nb"].ToString().Trim();
                    }

                    row[nbr_lig] = nbre;
                }
                // Accounts from 46700000 up to 46800000, with the 421 section's logic and red
                // marking.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "46";
                row["LIBELLE"] = "Comptes 467 (nb écritures lettrées / solde mensuel Db) ";
                bd.Cmd.CommandText = " select pc_poste,pc_intitule from plan_comptable where pc_poste>=46700000 " +
                    " and pc_poste<46800000 " +
                    "  and (pc_actif is null or pc_actif<>'N') " + filt_droits_util + " order by pc_poste asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtpost = new DataTable();
                bd.DataAdapter.Fill(dtpost);
                foreach (DataRow rowtt in dtpost.Rows)
                {
                    string lib = rowtt["pc_poste"].ToString() + " : " + rowtt["pc_intitule"].ToString();
                    row = ultraDataSource1.Rows.Add();
                    row["CODE"] = "";
                    row["LIBELLE"] = lib;

                    DateTime fin_solde = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
                    bd.AjouterParam("@poste", rowtt["pc_poste"]);
                    bd.AjouterParam("@fin", fin_solde);
                    bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                        " where ec_poste=@poste" +
                        " and ec_date_ecr<@fin" +
                        " and ec_exo_cpt is null " +
                        " and " +
                        " (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string sold = "";
                    if (dttt.Rows.Count > 0)
                    {
                        sold = dttt.Rows[0]["sold"].ToString().Trim();
                    }
                    // The || stops at the first true test, so Convert.ToDecimal runs only on a
                    // non-empty balance.
                    if (sold.Trim().Length == 0 || Convert.ToDecimal(sold) == 0)
                    {
                        ultraDataSource1.Rows.Remove(row);
                        continue;
                    }
                    row["LIBELLE"] = lib + Environment.NewLine + "Solde au " + fin_solde.AddDays(-1).ToShortDateString() + " : " + sold + " Db";
                    UltraGridRow grid_row = ultraGrid.Rows[ultraGrid.Rows.Count - 1];

                    for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                    {
                        string nbr_lig = "nb_" + d.ToShortDateString();
                        DateTime fin_mois = d.AddMonths(1);
                        bd.AjouterParam("@deb", d);
                        bd.AjouterParam("@fin", fin_mois);
                        bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable " +
                            " where ec_poste=@poste and " +
                         "   ec_lettrage IS NOT null and ec_lettrage<>'' and ec_lettrage<>' '  and ec_lettrage<>'  '" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);
                        string nbre = "";
                        if (dttt.Rows.Count > 0)
                        {
                            nbre = dttt.Rows[0]["nb"].ToString().Trim();
                        }

                        sold = "";
                        bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                            " where ec_poste=@poste" +
                            " and ec_date_ecr>=@deb" +
                            " and ec_date_ecr<@fin " +
                            " and ec_lt is null ";
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);

                        if (dttt.Rows.Count > 0)
                        {
                            sold = dttt.Rows[0]["sold"].ToString().Trim();
                        }
                        if (sold.Trim().Length != 0)
                        {
                            row[nbr_lig] = nbre + Environment.NewLine + sold + " Db";

                            if ((nbre != "" && Convert.ToInt32(nbre) == 0) && (d != DateTime.Today.AddDays(-DateTime.Today.Day + 1)))
                                CouleurProbleme(grid_row.Cells[nbr_lig]);
                        }
                        grid_row.Height = row_height_double;
                    }

                }



                // Accounts from 51100000 up to 51200000, with the same logic as the 467 section.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "51";
                row["LIBELLE"] = "Comptes 511 (nb écritures lettrées / solde mensuel Db) ";
                bd.Cmd.CommandText = " select pc_poste,pc_intitule from plan_comptable where pc_poste>=51100000 " +
                    " and pc_poste<51200000 " +
                    "  and (pc_actif is null or pc_actif<>'N') " + filt_droits_util + " order by pc_poste asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtpost = new DataTable();
                bd.DataAdapter.Fill(dtpost);
                foreach (DataRow rowtt in dtpost.Rows)
                {
                    string lib = rowtt["pc_poste"].ToString() + " : " + rowtt["pc_intitule"].ToString();
                    row = ultraDataSource1.Rows.Add();
                    row["CODE"] = "";
                    row["LIBELLE"] = lib;

                    DateTime fin_solde = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
                    bd.AjouterParam("@poste", rowtt["pc_poste"]);
                    bd.AjouterParam("@fin", fin_solde);
                    bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                        " where ec_poste=@poste" +
                        " and ec_date_ecr<@fin" +
                        " and ec_exo_cpt is null " +
                        " and " +
                        " (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string sold = "";
                    if (dttt.Rows.Count > 0)
                    {
                        sold = dttt.Rows[0]["sold"].ToString().Trim();
                    }
                    // sold was trimmed when read, so comparing it with "" is the same empty test
                    // used in the other sections.
                    if (sold == "" || Convert.ToDecimal(sold) == 0)
                    {
                        ultraDataSource1.Rows.Remove(row);
                        continue;
                    }
                    row["LIBELLE"] = lib + Environment.NewLine + "Solde au " + fin_solde.AddDays(-1).ToShortDateString() + " : " + sold + " Db";
                    UltraGridRow grid_row = ultraGrid.Rows[ultraGrid.Rows.Count - 1];

                    for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                    {
                        string nbr_lig = "nb_" + d.ToShortDateString();
                        DateTime fin_mois = d.AddMonths(1);
                        bd.AjouterParam("@deb", d);
                        bd.AjouterParam("@fin", fin_mois);
                        // Here @poste is added again for each month. The 421 to 467 sections rely
                        // on the value added before their opening-balance query.
                        bd.AjouterParam("@poste", rowtt["pc_poste"]);
                        bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable " +
                            " where ec_poste=@poste and " +
                         "   ec_lettrage IS NOT null and ec_lettrage<>'' and ec_lettrage<>' '  and ec_lettrage<>'  '" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);
                        string nbre = "";
                        if (dttt.Rows.Count > 0)
                        {
                            nbre = dttt.Rows[0]["nb"].ToString().Trim();
                        }

                        sold = "";
                        bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                            " where ec_poste=@poste" +
                            " and ec_date_ecr>=@deb" +
                            " and ec_date_ecr<@fin " +
                            " and ec_lt is null ";
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);

                        if (dttt.Rows.Count > 0)
                        {
                            sold = dttt.Rows[0]["sold"].ToString().Trim();
                        }
                        if (sold.Trim().Length != 0)
                        {
                            row[nbr_lig] = nbre + Environment.NewLine + sold + " Db";

                            if ((nbre != "" && Convert.ToInt32(nbre) == 0) && (d != DateTime.Today.AddDays(-DateTime.Today.Day + 1)))
                                CouleurProbleme(grid_row.Cells[nbr_lig]);
                        }
                        grid_row.Height = row_height_double;
                    }

                }



                // Accounts from 58000000 up to 59000000, covering the whole 58 class, with the
                // same logic as the 511 section.
                row = ultraDataSource1.Rows.Add();
                row["CODE"] = "58";
                row["LIBELLE"] = "Comptes 58 (nb écritures lettrées / solde mensuel Db) ";
                bd.Cmd.CommandText = " select pc_poste,pc_intitule from plan_comptable where pc_poste>=58000000 " +
                    " and pc_poste<59000000 " +
                    "  and (pc_actif is null or pc_actif<>'N') " + filt_droits_util + " order by pc_poste asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtpost = new DataTable();
                bd.DataAdapter.Fill(dtpost);
                foreach (DataRow rowtt in dtpost.Rows)
                {
                    string lib = rowtt["pc_poste"].ToString() + " : " + rowtt["pc_intitule"].ToString();
                    row = ultraDataSource1.Rows.Add();
                    row["CODE"] = "";
                    row["LIBELLE"] = lib;

                    DateTime fin_solde = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
                    bd.AjouterParam("@poste", rowtt["pc_poste"]);
                    bd.AjouterParam("@fin", fin_solde);
                    bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                        " where ec_poste=@poste" +
                        " and ec_date_ecr<@fin" +
                        " and ec_exo_cpt is null " +
                        " and " +
                        " (ec_lt is null or (ec_lt<>'J' and ec_lt<>'X'))";
                    dttt = new DataTable();
                    bd.DataAdapter.Fill(dttt);
                    string sold = "";
                    if (dttt.Rows.Count > 0)
                    {
                        sold = dttt.Rows[0]["sold"].ToString().Trim();
                    }
                    if (sold.Trim().Length == 0 || (sold.Trim().Length > 0 && Convert.ToDecimal(sold) == 0))
                    {
                        ultraDataSource1.Rows.Remove(row);
                        continue;
                    }
                    row["LIBELLE"] = lib + Environment.NewLine + "Solde au " + fin_solde.AddDays(-1).ToShortDateString() + " : " + sold + " Db";
                    UltraGridRow grid_row = ultraGrid.Rows[ultraGrid.Rows.Count - 1];

                    for (d = date_fin_t; d >= date_deb; d = d.AddMonths(-1))
                    {
                        string nbr_lig = "nb_" + d.ToShortDateString();
                        DateTime fin_mois = d.AddMonths(1);
                        bd.AjouterParam("@deb", d);
                        bd.AjouterParam("@fin", fin_mois);
                        bd.AjouterParam("@poste", rowtt["pc_poste"]);
                        bd.Cmd.CommandText = "select count(1) as nb from ecriture_comptable " +
                            " where ec_poste=@poste and " +
                         "   ec_lettrage IS NOT null and ec_lettrage<>'' and ec_lettrage<>' '  and ec_lettrage<>'  '" +
                            " and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                            " ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);
                        string nbre = "";
                        if (dttt.Rows.Count > 0)
                        {
                            nbre = dttt.Rows[0]["nb"].ToString().Trim();
                        }

                        sold = "";
                        bd.Cmd.CommandText = "select sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) as sold from ecriture_comptable " +
                            " where ec_poste=@poste" +
                            " and ec_date_ecr>=@deb" +
                            " and ec_date_ecr<@fin " +
                            " and ec_lt is null ";
                        dttt = new DataTable();
                        bd.DataAdapter.Fill(dttt);

                        if (dttt.Rows.Count > 0)
                        {
                            sold = dttt.Rows[0]["sold"].ToString().Trim();
                        }
                        if (sold.Trim().Length != 0)
                        {
                            row[nbr_lig] = nbre + Environment.NewLine + sold + " Db";

                            if ((nbre != "" && Convert.ToInt32(nbre) == 0) && (d != DateTime.Today.AddDays(-DateTime.Today.Day + 1)))
                                CouleurProbleme(grid_row.Cells[nbr_lig]);
                        }
                        grid_row.Height = row_height_double;
                    }

                }

                // Styling runs after all the data is in, so it reaches the month columns created
                // for this period. Every column becomes multiline, so two-line cells and labels
                // show both lines.
                foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    col.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
                    col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                    if (col.Key.StartsWith("nb_"))
                    {
                        col.Width = 160;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        // The caption removes "nb_01/" from the key. With a dd/MM/yyyy short date,
                        // "nb_01/03/yyyy" becomes "03/yyyy". With another date format the text is
                        // not found and the whole key stays as the caption.
                        col.Header.Caption = col.Key.Replace("nb_01/", "");

                    }
                }
                // Rows with a non-empty CODE are the section headers added above; they get a
                // silver background and double height. Count rows and account rows have an empty
                // CODE.
                foreach (UltraGridRow grid_row in ultraGrid.Rows)
                {
                    if (grid_row.Cells["CODE"].Text.Trim() != "")
                    {
                        grid_row.Appearance.BackColor = Color.Silver;
                        grid_row.Height = row_height_double;
                    }
                }


                return true;
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
                // The grid keeps what was built before the failure.
                return false;
            }
        }

        /// <summary>
        /// Prints the grid through the print dialog. Nothing happens when the grid has no rows.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count == 0) return;
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The header shows the form title in the center, the print date on the right, and
                // the company's current name with its legal name on the left. The side texts start
                // two lines lower because of the leading line breaks.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;

                // Printing happens only when the dialog returns OK, using the printer chosen there
                // for the document assigned above.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user. Slashes in the form title are
        /// replaced because a file name cannot contain them, so the default name is the title plus
        /// ".xlsx".
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula export is turned off before each export. Row heights are set during
                    // the export by the RowExporting handler.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }

            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        /// <summary>
        /// Form-level shortcuts: KeyPreview is on in the designer part, so the form sees keys
        /// before the focused control. Ctrl+P prints and Ctrl+X exports, matching the toolbar
        /// labels.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }

                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }


        /// <summary>
        /// Toolbar print button; same path as Ctrl+P.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        /// <summary>
        /// Toolbar export button; same path as Ctrl+X.
        /// </summary>
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }



        /// <summary>
        /// Shared by both date editors: Return is turned into Tab, so focus moves to the next
        /// control in tab order, from the start date (TabIndex 3) to the end date (TabIndex 4).
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            {
                RecupErreur.ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Class_societe._version);
            }
        }

        /// <summary>
        /// Runs once when the form loads, so the filter and the default period are in place before
        /// the first Charger.
        /// </summary>
        private void Form_model_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Shared by both date editors: the whole value is selected on entry, so typing replaces
        /// it. Any exception is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reloads with the dates now in the editors. The rights filter built in Raz is reused, not
        /// rebuilt.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Sets each worksheet row's height to the grid row height times 14, so a double-height row
        /// of 45 becomes 630. Exceptions are ignored, and a row that cannot be resized keeps its
        /// default height.
        /// </summary>
        private void ultraGridExcelExporter1_RowExporting(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.RowExportingEventArgs e)
        {
            try
            {
                e.CurrentWorksheet.Rows[e.CurrentRowIndex].Height = e.GridRow.Height*14;
            }
            catch (Exception)
            {
            }
        }

        private void ultraGridExcelExporter1_RowExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.RowExportedEventArgs e)
        {
        }



    }
}
