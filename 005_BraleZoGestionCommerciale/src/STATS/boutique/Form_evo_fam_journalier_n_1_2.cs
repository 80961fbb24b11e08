/*
 * Shows, for each day of a chosen period, the sales excluding tax of every active product family
 * beside the same weekday one year earlier, with the percentage change. When built with coef true,
 * it shows a sales-to-cost coefficient instead. On load, raz builds the grid layout: a fixed group
 * for the day and date columns, then set_column adds three columns per family. The OK button runs
 * charger, which clears the rows and reads registers and grouped sales for both periods. It fills
 * one row per register closed in the period, then appends a totals row. charger finds the family
 * columns only through the key suffixes set_column gives them, so set_column must run first. Print
 * and Excel export work on the grid as it is displayed.
 */
using System;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using System.Drawing;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_evo_fam_journalier_n_1_2 : Form
    {
        /// <summary>
        /// Chooses the mode for the whole life of the form: false compares sales, true compares
        /// sales/cost coefficients. raz, set_column and charger each branch on it.
        /// </summary>
        bool _coef;
        Color coul_neg = Color.IndianRed;
        /// <summary>
        /// The mode is fixed here, before Load, because set_column reads it once to caption and
        /// size the family columns.
        /// </summary>
        public Form_evo_fam_journalier_n_1_2(bool coef)
        {
            InitializeComponent();
            _coef = coef;
        }
        void raz()
        {
            try
            {
                // Only the coefficient mode changes the title. Imprimer uses the title as the
                // document name and Excel uses it as the default file name.
                if (_coef) this.Text = "EVOLUTION JOURNALIERE COEFFS PAR FAMILLE ";


                // The untitled "fix" group holds JOUR, DATE and DATE_1. It is created before
                // set_column so the family groups follow it, and its fixed header keeps these
                // columns visible while scrolling sideways through the families.
                UltraGridGroup groupe = ultraGrid.DisplayLayout.Bands[0].Groups.Add("fix", "");

                ultraGrid.DisplayLayout.Bands[0].Columns["DATE"].Group = groupe;
                ultraGrid.DisplayLayout.Bands[0].Columns["DATE_1"].Group = groupe;
                ultraGrid.DisplayLayout.Bands[0].Columns["JOUR"].Group = groupe;

                // JOUR is forced to be the first column inside the fixed group.
                ultraGrid.DisplayLayout.Bands[0].Columns["JOUR"].Header.VisiblePosition = 0;
                ultraGrid.DisplayLayout.Bands[0].Groups["fix"].Header.Fixed = true;
                set_column();
                // Moves the start date to the first day of the current month: on the 17th,
                // AddDays(-16) lands on the 1st. The end date keeps its designer value.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
               
                // Focuses the start date with its text selected, so typing replaces it at once.
                this.ActiveControl=deb_ultraDateTimeEditor2;
                deb_ultraDateTimeEditor2.SelectAll();
            }
            catch (Exception ex)
            {
                // Errors are reported through ClassErreur, tagged with the current company name
                // and Program.maj. The form stays open.
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }
        }

        void set_column()
        {
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 120);
                // Only families with fam_poste_produit set and fam_actif null or 'O' get columns.
                // Ordering by fam_libelle fixes the left-to-right order of the groups.
                BD.Cmd.CommandText = "select * from famille where fam_poste_produit is not null " +
                    " and (fam_actif is null or fam_actif='O') " +
                    " order by fam_libelle asc ";
                DataTable data = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(data);
                // c starts at 1 for the first family, so family k takes visible positions 3k, 3k+1
                // and 3k+2 for N, N-1 and % DIFF.
                int c = 0;
                foreach (DataRow ligne in data.Rows)
                {
                    c++;
                    // The group's key and caption both come from fam_libelle.
                    UltraGridGroup groupe = ultraGrid.DisplayLayout.Bands[0].Groups.Add(ligne["fam_libelle"].ToString());
                    string colonne = "CA N";
                    if (_coef) colonne = "Coeff N";
                    // Column keys join fam_id to a suffix: fam_id 12 gives "12_N", "12_1N1" and
                    // "12_diff". Only the first ends with "_N", which is how charger picks one
                    // column per family and recovers the id by cutting two characters.
                    UltraGridColumn col_n = ultraGrid.DisplayLayout.Bands[0].Columns.Add(ligne["fam_id"].ToString() + "_N", colonne);
                    col_n.CellAppearance.TextHAlign = HAlign.Center;
                    col_n.Header.VisiblePosition = 3 * c;

                    colonne = "CA N-1";
                    if (_coef) colonne = "Coeff N-1";
                    UltraGridColumn col_n1 = ultraGrid.DisplayLayout.Bands[0].Columns.Add(ligne["fam_id"].ToString() + "_1N1", colonne);
                    col_n1.CellAppearance.TextHAlign = HAlign.Center;
                    col_n1.Header.VisiblePosition = 3 * c + 1;

                    UltraGridColumn col_diff = ultraGrid.DisplayLayout.Bands[0].Columns.Add(ligne["fam_id"].ToString() + "_diff", "% DIFF");
                    col_diff.CellAppearance.TextHAlign = HAlign.Center;
                    col_diff.Header.VisiblePosition = 3 * c + 2;

                    col_n.Group = groupe;
                    col_n1.Group = groupe;
                    col_diff.Group = groupe;


                    // Each group width matches the sum of its three columns: 60+60+70 = 190 in
                    // coefficient mode and 80+80+70 = 230 for sales.
                    if (_coef)
                    {
                        groupe.Width = 190;
                        col_n1.Width = 60;
                        col_n.Width = 60;
                        col_diff.Width = 70;
                    }
                    else
                    {
                        groupe.Width = 230;
                        col_n1.Width = 80;
                        col_n.Width = 80;
                        col_diff.Width = 70;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }
        }

         private void charger()
        {
            // One ClassBD instance serves all four queries. The four parameters are added once to
            // its command and reused by each CommandText.
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 120);

            System.Drawing.Color coul_neg = Color.IndianRed;
            try
            {
                while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);

                // The rows have just been deleted, so each OK click rebuilds the data while
                // keeping the family columns.
                BD.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);

                // The end date becomes an exclusive bound one day later, so "cais_fin < @fin"
                // includes the whole last day: an end of 10/08/2015 gives < 11/08/2015.
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date;
                fin = fin.AddDays(1);
                BD.AjouterParam("@fin", fin);

                // The previous-year window starts one year back plus one day and ends one year
                // back plus two days past @fin. This covers the comparison dates built in the row
                // loop, which fall one or two days after the calendar date a year earlier.
                DateTime d_1 = deb_ultraDateTimeEditor2.DateTime.Date.AddYears(-1).AddDays(1);
                DateTime f_1 = fin.AddYears(-1).AddDays(2);
                BD.AjouterParam("@deb2", d_1);
                BD.AjouterParam("@fin2", f_1);

                // Each register whose cais_fin falls in the window becomes one grid row, in
                // cais_id order. Several registers on the same day give several rows.
                BD.Cmd.CommandText = "select * from caisse where cais_fin>=@deb and cais_fin<@fin order by cais_id asc";
                DataTable caisse_n = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(caisse_n);

                // Holds the previous-year registers that the row loop searches for the comparison
                // day.
                BD.Cmd.CommandText = "select * from caisse where cais_fin>=@deb2 and cais_fin<@fin2 order by cais_id asc";
                DataTable caisse_n_1 = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(caisse_n_1);

                // Sums v_ht per register and family, plus v_pruht as revient in coefficient mode.
                // The CASE turns a null sum into 0. The join keeps only sales of registers closed
                // inside the window.
                if(_coef)
                    BD.Cmd.CommandText = "select "+
                     " v_caisse,v_famille, "+
                     " case when sum(v_ht) is null then 0 else sum(v_ht) end as ht, "+
                     " case when sum(v_pruht) is null then 0 else sum(v_pruht) end as revient "+
                     " from vente "+
                     " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin "+
                     " and (v_imput is null or v_imput<60000000) ";
                 else
                    BD.Cmd.CommandText = "select " +
                    " v_caisse,v_famille, " +
                    " case when sum(v_ht) is null then 0 else sum(v_ht) end as ht" +
                    " from vente " +
                    " join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin " +
                    " and (v_imput is null or v_imput<60000000) ";

                // The GROUP BY is appended after either branch, so both queries produce one row
                // per register and family.
                BD.Cmd.CommandText += " group by " +
                   " v_famille, v_caisse";
                DataTable vente_n = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(vente_n);

                // Same query for the previous-year window, using @deb2 and @fin2.
                if (_coef)
                    BD.Cmd.CommandText = "select " +
                        " v_caisse,v_famille, " +
                " case when sum(v_ht) is null then 0 else sum(v_ht) end as ht, " +
                " case when sum(v_pruht) is null then 0 else sum(v_pruht) end as revient " +
                " from vente " +
                " join caisse on cais_id=v_caisse and cais_fin>=@deb2 and cais_fin<@fin2 "+
                " and (v_imput is null or v_imput<60000000) ";
                else
                    BD.Cmd.CommandText = "select " +
                        " v_caisse,v_famille, " +
                " case when sum(v_ht) is null then 0 else sum(v_ht) end as ht from vente " +
                " join caisse on cais_id=v_caisse and cais_fin>=@deb2 and cais_fin<@fin2 "+
                " and (v_imput is null or v_imput<60000000) ";

                BD.Cmd.CommandText += " group by " +
                    " v_famille, v_caisse";
                DataTable vente_n_1 = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(vente_n_1);


                foreach (DataRow ligne in caisse_n.Rows)
                {
                    UltraGridRow ligne2 = ultraGrid.DisplayLayout.Bands[0].AddNew();

                    DateTime date_n = Convert.ToDateTime(ligne["cais_fin"]);
                    // Lines up the same weekday a year earlier. Going back one year shifts the
                    // weekday back by one day, or by two when 29 February lies in between. Adding
                    // one day, then one more if the weekday still differs, restores it. Example:
                    // Monday 10/08/2015 gives Sunday 10/08/2014, then Monday 11/08/2014.
                    DateTime date_n_1 = date_n.AddYears(-1).AddDays(1);
                    if (date_n_1.DayOfWeek != date_n.DayOfWeek) date_n_1 = date_n_1.AddDays(1);
                    // The register id goes into a hidden column; the sales lookups below filter on
                    // it.
                    ligne2.Cells["caisse"].Value = Convert.ToInt32(ligne["cais_id"]);
                    ligne2.Cells["DATE"].Value = date_n.ToShortDateString();
                    // French day names are chosen explicitly from DayOfWeek rather than through
                    // culture formatting.
                    DayOfWeek if_j = date_n.DayOfWeek;
                    string ch_jour = "";
                    if (if_j == DayOfWeek.Monday)
                        ch_jour = "LUNDI";
                    else if (if_j == DayOfWeek.Tuesday)
                        ch_jour = "MARDI";
                    else if (if_j == DayOfWeek.Wednesday)
                        ch_jour = "MERCREDI";
                    else if (if_j == DayOfWeek.Thursday)
                        ch_jour = "JEUDI";
                    else if (if_j == DayOfWeek.Friday)
                        ch_jour = "VENDREDI";
                    else if (if_j == DayOfWeek.Saturday)
                        ch_jour = "SAMEDI";
                    else if (if_j == DayOfWeek.Sunday)
                        ch_jour = "DIMANCHE";
                    ligne2.Cells["JOUR"].Value = ch_jour;

                    // Half-open filter covering the whole comparison day, written with the current
                    // culture's short date format.
                    string caisse_avant = "cais_fin>='" + date_n_1.ToShortDateString() + "' and cais_fin<'" + date_n_1.AddDays(1).ToShortDateString() + "'";


                    // Only the first matching previous-year register is used. If none exists, a
                    // message is shown for this row, caisse_1 stays empty, and the row's N-1 and %
                    // DIFF cells stay blank.
                    if (caisse_n_1.Select(caisse_avant).Length > 0)
                    {
                        ligne2.Cells["caisse_1"].Value = caisse_n_1.Select(caisse_avant)[0]["cais_id"];
                        ligne2.Cells["DATE_1"].Value = date_n_1.ToShortDateString();
                    }
                    else
                        MessageBox.Show("caisse du " + date_n_1.ToLongDateString() + " non trouvée");

                    // Every column is scanned, but only the "_N" key of each family triggers work.
                    // The counters reset for each family.
                    foreach( UltraGridColumn  tt in ultraGrid.DisplayLayout.Bands[0].Columns )
                    {
                        int n = 0;
                        int n1 = 0;
                        int d = 0;
                        int d1 = 0;
                        decimal coeff = 0;
                        decimal coeff1 = 0;
                        if (tt.Key.EndsWith("_N"))
                        {
                            // Cuts the "_N" suffix: "12_N" gives fam_id "12".
                            string fam_id = tt.Key.Substring(0, tt.Key.Length - 2);
                            // The register id and fam_id go into the DataTable filter as bare
                            // numeric literals.
                            string ch = "v_caisse=" + ligne2.Cells["caisse"].Text + " and v_famille=" + fam_id;
                            if (vente_n.Select(ch).Length > 0)
                            {
                                // Amounts are rounded to whole units, halves away from zero:
                                // 1234.5 gives 1235. The cost is rounded the same way in
                                // coefficient mode.
                                n = (int)Math.Round(Convert.ToDecimal(vente_n.Select(ch)[0]["ht"]), 0, MidpointRounding.AwayFromZero);
                                if(_coef)
                                    d = (int)Math.Round(Convert.ToDecimal(vente_n.Select(ch)[0]["revient"]), 0, MidpointRounding.AwayFromZero);
                            }

                            if (_coef)
                            {
                                // The coefficient is rounded sales over rounded cost, to two
                                // decimals: 1500/1000 gives 1.50. The Tag keeps "1500/1000" so the
                                // totals row can re-sum both parts. A zero cost leaves the cell
                                // and its Tag empty.
                                if (d != 0)
                                {
                                    coeff = Math.Round((decimal)n / (decimal)d, 2, MidpointRounding.AwayFromZero);
                                    ligne2.Cells[tt.Key].Value = coeff;
                                    ligne2.Cells[tt.Key].Tag = n + "/" + d;
                                }
                            }
                            else
                                ligne2.Cells[tt.Key].Value = n;

                            // The N-1 and difference cells are filled only when a previous-year
                            // register was matched.
                            if (ligne2.Cells["caisse_1"].Text.Trim() != "")
                            {
                                string ch2 = "v_caisse=" + ligne2.Cells["caisse_1"].Text + " and v_famille=" + fam_id;

                                if (vente_n_1.Select(ch2).Length > 0)
                                {
                                    n1 = (int)Math.Round(Convert.ToDecimal(vente_n_1.Select(ch2)[0]["ht"]), 0, MidpointRounding.AwayFromZero);
                                    if(_coef)
                                        d1 = (int)Math.Round(Convert.ToDecimal(vente_n_1.Select(ch2)[0]["revient"]), 0, MidpointRounding.AwayFromZero);
                                }
                                if(_coef)
                                {
                                    // Same rule as the current year: no coefficient and no Tag
                                    // when the previous cost is zero.
                                    if (d1 != 0)
                                    {
                                        coeff1 = Math.Round((decimal)n1 / (decimal)d1, 2, MidpointRounding.AwayFromZero);
                                        ligne2.Cells[fam_id + "_1N1"].Value = coeff1;
                                        ligne2.Cells[fam_id + "_1N1"].Tag = n1 + "/" + d1;
                                    }
                                }else
                                    ligne2.Cells[fam_id + "_1N1"].Value = n1;


                                // The percentage change is taken against the previous value, to
                                // two decimals. Coefficients 1.50 vs 1.20 give 25.00, and sales
                                // 1100 vs 1000 give 10.00. A negative result turns the cell
                                // IndianRed, and a zero base leaves it blank.
                                if(_coef)
                                {
                                    if (coeff1 != 0)
                                    {
                                        decimal resultat = Math.Round((coeff - coeff1) * 100 / coeff1, 2, MidpointRounding.AwayFromZero);
                                        ligne2.Cells[fam_id + "_diff"].Value = resultat;
                                        if (resultat < 0)
                                            ligne2.Cells[fam_id + "_diff"].Appearance.BackColor = coul_neg;
                                    }
                                }
                                else
                                    if (n1 != 0)
                                    {
                                        decimal resultat = Math.Round(((decimal)(n - n1)) * 100 / ((decimal)n1), 2, MidpointRounding.AwayFromZero);
                                        ligne2.Cells[fam_id + "_diff"].Value = resultat;
                                        if (resultat < 0) ligne2.Cells[fam_id + "_diff"].Appearance.BackColor = coul_neg;
                                    }
                            }
                        }
                    }
                }

                // The totals row is added last. The summing loops skip it by accepting only rows
                // whose index is below Count - 1.
                UltraGridRow ligne2_total = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ligne2_total.Appearance.BackColor = Color.LightBlue;
                ligne2_total.Cells["JOUR"].Value = "TOTAUX";
                // Sales mode: the totals are plain sums of the per-day integer cells, ignoring
                // blanks. The change is then taken from these sums.
                if (!_coef)
                    foreach (UltraGridColumn tt in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {

                        if (tt.Key.EndsWith("_N"))
                        {

                            decimal n = 0;
                            decimal n1 = 0;
                            foreach (UltraGridRow ligne in ultraGrid.Rows)
                            {
                                if (ligne.Index < ultraGrid.Rows.Count - 1)
                                {
                                    if (ligne.Cells[tt.Key].Text.Trim() != "")
                                    {

                                        n = n + Convert.ToInt32(ligne.Cells[tt.Key].Value);
                                    }
                                    if (ligne.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_1N1"].Text.Trim() != "")
                                    {

                                        n1 = n1 + Convert.ToInt32(ligne.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_1N1"].Value);

                                    }

                                }
                            }

                            ligne2_total.Cells[tt.Key].Value = n;
                            ligne2_total.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_1N1"].Value = n1;

                            if (n1 != 0)
                            {

                                // Example: totals 12000 against 15000 give (12000 - 15000) * 100 /
                                // 15000 = -20.00, shown in red.
                                decimal resutat = Math.Round((n - n1) * 100 / n1, 2, MidpointRounding.AwayFromZero);
                                ligne2_total.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_diff"].Value = resutat;

                                if (resutat < 0) ligne2_total.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_diff"].Appearance.BackColor = coul_neg;
                            }
                        }
                    }
                else
                    foreach (UltraGridColumn tt in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {

                        if (tt.Key.EndsWith("_N"))
                        {

                            // Coefficient mode: the totals re-sum each day's numerator and
                            // denominator from the Tags instead of averaging the daily
                            // coefficients. Days "1500/1000" and "500/500" give 2000/1500 = 1.33,
                            // not 1.25.
                            decimal n = 0;
                            decimal n1 = 0;

                            decimal d = 0;
                            decimal d1 = 0;
                            foreach (UltraGridRow ligne in ultraGrid.Rows)
                            {
                                if (ligne.Index < ultraGrid.Rows.Count - 1)
                                {

                                    // Days with zero cost have no Tag, so they add neither sales
                                    // nor cost to the totals.
                                    if (ligne.Cells[tt.Key].Tag != null && ligne.Cells[tt.Key].Tag.ToString().Trim() != "")
                                    {
                                        string[] t = ligne.Cells[tt.Key].Tag.ToString().Split('/');
                                        n = n + Convert.ToInt32(t[0]);
                                        d = d + Convert.ToInt32(t[1]);
                                    }
                                    if (ligne.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_1N1"].Tag != null && ligne.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_1N1"].Tag.ToString().Trim() != "")
                                    {

                                        string[] t = ligne.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_1N1"].Tag.ToString().Split('/');
                                        n1 = n1 + Convert.ToInt32(t[0]);
                                        d1 = d1 + Convert.ToInt32(t[1]);

                                    }

                                }
                            }

                            decimal coeff = 0;
                            decimal coeff1 = 0;

                            if (d != 0)
                            {
                                // Both operands are decimal, so the division keeps its fraction
                                // before rounding to two places.
                                coeff = Math.Round(n / d, 2, MidpointRounding.AwayFromZero);
                                ligne2_total.Cells[tt.Key].Value = coeff;
                            }

                            if (d1 != 0)
                            {
                                coeff1 = Math.Round(n1 / d1, 2, MidpointRounding.AwayFromZero);
                                ligne2_total.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_1N1"].Value = coeff1;
                            }

                            if (coeff1 != 0)
                            {
                                decimal resultat = Math.Round((coeff - coeff1) * 100 / coeff1, 2, MidpointRounding.AwayFromZero);
                                ligne2_total.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_diff"].Value = resultat;

                                if (resultat < 0) ligne2_total.Cells[tt.Key.Substring(0, tt.Key.Length - 2) + "_diff"].Appearance.BackColor = coul_neg;
                            }
                        }
                    }

            }
            catch (Exception ex)
            {
                // Any failure while loading is reported, and the grid keeps whatever rows were
                // added before the exception.
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }
        }


        void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and opens no dialog.
                if (ultraGrid.Rows.Count > 0)
                {
                    // The four page margins are set to 40, in the print framework's hundredths of
                    // an inch.
                    int mar_p_d = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mar_p_d;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mar_p_d;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mar_p_d;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mar_p_d;


                    ultraGridPrintDocument1.DocumentName = this.Text;
                    // The page header shows the form title in the centre, today's date on the
                    // right, and the company name and legal name on the left. The leading line
                    // breaks push the side texts below the title.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing starts only when the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }

        }

        void Excel()
        {
            try
            {
                // The default file name is the title with "/" replaced, since a slash cannot
                // appear in a file name.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not formulas, and the file is written only
                    // after the save dialog is confirmed.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }
        }


        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form whichever control has
        /// focus. Ctrl+P prints and Ctrl+X exports.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control) //CTRL
                {
                    if (e.KeyCode == Keys.P)  //P + key == CTRL+P
                    {

                        Imprimer();

                    }
                    else if (e.KeyCode == Keys.X)  //X + key == CTRL+X
                    {

                        Excel();
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        
        /// <summary>
        /// Wired to both date editors: Enter acts as Tab and moves focus along the tab order toward
        /// the OK button.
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
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }
        }

        private void Form_model_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Each click recomputes the grid for the dates currently in the two editors.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }

        /// <summary>
        /// This is the Load handler wired by the designer, so raz runs once when the form opens and
        /// builds the columns before any loading.
        /// </summary>
        private void Form_evo_journalier_n_1_Load(object sender, EventArgs e)
        {
            raz();
        }
    }
}
