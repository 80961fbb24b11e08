/*
 * Compares a chosen date range, till by till, with the same weekdays one year earlier: fuel
 * volumes per product, shop and total turnover, ticket counts split into fuel-only, shop-only and
 * mixed, and average ticket values. On load, raz puts the start date on the first day of the
 * current month. The OK button calls charger, which fills one in-memory DataTable per query and
 * period. It then walks the current tills in cais_id order, pairs each with a till from a year
 * before, writes one grid row per till and keeps running sums for a final TOTAUX row. Imprimer and
 * Excel print or export the grid, from the toolbar or from Ctrl+P and Ctrl+X. Every handler sends
 * exceptions to ClassErreur.Erreur with the company name and Program.maj.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.STATS.carburants
{
    public partial class Form_evo_journalier_n_1_2 : Form
    {
        /// <summary>
        /// The form starts empty; no data is read until the OK button runs charger.
        /// </summary>
        public Form_evo_journalier_n_1_2()
        {
            // Builds the grid layout, the data source columns, the two date editors and the
            // toolbar, and wires the Load, KeyDown and Click handlers used below.
            InitializeComponent();
        }

        /// <summary>
        /// Resets the period choice: moves the start date to the first day of the current month and
        /// puts the cursor there, so the user can type over it. The end date keeps whatever value
        /// it already holds.
        /// </summary>
        private void raz()
        {
            try
            {
                // Going back Day - 1 days from today always lands on the 1st. For example, on the
                // 17th the code adds -16 days, which gives the 1st of the same month.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day + 1);

                // Focus goes to the start editor, and SelectAll makes the first keystroke replace
                // the whole date instead of inserting into it.
                ActiveControl = deb_ultraDateTimeEditor2;
                deb_ultraDateTimeEditor2.SelectAll();
            }
            catch (Exception ex)
            {
                // A failure here only leaves the dates as they were; the form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Loads both periods and builds the grid. Every query runs first, with the same four
        /// parameters, into separate DataTables. The per-till loop then reads those tables only
        /// through DataTable.Select. Current-period figures come from tables named ...N and earlier
        /// ones from ...N1. A till with no matching row in a table simply gets 0 or an empty cell
        /// for that figure.
        /// </summary>
        private void charger()
        {
            // A single ClassBD object serves every query below. Its parameters are added once, and
            // each later query only replaces CommandText, so @deb, @fin, @deb2 and @fin2 stay
            // bound for all of them.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 120);
            // Every progression cell whose value is below zero gets this background colour, in the
            // daily rows and in the TOTAUX row alike.
            System.Drawing.Color c = System.Drawing.Color.IndianRed;
            try
            {
                // Clears the rows of an earlier load so that pressing OK again replaces the grid
                // instead of appending to it. The false argument keeps the grid from asking for
                // confirmation on each row.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }

                // Both bounds are truncated to midnight, and the end is pushed one day later and
                // compared with a strict less-than, so the whole end day counts. For example, an
                // end date of 10 August gives cais_fin < 11 August 00:00.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", (fin_ultraDateTimeEditor1.DateTime.Date).AddDays(1));

                // The earlier window is the same range one year back, widened by two days at each
                // end so that the weekday-matched dates found in the loop (shifted forward by one
                // or two days) still fall inside it. For example, 1 to 31 August 2016 gives 30
                // July 2015 up to, but not including, 3 September 2015.
                DateTime d2 = (deb_ultraDateTimeEditor2.DateTime.Date).AddYears(-1).AddDays(-2);
                DateTime f2 = (((fin_ultraDateTimeEditor1.DateTime.Date).AddDays(1)).AddYears(-1)).AddDays(2);

                bd.AjouterParam("@deb2", d2);
                bd.AjouterParam("@fin2", f2);

                // Current-period tills in cais_id order; the grid rows follow this order, and each
                // till's cais_fin date becomes its row date.
                bd.Cmd.CommandText = "select * from caisse " +
                                        "where cais_fin>=@deb " +
                                            "and cais_fin<@fin " +
                                        "order by cais_id asc";
                // The adapter is re-pointed at the shared command before every Fill, which runs
                // whatever CommandText holds at that moment.
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                // The earlier-period tills are only used as a lookup table: the loop finds in it
                // the till whose cais_fin falls on the matched date.
                bd.Cmd.CommandText = "select * from caisse " +
                                       "where cais_fin>=@deb2 " +
                                          "and cais_fin<@fin2 " +
                                       "order by cais_id asc";
                // Same period and shape as dt, one row per till, but for the earlier window.
                System.Data.DataTable dtCaissesN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtCaissesN1);



                // Quantity sold per article and till, for articles of type 'C' only. Every sales
                // query in this method keeps only lines whose v_imput is null or below 60000000,
                // so all figures use the same set of lines.
                bd.Cmd.CommandText = "select art_id,art_libelle,v_caisse, case when sum(v_qte) is null then 0 else sum(v_qte) end as qte " +
                                        "from vente " +
                                        " join article on v_art=art_id and art_type='C' " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb " +
                                           "and cais_fin<@fin " +
                                           " and (v_imput is null or v_imput<60000000) " +
                                        " group by art_id,art_libelle,v_caisse";
                // Read in the loop by exact art_libelle plus v_caisse.
                System.Data.DataTable dtQteCarbN = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtQteCarbN);


                // Same quantity query as the one above, but for the earlier window.
                bd.Cmd.CommandText = "select art_id,art_libelle,v_caisse, case when sum(v_qte) is null then 0 else sum(v_qte) end as qte " +
                                        "from vente " +
                                        " join article on v_art=art_id and art_type='C' " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb2 " +
                                           "and cais_fin<@fin2 " +
                                           " and (v_imput is null or v_imput<60000000) " +
                                        " group by art_id,art_libelle,v_caisse";
                System.Data.DataTable dtQteCarbN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtQteCarbN1);

                // HT turnover per till, with every non-'C' article type relabelled '1'. Because
                // the grouping is still on art_type, a till can get several '1' rows, one per
                // original type; the loop adds them all into the shop figure.
                bd.Cmd.CommandText = "select case when art_type='C' then 'C' else '1' end as type , v_caisse, " +
                                            " case when sum(v_ht) is null then 0 else sum(v_ht) end as ht " +
                                        "from vente " +
                                        " join article on v_art=art_id " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb " +
                                            "and cais_fin<@fin " +
                                            " and (v_imput is null or v_imput<60000000) " +
                                        " group by  art_type, v_caisse";
                // One or more rows per till: a 'C' row and/or '1' rows.
                System.Data.DataTable dtHtTypeN = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtHtTypeN);



                // Same HT query as the one above, but for the earlier window.
                bd.Cmd.CommandText = "select case when art_type='C' then 'C' else '1' end as type , v_caisse, " +
                                            " case when sum(v_ht) is null then 0 else sum(v_ht) end as ht " +
                                        "from vente " +
                                        " join article on v_art=art_id " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb2 " +
                                            "and cais_fin<@fin2 " +
                                            " and (v_imput is null or v_imput<60000000) " +
                                        " group by  art_type,v_caisse";
                // Read the same way as dtHtTypeN, but with the earlier till id.
                System.Data.DataTable dtHtTypeN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtHtTypeN1);


                // A ticket is counted as a distinct v_date within a till, so this gives the total
                // number of tickets per till.
                bd.Cmd.CommandText = "select  v_caisse, " +
                                            " count (distinct v_date) as qte   " +
                                        "from vente " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb " +
                                            "and cais_fin<@fin " +
                                            " and (v_imput is null or v_imput<60000000) " +
                                        " group by  v_caisse";
                // Starting point for the three-way ticket split done in the loop.
                System.Data.DataTable dtNbTicketsN = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtNbTicketsN);

                // Tickets with at least one 'C' line; the loop subtracts this count from the total
                // to get the shop-only tickets.
                bd.Cmd.CommandText = "select  v_caisse, " +
                                            " count (distinct v_date) as qte   " +
                                        "from vente " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb " +
                                            "and cais_fin<@fin " +
                                        " join  article on art_type='C' " +
                                        " and art_id=v_art " +
                                         " and (v_imput is null or v_imput<60000000) " +
                                        " group by  v_caisse";
                // Tickets with at least one 'C' line, one row per till.
                System.Data.DataTable dtNbTicketsCarbN = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtNbTicketsCarbN);

                // Tickets with at least one non-'C' line; the loop subtracts this count from the
                // total to get the fuel-only tickets.
                bd.Cmd.CommandText = "select  v_caisse, " +
                                          " count (distinct v_date) as qte   " +
                                      "from vente " +
                                      " join caisse on cais_id=v_caisse and cais_fin>=@deb " +
                                          "and cais_fin<@fin " +
                                      " join  article on art_type<>'C' " +
                                      " and art_id=v_art " +
                                      " and (v_imput is null or v_imput<60000000) " +
                                     " group by  v_caisse";
                // Tickets with at least one non-'C' line, one row per till.
                System.Data.DataTable dtNbTicketsBoutN = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtNbTicketsBoutN);


                // The same three ticket counts for the earlier window, starting with the total per
                // till.
                bd.Cmd.CommandText = "select  v_caisse, " +
                                           " count (distinct v_date) as qte   " +
                                       "from vente " +
                                       " join caisse on cais_id=v_caisse and cais_fin>=@deb2 " +
                                           "and cais_fin<@fin2 " +
                                       " and (v_imput is null or v_imput<60000000) " +
                                      " group by  v_caisse";
                // Total tickets per till for the earlier window.
                System.Data.DataTable dtNbTicketsN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtNbTicketsN1);

                // Earlier-window tickets with at least one 'C' line.
                bd.Cmd.CommandText = "select  v_caisse, " +
                                            " count (distinct v_date) as qte   " +
                                        "from vente " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb2 " +
                                            "and cais_fin<@fin2 " +
                                        " join  article on art_type='C' " +
                                        " and art_id=v_art " +
                                        " and (v_imput is null or v_imput<60000000) " +
                                        " group by  v_caisse";
                // Later subtracted from the earlier total to get the earlier shop-only count.
                System.Data.DataTable dtNbTicketsCarbN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtNbTicketsCarbN1);

                // Earlier-window tickets with at least one non-'C' line.
                bd.Cmd.CommandText = "select  v_caisse, " +
                                          " count (distinct v_date) as qte   " +
                                      "from vente " +
                                      " join caisse on cais_id=v_caisse and cais_fin>=@deb2 " +
                                          "and cais_fin<@fin2 " +
                                      " join  article on art_type<>'C' " +
                                      " and art_id=v_art " +
                                      " and (v_imput is null or v_imput<60000000) " +
                                     " group by  v_caisse";
                // Later subtracted from the earlier total to get the earlier fuel-only count.
                System.Data.DataTable dtNbTicketsBoutN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtNbTicketsBoutN1);


                // Amount including tax (v_ht+v_tva) of 'C' lines whose v_date is not returned by
                // the subquery on non-'C' articles of the same till. This amount is the numerator
                // of the fuel-only average ticket.
                bd.Cmd.CommandText = "select  v_caisse," +
                                                  "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as mt   " +
                                              "from vente as V1 " +
                                              " join article on art_type='C' and v_art=art_id " +
                                              " join caisse on cais_id=v_caisse and cais_fin>=@deb " +
                                                  "and cais_fin<@fin " +
                                                  " and (v_imput is null or v_imput<60000000) " +
                                              " and v_date not in " +
                                                      "(select v2.v_date from vente as V2 " +
                                                      "join article as a2 on  v2.v_caisse=v1.v_caisse and a2.art_id=v_art and a2.art_type<>'C'  " +
                                                      ")" +
                                              " group by  v_caisse";
                // Current-period amounts for the fuel-only average ticket, one row per till.
                System.Data.DataTable dtMtCarbSeulN = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtMtCarbSeulN);


                // The mirror query: amount including tax of non-'C' lines whose v_date is not
                // returned by the subquery on 'C' articles. It is the numerator of the shop-only
                // average ticket.
                bd.Cmd.CommandText = "select  v_caisse, " +
                                            "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as mt   " +
                                        "from vente as V1 " +
                                        " join article on art_type<>'C'  and v_art=art_id " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb " +
                                            "and cais_fin<@fin " +
                                            " and (v_imput is null or v_imput<60000000) " +
                                        " and v_date not in " +
                                                "(select v2.v_date from vente as V2 " +
                                                "join article as a2 on  v2.v_caisse=v1.v_caisse and a2.art_id=v_art and a2.art_type='C'  " +
                                                ")" +
                                        " group by  v_caisse";

                // Current-period amounts for the shop-only average ticket, one row per till.
                System.Data.DataTable dtMtBoutSeulN = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtMtBoutSeulN);


                // Amount of every line of the till; the loop subtracts the two amounts above from
                // it to get the mixed-ticket amount.
                bd.Cmd.CommandText = "select  v_caisse," +
                                                 "case when sum(v_ht) is null then 0 else sum(v_ht+v_tva) end as mt  " +
                                              " from vente as V1 " +
                                              " join caisse on cais_id=v_caisse and cais_fin>=@deb " +
                                "and cais_fin<@fin " +
                                " and (v_imput is null or v_imput<60000000) " +
                                              " group by  v_caisse";                                                

                // Current-period till totals used to derive the mixed amount.
                System.Data.DataTable dtMtTotalN = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtMtTotalN);


                // Earlier-window version of the fuel-only amount query.
                bd.Cmd.CommandText = "select  v_caisse," +
                                                  "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as mt   " +
                                              "from vente as V1 " +
                                              " join article on art_type='C' and v_art=art_id " +
                                              " join caisse on cais_id=v_caisse and cais_fin>=@deb2 " +
                                                  "and cais_fin<@fin2 " +
                                                  " and (v_imput is null or v_imput<60000000) " +
                                              " and v_date not in " +
                                                      "(select v2.v_date from vente as V2 " +
                                                      "join article as a2 on  v2.v_caisse=v1.v_caisse and a2.art_id=v_art and a2.art_type<>'C'  " +
                                                      ")" +
                                              " group by  v_caisse";
                // Earlier-window amounts for the fuel-only average ticket.
                System.Data.DataTable dtMtCarbSeulN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtMtCarbSeulN1);


                // Earlier-window version of the shop-only amount query.
                bd.Cmd.CommandText = "select  v_caisse, " +
                                            "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as mt   " +
                                        "from vente as V1 " +
                                        " join article on art_type<>'C'  and v_art=art_id " +
                                        " join caisse on cais_id=v_caisse and cais_fin>=@deb2 " +
                                            "and cais_fin<@fin2 " +
                                            " and (v_imput is null or v_imput<60000000) " +
                                        " and v_date not in " +
                                                "(select v2.v_date from vente as V2 " +
                                                "join article as a2 on  v2.v_caisse=v1.v_caisse and a2.art_id=v_art and a2.art_type='C'  " +
                                                ")" +
                                        " group by  v_caisse";

                // Earlier-window amounts for the shop-only average ticket.
                System.Data.DataTable dtMtBoutSeulN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtMtBoutSeulN1);


                // Earlier-window version of the till total query.
                bd.Cmd.CommandText = "select  v_caisse," +
                                                 "case when sum(v_ht) is null then 0 else sum(v_ht+v_tva) end as mt  " +
                                              " from vente as V1 " +
                                              " join caisse on cais_id=v_caisse and cais_fin>=@deb2 " +
                                " and cais_fin<@fin2 " +
                                " and (v_imput is null or v_imput<60000000) " +
                                              " group by  v_caisse";

                // Earlier-window till totals used to derive the earlier mixed amount.
                System.Data.DataTable dtMtTotalN1 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtMtTotalN1);


                // Running totals for the TOTAUX row. These three hold the current whole-unit
                // quantities of the three fuels, and the next three hold the earlier ones.
                int dcgo = 0;
                int dcsp = 0;
                int dcgnr = 0;
                int ddgo = 0;
                int ddsp = 0;
                int ddgnr = 0;

                // Current shop and total HT, kept unrounded; rounding happens only when the TOTAUX
                // cells are written.
                decimal dctotbout = 0;
                decimal dctotgc = 0;
                // Earlier shop and total HT; a day with no matched earlier till adds 0.
                decimal dttotbout = 0;
                decimal dttotgc = 0;

                // Current ticket counts: fuel-only, shop-only, mixed and total.
                int dcgcc = 0;
                int dcgcbout = 0;
                int dcgcm = 0;
                int dcgctot = 0;

                // Earlier ticket counts, in the same order as the current ones.
                int dtgcc = 0;
                int dtgcbout = 0;
                int dtgcm = 0;
                int dtgctot = 0;

                // Current amounts behind the shop, fuel and mixed average tickets; the TOTAUX
                // averages divide these by the matching count totals.
                decimal totbttik = 0;
                decimal totgctik = 0;
                decimal totmixtik = 0;

                // Earlier amounts behind the fuel, shop and mixed average tickets.
                decimal dtgcttik = 0;
                decimal dtgcbtik = 0;
                decimal dtgcmtik = 0;

                // One grid row per current till. A period with no tills still gets the TOTAUX row,
                // with zero counts and empty progressions.
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    // AddNew appends a row to the grid's single band. Cells such as caisse,
                    // caisse_1, jour, jour-1, date_1 and pour_ca_total come from columns defined
                    // only in the grid layout, not in the data source.
                    Infragistics.Win.UltraWinGrid.UltraGridRow rnew = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // The row date is the till's cais_fin; any time part is dropped by the
                    // short-date text below.
                    DateTime d = Convert.ToDateTime(r["cais_fin"]);
                    // Goes back one year and then forward one day, which usually lands on the same
                    // weekday. For example, Monday 10 August 2015 gives 10 August 2014, a Sunday,
                    // plus one day is Monday 11 August 2014.
                    DateTime nd = (d.AddYears(-1)).AddDays(1);
                    rnew.Cells["caisse"].Value = Convert.ToInt32(r["cais_id"]);
                    // Stored as text in the current culture's short-date format, so the cell holds
                    // a display value, not a DateTime.
                    rnew.Cells["date"].Value = d.ToShortDateString();

                    // When a 29 February lies between the two dates, one extra day is not enough.
                    // For example, Monday 7 March 2016 gives Sunday 8 March 2015, so one more day
                    // is added to reach Monday 9 March 2015.
                    DayOfWeek dow = d.DayOfWeek;
                    if (dow != nd.DayOfWeek) nd = nd.AddDays(1);
                    // Turns the weekday into the French label shown in the JOUR column. Each test
                    // is independent, and exactly one of them matches.
                    string jour = "";
                    if (dow == DayOfWeek.Monday) jour = "LUNDI";
                    if (dow == DayOfWeek.Tuesday) jour = "MARDI";
                    if (dow == DayOfWeek.Wednesday) jour = "MERCREDI";
                    if (dow == DayOfWeek.Thursday) jour = "JEUDI";
                    if (dow == DayOfWeek.Friday) jour = "VENDREDI";
                    if (dow == DayOfWeek.Saturday) jour = "SAMEDI";
                    if (dow == DayOfWeek.Sunday) jour = "DIMANCHE";
                    rnew.Cells["jour"].Value = jour;
                    // The hidden JOUR-1 column receives the DayOfWeek value of the matched earlier
                    // date.
                    rnew.Cells["jour-1"].Value = nd.DayOfWeek;

                    // Picks out the earlier tills whose cais_fin falls on the matched date, by
                    // building the two day bounds from short-date strings. If several tills close
                    // that day, the first one returned is used.
                    string filter = "cais_fin>='" + nd.ToShortDateString() + "' and cais_fin<'" + (nd.AddDays(1)).ToShortDateString() + "'";
                    if (dtCaissesN1.Select(filter).Length != 0)
                    {
                        // The earlier till id and date are stored on the row; every N-1 lookup
                        // further down reads the id back from this cell's text.
                        rnew.Cells["caisse_1"].Value = dtCaissesN1.Select(filter)[0]["cais_id"];
                        rnew.Cells["date_1"].Value = nd.ToShortDateString();
                    }
                    else
                    {
                        // One message box is shown per day with no earlier till. The row keeps
                        // empty N-1 cells, and the later checks on the caisse_1 text skip its
                        // earlier figures.
                        System.Windows.Forms.MessageBox.Show("caisse du " + nd.ToLongDateString()+" non trouvée");
                    }
                    // carburants

                    //NOUVELLE CAISSE

                    int new_qte_go = 0;
                    // Matches the exact article label on this till; only the first matching row is
                    // read.
                    string filterart = "art_libelle='GAZOLE' and v_caisse=" + r["cais_id"].ToString();
                    if (dtQteCarbN.Select(filterart).Length != 0)
                    {
                        // Quantities are rounded to whole units, with halves rounded away from
                        // zero. For example, 1234.5 gives 1235 and 1234.49 gives 1234.
                        new_qte_go = (int)Math.Round(Convert.ToDecimal(dtQteCarbN.Select(filterart)[0]["qte"].ToString()), 0, MidpointRounding.AwayFromZero);
                    }
                    // A till with no gazole line shows 0 rather than an empty cell.
                    rnew.Cells["qte_go"].Value = new_qte_go;

                    int new_qte_sp = 0;
                     // Same lookup for the second fuel label, reusing filterart.
                     filterart = "art_libelle='SANS PLOMB' and v_caisse=" + r["cais_id"].ToString();
                    if (dtQteCarbN.Select(filterart).Length != 0)
                    {
                        new_qte_sp = (int)Math.Round(Convert.ToDecimal(dtQteCarbN.Select(filterart)[0]["qte"].ToString()), 0, MidpointRounding.AwayFromZero);
                    }
                    // A till with no sans plomb line shows 0.
                    rnew.Cells["qte_sp"].Value = new_qte_sp;


                    int new_qte_gnr = 0;
                    // Either of the two labels counts. If a till has rows under both, only the
                    // first one returned is used.
                    filterart = "(art_libelle='GNR' or art_libelle='GAZOLE NON ROUTIER') and v_caisse=" + r["cais_id"].ToString();
                    if (dtQteCarbN.Select(filterart).Length != 0)
                    {
                        new_qte_gnr = (int)Math.Round(Convert.ToDecimal(dtQteCarbN.Select(filterart)[0]["qte"].ToString()), 0, MidpointRounding.AwayFromZero);
                    }
                    rnew.Cells["qte_gnr"].Value = new_qte_gnr;

                    // The fuel total is the sum of the three already-rounded quantities, so it can
                    // differ by a unit from rounding the raw sum.
                    rnew.Cells["qte_carb"].Value = new_qte_gnr + new_qte_go + new_qte_sp;
                    // Current-period quantities are added for every till, whether or not an
                    // earlier till was found.
                    dcgnr += new_qte_gnr;
                    dcgo += new_qte_go;
                    dcsp += new_qte_sp;

                    //ANCIENNE CAISSE

                    if (rnew.Cells["caisse_1"].Text.Trim() != "")
                    {
                        // This block runs only when an earlier till was stored in caisse_1; its
                        // quantities are looked up by that id in the earlier-period table.
                        int old_qte_go = 0;
                         filterart = "art_libelle='GAZOLE' and v_caisse=" + rnew.Cells["caisse_1"].Text.Trim();
                        if (dtQteCarbN1.Select(filterart).Length != 0)
                        {
                            old_qte_go = (int)Math.Round(Convert.ToDecimal(dtQteCarbN1.Select(filterart)[0]["qte"].ToString()), 0, MidpointRounding.AwayFromZero);
                        }
                        // The earlier gazole quantity shows 0 when the earlier till has no such
                        // line.
                        rnew.Cells["qte_n_1_go"].Value = old_qte_go;


                        int old_qte_sp = 0;
                         // Same lookup for sans plomb on the earlier till.
                         filterart = "art_libelle='SANS PLOMB' and v_caisse=" + rnew.Cells["caisse_1"].Text.Trim();
                        if (dtQteCarbN1.Select(filterart).Length != 0)
                        {
                            old_qte_sp = (int)Math.Round(Convert.ToDecimal(dtQteCarbN1.Select(filterart)[0]["qte"].ToString()), 0, MidpointRounding.AwayFromZero);
                        }
                        // The earlier sans plomb quantity shows 0 when there is no matching line.
                        rnew.Cells["qte_n_1_sp"].Value = old_qte_sp;


                        int old_qte_gnr = 0;
                        // Same two-label match as for the current till.
                        filterart = "(art_libelle='GNR' or art_libelle='GAZOLE NON ROUTIER') and v_caisse=" + rnew.Cells["caisse_1"].Text.Trim();

                        if (dtQteCarbN1.Select(filterart).Length != 0)
                        {
                            old_qte_gnr = (int)Math.Round(Convert.ToDecimal(dtQteCarbN1.Select(filterart)[0]["qte"].ToString()), 0, MidpointRounding.AwayFromZero);
                        }
                        // The earlier GNR quantity shows 0 when neither label is found.
                        rnew.Cells["qte_n_1_gnr"].Value = old_qte_gnr;

                        // Earlier fuel total, built from the three rounded quantities as for the
                        // current till.
                        rnew.Cells["qte_n_1_carb"].Value = old_qte_gnr + old_qte_go + old_qte_sp;

                        // progression 
                        if (old_qte_go != 0)
                        {
                            // Progression is (new - old) × 100 / old, rounded to 2 decimals. For
                            // example, 1200 against 1000 gives 20.00, and 900 against 1000 gives
                            // -10.00, which turns the cell red. When old is 0 the cell stays
                            // empty, which avoids a division by zero.
                            rnew.Cells["pourc_go"].Value = Math.Round(((decimal)(new_qte_go) - (decimal)(old_qte_go)) * 100 / (decimal)old_qte_go, 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_go"].Value) < 0)
                                rnew.Cells["pourc_go"].Appearance.BackColor =c ;
                        }

                        if (old_qte_sp != 0)
                        {
                            // Same progression formula for sans plomb, skipped when the earlier
                            // quantity is 0.
                            rnew.Cells["pourc_sp"].Value = Math.Round(((decimal)(new_qte_sp) - (decimal)(old_qte_sp)) * 100 / (decimal)old_qte_sp, 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_sp"].Value) < 0)
                                rnew.Cells["pourc_sp"].Appearance.BackColor = c;
                        }

                        if (old_qte_gnr != 0)
                        {
                            // Same progression formula for GNR, skipped when the earlier quantity
                            // is 0.
                            rnew.Cells["pourc_gnr"].Value = Math.Round(((decimal)(new_qte_gnr) - (decimal)(old_qte_gnr)) * 100 / (decimal)old_qte_gnr, 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_gnr"].Value) < 0)
                                rnew.Cells["pourc_gnr"].Appearance.BackColor = c;
                        }

                        if (old_qte_gnr + old_qte_go + old_qte_sp != 0)
                        {
                            // The fuel-total progression uses the summed quantities, so it is
                            // weighted by volume rather than being an average of the three
                            // percentages.
                            rnew.Cells["pourc_carb"].Value = Math.Round(((decimal)(new_qte_gnr + new_qte_go + new_qte_sp) - (decimal)(old_qte_gnr + old_qte_go + old_qte_sp)) * 100 / (decimal)(old_qte_gnr + old_qte_go + old_qte_sp), 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_carb"].Value) < 0)
                                rnew.Cells["pourc_carb"].Appearance.BackColor = c;
                        }
                        // Earlier quantities reach the TOTAUX row only for days where an earlier
                        // till was found.
                        ddsp += old_qte_sp;
                        ddgo += old_qte_go;
                        ddgnr += old_qte_gnr;

                    }

                    // CA
                    decimal ca_bout = 0;
                    decimal ca_tot = 0;
                    // Adds every HT row of the till into the total, and the rows tagged '1' into
                    // the shop figure. For example, a 'C' row of 3000 plus non-'C' rows of 400 and
                    // 100 gives ca_tot 3500 and ca_bout 500.
                    foreach (System.Data.DataRow rc in dtHtTypeN.Select("v_caisse=" + rnew.Cells["caisse"].Text))
                    {
                        ca_tot += Convert.ToDecimal(rc["ht"]);
                        if (rc["type"].ToString() == "1")
                            ca_bout += Convert.ToDecimal(rc["ht"]);
                    }
                    // Displayed turnover is rounded to whole units, while the running totals keep
                    // the unrounded values.
                    rnew.Cells["ca_bout"].Value = (int)Math.Round(ca_bout, 0, MidpointRounding.AwayFromZero);
                    rnew.Cells["ca_tot"].Value = (int)Math.Round(ca_tot, 0, MidpointRounding.AwayFromZero);
                    // Current turnover is accumulated for every till.
                    dctotgc += ca_tot;
                    dctotbout += ca_bout;

                    // These stay 0 when no earlier till exists, which also suppresses both
                    // percentages below.
                    decimal old_ca_bout = 0;
                    decimal old_ca_tot = 0;
                    if (rnew.Cells["caisse_1"].Text.Trim().Length > 0)
                    {
                        // Same summing as for the current till, over the earlier table and the
                        // earlier till id.
                        foreach (System.Data.DataRow rco in dtHtTypeN1.Select("v_caisse=" + rnew.Cells["caisse_1"].Text))
                        {
                            old_ca_tot += Convert.ToDecimal(rco["ht"]);
                            if (rco["type"].ToString() == "1")
                                old_ca_bout += Convert.ToDecimal(rco["ht"]);
                        }
                        // Earlier turnover is shown in whole units, like the current one.
                        rnew.Cells["ca_n_1_bout"].Value = (int)Math.Round(old_ca_bout, 0, MidpointRounding.AwayFromZero);
                        rnew.Cells["ca_n_1_tot"].Value = (int)Math.Round(old_ca_tot, 0, MidpointRounding.AwayFromZero);
                    }

                    if (old_ca_bout != 0)
                    {
                        // Shop progression in percent, using unrounded values. For example, 550
                        // against 500 gives 10.00.
                        rnew.Cells["pourc_bout"].Value = Math.Round((ca_bout - old_ca_bout) * 100 / old_ca_bout, 2, MidpointRounding.AwayFromZero);
                        if (Convert.ToDecimal(rnew.Cells["pourc_bout"].Value) < 0)
                            rnew.Cells["pourc_bout"].Appearance.BackColor = c;
                    }

                    if (old_ca_tot != 0)
                    {
                        // Total turnover progression fills the pour_ca_total cell, a layout-only
                        // column that sits in the CA TOTAL group.
                        rnew.Cells["pour_ca_total"].Value = Math.Round((ca_tot - old_ca_tot) * 100 / old_ca_tot, 2, MidpointRounding.AwayFromZero);
                        if (Convert.ToDecimal(rnew.Cells["pour_ca_total"].Value) < 0)
                            rnew.Cells["pour_ca_total"].Appearance.BackColor = c;
                    }
                    // Adds 0 on days without an earlier till, so the earlier totals cover only the
                    // matched days.
                    dttotgc += old_ca_tot;
                    dttotbout += old_ca_bout;

                    // TRANSACTIONS

                    string filterc = "v_caisse=" + r["cais_id"].ToString();
                    // filterc first targets the current till. The four counts start at 0 for a
                    // till without sales lines.
                    int nbgcc = 0;
                    int nbgcbout = 0;
                    int nbgcm = 0;
                    int nbgctot = 0;

                    if (dtNbTicketsN.Select(filterc).Length != 0) // compte gc de TICKET
                    {
                        // All three category counts start from the till's total ticket count and
                        // are then reduced by the counts of the other categories.
                        nbgcc = Convert.ToInt32(dtNbTicketsN.Select(filterc)[0]["qte"]);
                        nbgctot = nbgcc;
                        nbgcbout = nbgcc;
                        nbgcm = nbgcc;
                    }
                    if (dtNbTicketsCarbN.Select(filterc).Length != 0)  // compte gc de TICKET BOUTIQUE 
                    {
                        // The count subtracted here comes from dtNbTicketsCarbN, which counts
                        // tickets holding at least one fuel line. What remains are the tickets
                        // with no fuel at all, which are the shop-only tickets.
                        nbgcbout -= Convert.ToInt32(dtNbTicketsCarbN.Select(filterc)[0]["qte"]);
                    }
                    if (dtNbTicketsBoutN.Select(filterc).Length != 0)  // compte gc de TICKET CARBU
                    {
                        // The count subtracted here comes from dtNbTicketsBoutN, which counts
                        // tickets holding at least one non-fuel line. What remains are the
                        // fuel-only tickets.
                        nbgcc -= Convert.ToInt32(dtNbTicketsBoutN.Select(filterc)[0]["qte"]);
                    }

                    // Mixed tickets are those left after removing fuel-only and shop-only ones.
                    // For example, 100 tickets, 70 with fuel and 45 with shop lines give 30
                    // shop-only, 55 fuel-only and 100 - 55 - 30 = 15 mixed, which equals 70 + 45 -
                    // 100.
                    nbgcm = nbgcm - nbgcc - nbgcbout;

                    

                    // Current ticket counts are written to the row as soon as they are known.
                    rnew.Cells["gc"].Value = nbgctot;
                    rnew.Cells["gc_bout"].Value = nbgcbout;
                    rnew.Cells["gc_mixte"].Value = nbgcm;
                    rnew.Cells["gc_carb"].Value = nbgcc;
                    // The current counts are accumulated for every till, whether or not an earlier
                    // till exists.
                    dcgcc += nbgcc;
                    dcgcbout += nbgcbout;
                    dcgcm += nbgcm;
                    dcgctot += nbgctot;


                    // ticket moyen an

                    decimal mtcarb = 0;
                    // Amounts stay 0 when a till has no matching row, and are accumulated like
                    // that.
                    decimal mtbout = 0;
                    decimal mtmix = 0;


                    // The dtMtCarbSeulN amount (v_ht+v_tva) covers fuel lines whose v_date has no
                    // non-fuel line on the same till, which matches the fuel-only ticket count.
                    // The average is left empty when that count is zero.
                    if (dtMtCarbSeulN.Select(filterc).Length != 0)  // montant ht ttc des TICKET CARBU
                    {
                        // The amount is kept even when the count is zero, so it still goes into
                        // the period totals.
                        mtcarb = Convert.ToDecimal(dtMtCarbSeulN.Select(filterc)[0]["mt"]);
                        if (nbgcc != 0)
                            rnew.Cells["gc_tik_carbu"].Value = Math.Round(mtcarb / nbgcc, 2, MidpointRounding.AwayFromZero);
                    }

                    // The dtMtBoutSeulN amount covers non-fuel lines on tickets with no fuel line,
                    // which matches the shop-only count.
                    if (dtMtBoutSeulN.Select(filterc).Length != 0)  // montant ht ttc des TICKET BOUT
                    {
                        // The shop-only amount is read whenever a row exists; the average is
                        // written only when there are shop-only tickets.
                        mtbout = Convert.ToDecimal(dtMtBoutSeulN.Select(filterc)[0]["mt"]);
                        if (nbgcbout != 0)
                        {
                            rnew.Cells["gc_tik_bout"].Value = Math.Round(mtbout / nbgcbout, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    if (dtMtTotalN.Select(filterc).Length != 0)  // montant ht ttc de TOUS LES TICKET 
                    {
                        // The mixed amount is the till total minus the fuel-only and shop-only
                        // amounts. For example, 5000 - 1200 - 800 = 3000, and 3000 over 10 mixed
                        // tickets gives 300.00. If dtMtTotalN has no row for the till, mtmix
                        // stays 0.
                        mtmix = Convert.ToDecimal(dtMtTotalN.Select(filterc)[0]["mt"]) - mtbout - mtcarb;
                        // No mixed tickets leaves the mixed average cell empty.
                        if (nbgcm != 0)
                        {
                            rnew.Cells["gc_tik_mix"].Value = Math.Round(mtmix / nbgcm, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    // Amounts are added whether or not an average was shown, so each TOTAUX
                    // average is the total amount divided by the total count.
                    totgctik += mtcarb;
                    totbttik += mtbout;
                    totmixtik += mtmix;

                    // Earlier counts default to 0 and stay there when no earlier till was matched.
                    int oldnbgcc = 0;
                        int oldnbgcbout = 0;
                        int oldnbgcm = 0;
                        int oldnbgctot = 0;


                        // The earlier counts are derived with the same subtract-and-remainder
                        // steps as the current ones.
                        if (rnew.Cells["caisse_1"].Text.Trim().Length > 0)
                        {
                     // filterc is switched to the earlier till, and the earlier amount lookups
                     // further down reuse it.
                     filterc = "v_caisse=" + rnew.Cells["caisse_1"].Text.Trim();

                            if (dtNbTicketsN1.Select(filterc).Length != 0) // compte gc de TICKET
                            {
                                // As for the current till, the total starts every category count.
                                oldnbgcc = Convert.ToInt32(dtNbTicketsN1.Select(filterc)[0]["qte"]);
                                oldnbgctot = oldnbgcc;
                                oldnbgcbout = oldnbgcc;
                                oldnbgcm = oldnbgcc;
                            }
                            if (dtNbTicketsCarbN1.Select(filterc).Length != 0)  // compte gc de TICKET BOUTIQUE 
                            {
                                oldnbgcbout -= Convert.ToInt32(dtNbTicketsCarbN1.Select(filterc)[0]["qte"]);
                            }
                            if (dtNbTicketsBoutN1.Select(filterc).Length != 0)  // compte gc de TICKET CARBU
                            {
                                oldnbgcc -= Convert.ToInt32(dtNbTicketsBoutN1.Select(filterc)[0]["qte"]);
                            }

                            // Same remainder rule as for the current till: earlier mixed = earlier
                            // total - earlier fuel-only - earlier shop-only.
                            oldnbgcm = oldnbgcm - oldnbgcc - oldnbgcbout;

                            // Written only when an earlier till exists; otherwise these cells stay
                            // empty.
                            rnew.Cells["gc_n_1"].Value = oldnbgctot;
                            rnew.Cells["gc_bout_n_1"].Value = oldnbgcbout;
                            rnew.Cells["gc_mixte_n_1"].Value = oldnbgcm;
                            rnew.Cells["gc_n_1_carb"].Value = oldnbgcc;


                        // Ticket-count progressions use the same (new - old) × 100 / old rule,
                        // skipped when the earlier count is 0.
                        if (oldnbgctot != 0)
                        {
                            // For example, 110 tickets against 100 gives 10.00.
                            rnew.Cells["pourc_gc"].Value = Math.Round(((decimal)(nbgctot - oldnbgctot) * 100) / (decimal)oldnbgctot, 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_gc"].Value) < 0)
                                rnew.Cells["pourc_gc"].Appearance.BackColor = c;
                        }

                        if (oldnbgcbout != 0)
                        {
                            // Same progression rule for shop-only tickets.
                            rnew.Cells["pourc_gc_bout"].Value = Math.Round(((decimal)(nbgcbout - oldnbgcbout) * 100) / (decimal)oldnbgcbout, 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_gc_bout"].Value) < 0)
                                rnew.Cells["pourc_gc_bout"].Appearance.BackColor = c;
                        }

                        if (oldnbgcc != 0)
                        {
                            // Same progression rule for fuel-only tickets.
                            rnew.Cells["pourc_gc_carb"].Value = Math.Round(((decimal)(nbgcc - oldnbgcc) * 100) / (decimal)oldnbgcc, 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_gc_carb"].Value) < 0)
                                rnew.Cells["pourc_gc_carb"].Appearance.BackColor = c;
                        }

                        if (oldnbgcm != 0)
                        {
                            // Same progression rule for mixed tickets.
                            rnew.Cells["pourc_gc_mixte"].Value = Math.Round(((decimal)(nbgcm - oldnbgcm) * 100) / (decimal)oldnbgcm, 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_gc_mixte"].Value) < 0)
                                rnew.Cells["pourc_gc_mixte"].Appearance.BackColor = c;
                        }

                            // Earlier counts go into the totals; they are 0 when no earlier till
                            // was matched.
                            dtgcc += oldnbgcc;
                        dtgcbout += oldnbgcbout;
                        dtgcm += oldnbgcm;
                        dtgctot += oldnbgctot;

                        // Earlier amounts behind the three average tickets; they default to 0.
                        decimal oldmt = 0;
                        decimal oldmtbout = 0;
                        decimal oldmtmix = 0;

                        if (dtMtCarbSeulN1.Select(filterc).Length != 0)  // montant ht ttc des TICKET CARBU
                        {
                            // The earlier fuel-only amount, divided by the earlier fuel-only count
                            // when that count is not zero.
                            oldmt = Convert.ToDecimal(dtMtCarbSeulN1.Select(filterc)[0]["mt"]);
                            if (oldnbgcc != 0)
                                rnew.Cells["gc_tik_carbu_n_1"].Value = Math.Round(oldmt / oldnbgcc, 2, MidpointRounding.AwayFromZero);
                        }

                        if (dtMtBoutSeulN1.Select(filterc).Length != 0)  // montant ht ttc des TICKET BOUT
                        {
                            // The earlier shop-only amount, used the same way.
                            oldmtbout = Convert.ToDecimal(dtMtBoutSeulN1.Select(filterc)[0]["mt"]);
                            if (oldnbgcbout != 0)
                            {
                                rnew.Cells["gc_tik_bout_n_1"].Value = Math.Round(oldmtbout / oldnbgcbout, 2, MidpointRounding.AwayFromZero);
                            }
                        }

                        if (dtMtTotalN1.Select(filterc).Length != 0)  // montant ht ttc de TOUS LES TICKET 
                        {
                            // The earlier mixed amount is the earlier total minus the two
                            // single-category amounts, as for the current till.
                            oldmtmix = Convert.ToDecimal(dtMtTotalN1.Select(filterc)[0]["mt"]) - oldmtbout - oldmt;
                            if (oldnbgcm != 0)
                            {
                                rnew.Cells["gc_tik_mix_n_1"].Value = Math.Round(oldmtmix / oldnbgcm, 2, MidpointRounding.AwayFromZero);
                            }
                        }


                        // Average-ticket change is (new average - old average) / old average,
                        // rounded to 2 decimals and not multiplied by 100, unlike the other %
                        // columns. For example, 45 against 40 gives 0.125, shown as 0.13. All
                        // three guards prevent a division by zero.
                        if (oldmt != 0 && oldnbgcc != 0 && nbgcc !=0)
                        {
                            rnew.Cells["pourc_gc_tik_carbu"].Value = Math.Round(((mtcarb / nbgcc) - (oldmt / oldnbgcc)) / (oldmt / oldnbgcc), 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_gc_tik_carbu"].Value) < 0)
                                rnew.Cells["pourc_gc_tik_carbu"].Appearance.BackColor = c;
                        }
                        
                        if (oldmtbout != 0 && oldnbgcbout != 0 && nbgcbout!=0)
                        {
                            // Same ratio for the shop-only average ticket.
                            rnew.Cells["pourc_gc_tik_bout"].Value = Math.Round(((mtbout / nbgcbout) - (oldmtbout / oldnbgcbout)) / (oldmtbout / oldnbgcbout), 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_gc_tik_bout"].Value) < 0)
                                rnew.Cells["pourc_gc_tik_bout"].Appearance.BackColor = c;
                        }
                        if (oldmtmix != 0 && oldnbgcm != 0 && nbgcm != 0)
                        {
                            // Same ratio for the mixed average ticket.
                            rnew.Cells["pourc_gc_tik_mix"].Value = Math.Round(((mtmix  / nbgcm) - (oldmtmix / oldnbgcm)) / (oldmtmix / oldnbgcm), 2, MidpointRounding.AwayFromZero);
                            if (Convert.ToDecimal(rnew.Cells["pourc_gc_tik_mix"].Value) < 0)
                                rnew.Cells["pourc_gc_tik_mix"].Appearance.BackColor = c;
                        }
                        // Earlier amounts feed the TOTAUX average tickets.
                        dtgcttik += oldmt;
                        dtgcbtik += oldmtbout;
                        dtgcmtik += oldmtmix;
                    }

                }


                // TOTAUX

                Infragistics.Win.UltraWinGrid.UltraGridRow rnew1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The closing row sits under the last till. Its values come from the running sums,
                // so its percentages are recomputed from the totals rather than averaged over the
                // days.
                rnew1.Cells["jour"].Value = "TOTAUX";
                // The whole row gets a light blue background; red progression cells keep their own
                // colour.
                rnew1.Appearance.BackColor = System.Drawing.Color.LightBlue;
              // Current fuel totals are sums of the daily rounded quantities.
              rnew1.Cells["qte_go"].Value = dcgo;
                rnew1.Cells["qte_sp"].Value = dcsp;
                rnew1.Cells["qte_gnr"].Value = dcgnr;

                // Earlier fuel totals cover only days with a matched earlier till.
                rnew1.Cells["qte_n_1_go"].Value = ddgo;
                rnew1.Cells["qte_n_1_sp"].Value = ddsp;
                rnew1.Cells["qte_n_1_gnr"].Value = ddgnr;

                // Both fuel grand totals add the three products.
                rnew1.Cells["qte_carb"].Value = dcgo + dcgnr + dcsp;
                rnew1.Cells["qte_n_1_carb"].Value = ddgo + ddgnr + ddsp;

                // progression 
                if (ddgo != 0)
                {
                    // For example, 31000 litres against 30000 gives 3.33, and the cell is not
                    // coloured because the value is positive.
                    rnew1.Cells["pourc_go"].Value = Math.Round(((decimal)(dcgo) - (decimal)(ddgo)) * 100 / (decimal)ddgo, 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_go"].Value) < 0)
                        rnew1.Cells["pourc_go"].Appearance.BackColor = c;
                }

                if (ddsp != 0)
                {
                    // Same progression formula for the sans plomb totals.
                    rnew1.Cells["pourc_sp"].Value = Math.Round(((decimal)(dcsp) - (decimal)(ddsp)) * 100 / (decimal)ddsp, 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_sp"].Value) < 0)
                        rnew1.Cells["pourc_sp"].Appearance.BackColor = c;
                }

                if (ddgnr != 0)
                {
                    // Same progression formula for the GNR totals.
                    rnew1.Cells["pourc_gnr"].Value = Math.Round(((decimal)(dcgnr) - (decimal)(ddgnr)) * 100 / (decimal)ddgnr, 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_gnr"].Value) < 0)
                        rnew1.Cells["pourc_gnr"].Appearance.BackColor = c;
                }

                if (ddgnr + ddgo + ddsp != 0)
                {
                    // Whole-fuel progression from the summed quantities.
                    rnew1.Cells["pourc_carb"].Value = Math.Round(((decimal)(dcsp + dcgo + dcgnr) - (decimal)(ddsp + ddgo + ddgnr)) * 100 / (decimal)(ddsp + ddgo + ddgnr), 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_carb"].Value) < 0)
                        rnew1.Cells["pourc_carb"].Appearance.BackColor = c;
                }

                // ca

                rnew1.Cells["ca_bout"].Value = (int)Math.Round(dctotbout, 0, MidpointRounding.AwayFromZero);
                // The unrounded HT sums are rounded only here, so the total can differ from the
                // sum of the rounded daily cells.
                rnew1.Cells["ca_tot"].Value = (int)Math.Round(dctotgc, 0, MidpointRounding.AwayFromZero);
                // Earlier turnover totals, rounded the same way.
                rnew1.Cells["ca_n_1_bout"].Value = (int)Math.Round(dttotbout, 0, MidpointRounding.AwayFromZero);
                rnew1.Cells["ca_n_1_tot"].Value = (int)Math.Round(dttotgc, 0, MidpointRounding.AwayFromZero);

                if (dttotgc != 0)
                {
                    // Total turnover progression over the whole period.
                    rnew1.Cells["pour_ca_total"].Value = Math.Round((dctotgc - dttotgc) * 100 / (dttotgc), 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pour_ca_total"].Value) < 0)
                        rnew1.Cells["pour_ca_total"].Appearance.BackColor = c;
                }

                if (dttotbout != 0)
                {
                    // Shop turnover progression over the whole period.
                    rnew1.Cells["pourc_bout"].Value = Math.Round((dctotbout - dttotbout) * 100 / (dttotbout), 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_bout"].Value) < 0)
                        rnew1.Cells["pourc_bout"].Appearance.BackColor = c;
                }

                // compteurs

                rnew1.Cells["gc"].Value = dcgctot;
                // Count totals are plain sums of the daily counts.
                rnew1.Cells["gc_bout"].Value = dcgcbout;
                rnew1.Cells["gc_mixte"].Value = dcgcm;
                rnew1.Cells["gc_carb"].Value = dcgcc;


                // Earlier count totals, from matched days only.
                rnew1.Cells["gc_n_1"].Value = dtgctot;
                rnew1.Cells["gc_bout_n_1"].Value = dtgcbout;
                rnew1.Cells["gc_mixte_n_1"].Value = dtgcm;
                rnew1.Cells["gc_n_1_carb"].Value = dtgcc;

                if (dtgctot != 0)
                {
                    // Period-level ticket-count progression, same formula as the daily rows.
                    rnew1.Cells["pourc_gc"].Value = Math.Round(((decimal)(dcgctot - dtgctot) * 100) / (decimal)dtgctot, 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_gc"].Value) < 0)
                        rnew1.Cells["pourc_gc"].Appearance.BackColor = c;
                }

                if (dtgcbout != 0)
                {
                    // Period-level progression of shop-only tickets.
                    rnew1.Cells["pourc_gc_bout"].Value = Math.Round(((decimal)(dcgcbout - dtgcbout) * 100) / (decimal)dtgcbout, 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_gc_bout"].Value) < 0)
                        rnew1.Cells["pourc_gc_bout"].Appearance.BackColor = c;
                }

                if (dtgcc != 0)
                {
                    // Period-level progression of fuel-only tickets.
                    rnew1.Cells["pourc_gc_carb"].Value = Math.Round(((decimal)(dcgcc - dtgcc) * 100) / (decimal)dtgcc, 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_gc_carb"].Value) < 0)
                        rnew1.Cells["pourc_gc_carb"].Appearance.BackColor = c;
                }

                if (dtgcm != 0)
                {
                    // Period-level progression of mixed tickets.
                    rnew1.Cells["pourc_gc_mixte"].Value = Math.Round(((decimal)(dcgcm - dtgcm) * 100) / (decimal)dtgcm, 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_gc_mixte"].Value) < 0)
                        rnew1.Cells["pourc_gc_mixte"].Appearance.BackColor = c;
                }


                // ticket moyen

                if (dcgcc != 0)
                    rnew1.Cells["gc_tik_carbu"].Value = Math.Round(totgctik / dcgcc, 2, MidpointRounding.AwayFromZero);
                // Period averages are weighted by ticket count. For example, 1000 over 20 tickets
                // and 300 over 10 give 1300 / 30 = 43.33, not the mean of 50 and 30.
                if (dcgcbout != 0)
                    rnew1.Cells["gc_tik_bout"].Value = Math.Round(totbttik / dcgcbout, 2, MidpointRounding.AwayFromZero);
                // Mixed average over the whole period, empty when there were no mixed tickets.
                if (dcgcm != 0)
                    rnew1.Cells["gc_tik_mix"].Value = Math.Round(totmixtik / dcgcm, 2, MidpointRounding.AwayFromZero);

                // Earlier-period averages use the earlier amount and count totals.
                if (dtgcc != 0)
                    rnew1.Cells["gc_tik_carbu_n_1"].Value = Math.Round(dtgcttik / dtgcc, 2, MidpointRounding.AwayFromZero);
                // Earlier shop-only average, skipped when the earlier count is 0.
                if (dtgcbout != 0)
                    rnew1.Cells["gc_tik_bout_n_1"].Value = Math.Round(dtgcbtik / dtgcbout, 2, MidpointRounding.AwayFromZero);
                // Earlier mixed average, skipped when the earlier count is 0.
                if (dtgcm != 0)
                    rnew1.Cells["gc_tik_mix_n_1"].Value = Math.Round(dtgcmtik / dtgcm, 2, MidpointRounding.AwayFromZero);


                if (dtgcttik != 0 && dtgcc != 0 && dcgcc != 0)
                {
                    // Same ratio form as the daily rows, from the period averages.
                    rnew1.Cells["pourc_gc_tik_carbu"].Value = Math.Round(((totgctik / dcgcc) - (dtgcttik / dtgcc)) / (dtgcttik / dtgcc), 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_gc_tik_carbu"].Value) < 0)
                        rnew1.Cells["pourc_gc_tik_carbu"].Appearance.BackColor = c;
                }

                if (dtgcbtik != 0 && dtgcbout != 0 && dcgcbout != 0)
                {
                    // Same ratio for the shop-only averages.
                    rnew1.Cells["pourc_gc_tik_bout"].Value = Math.Round(((totbttik / dcgcbout) - (dtgcbtik / dtgcbout)) / (dtgcbtik / dtgcbout), 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_gc_tik_bout"].Value) < 0)
                        rnew1.Cells["pourc_gc_tik_bout"].Appearance.BackColor = c;
                }
                if (dtgcmtik != 0 && dtgcm != 0 && dcgcm != 0)
                {
                    // Same ratio for the mixed averages.
                    rnew1.Cells["pourc_gc_tik_mix"].Value = Math.Round(((totmixtik / dcgcm) - (dtgcmtik / dtgcm)) / (dtgcmtik / dtgcm), 2, MidpointRounding.AwayFromZero);
                    if (Convert.ToDecimal(rnew1.Cells["pourc_gc_tik_mix"].Value) < 0)
                        rnew1.Cells["pourc_gc_tik_mix"].Appearance.BackColor = c;
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the build. Rows already added stay in the grid, and the
                // TOTAUX row may be missing.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Prints the grid as currently shown, after the user confirms the print dialog; an empty
        /// grid prints nothing and shows no dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                    // side.
                    int ligne = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = ligne;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = ligne;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = ligne;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = ligne;

                    // The document name and the centred page header both take the form title.
                    ultraGridPrintDocument1.DocumentName = Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the side texts below the centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    // The dialog edits this document's printer settings before Print uses them.
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file whose suggested name is the form title with each "/"
        /// replaced by "_". Cancelling the save dialog exports nothing.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = (Text.Replace("/", "_")) + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// The form receives keys before its controls because KeyPreview is on, so Ctrl+P and
        /// Ctrl+X work from any control.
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

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Same action as Ctrl+P.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Same action as Ctrl+X.
        /// </summary>
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Shared by both date editors: Enter is turned into Tab, so it moves focus from the start
        /// date to the end date and then on to the next control.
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
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Resets the start date through raz.
        /// </summary>
        private void Form_model_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Each click rebuilds the grid from the two dates as they stand.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }

        /// <summary>
        /// Runs when the form loads: only the date fields are reset, and the grid stays empty until
        /// OK.
        /// </summary>
        private void Form_evo_journalier_n_1_Load(object sender, EventArgs e)
        {
            raz();
        }
    }
}
