/*
 * Shows fuel sales quantities in a grid over a user-chosen date range, one row per cash session in
 * daily mode or one row per month in monthly mode. The Valider button runs Charger_carb. It reads
 * the fuel articles, builds a PIVOT query with one column per article, and binds the result. It
 * then adds running-cumulative columns, a per-row total, an average row and footer average labels.
 * Printing and Excel export use whatever the grid currently shows. _mensuel is set once in the
 * constructor and steers the SQL, the columns and the footer layout.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.carburant {
    public partial class Form_ventes_carburant : Form {

        /// <summary>
        /// larg_journ sizes each article column and larg_cum each cumulative column in both modes.
        /// larg_mens is used only to place footer labels in monthly mode.
        /// </summary>
        int larg_journ = 100, larg_mens = 100, larg_cum = 150;
        /// <summary>
        /// Sum of all article quantities for the period, excluding the TOTAL column. It is reset on
        /// each load and shown in cum_label2.
        /// </summary>
        decimal cumul;
        bool _mensuel;

        public Form_ventes_carburant(bool mensuel) {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _mensuel = mensuel;
            if (!_mensuel) {
                Text = "VENTES CARBURANTS JOURNALIERES (Litrage)";
                // Gives the first day of the current month; on the 17th, AddDays(-16) lands on the
                // 1st. The time of day is kept, but the query only uses .Date.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Now.AddDays(1 - DateTime.Now.Day);
            }
            else {
                Text = "VENTES CARBURANTS MENSUELLES (Litrage)";
                // Monthly mode starts on the first day of the same month one year earlier. The
                // end-date editor is not set here.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddYears(-1);
            }
            ActiveControl = deb_ultraDateTimeEditor1;
            deb_ultraDateTimeEditor1.SelectAll();
        }

        void Charger_carb() {
            try {
                // Removes the cum_ columns added by the previous load, so reloading does not add
                // them again on top of the old ones.
                ultraGrid.DisplayLayout.Bands[0].Columns.ClearUnbound();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // A pseudo-article with id 1000000 labelled TOTAL is unioned in. It gets its own
                // pivot column, which comes back null and is filled per row later. Later code
                // relies on it sorting last, i.e. on real article ids being below 1000000.
                string sql = " select art_id,art_libelle from article where art_type='C'  union select 1000000 as art_id,'TOTAL' as art_libelle  order by art_id asc ";
                DataTable dt_article = new DataTable();
                bd.Cmd.CommandText = sql;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_article);
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                // The end date is pushed one day forward so that, with cais_fin < @fin, sessions
                // closed at any time on the end date are included.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                string sql_select = " select Date,Caisse ";
                string sql_from = "";
                if (!_mensuel) {
                    // Daily source: each cash session is one row keyed by its id and closing time.
                    // PIVOT sums v_qte into one column per fuel article id, and the IN list is
                    // appended below.
                    sql_from = " from (select   convert(varchar,cais_id) as Caisse,cais_fin as Date , v_art, v_qte from vente join caisse on v_caisse=cais_id   and cais_fin>=@deb and cais_fin<@fin   where v_art in (select art_id from article where art_type='C' )) o  PIVOT (sum(v_qte)  for v_art in ( ";
                }
                else {
                    // Monthly source: Caisse is a constant 0, so all sessions of a month collapse
                    // into one row keyed by the text "m/yyyy". Date1 is that month's first day as
                    // a datetime, used for sorting, because the text "10/yyyy" would sort before
                    // "2/yyyy".
                    sql_from = " from (select   0 as Caisse,(Convert(varchar,datepart(mm,cais_fin))+'/'+Convert(varchar,datepart(yyyy,cais_fin))) as Date  ,Convert(datetime,'01/'+Convert(varchar,datepart(mm,cais_fin))+'/'+Convert(varchar,datepart(yyyy,cais_fin))) as Date1  , v_art, v_qte from vente join caisse on v_caisse=cais_id   and cais_fin>=@deb and cais_fin<@fin   where v_art in (select art_id from article where art_type='C' )) o  PIVOT (sum(v_qte)  for v_art in ( ";
                }
                string in_select = "";
                foreach (DataRow dr in dt_article.Rows) {
                    // Each pivot column is aliased to the article label, so grid columns are keyed
                    // by label. Closing brackets are doubled to keep the bracketed identifiers
                    // valid.
                    sql_select += " ," + "[" + dr["art_id"].ToString().Replace("]", "]]") + "]" + " as [" + dr["art_libelle"].ToString().Replace("]", "]]") + "]";
                    // A comma is added only between items, so the IN list never starts with one.
                    if (in_select.Trim() != "")
                        in_select += ",";
                    in_select += "[" + dr["art_id"].ToString().Replace("]", "]]") + "]";
                }
                // The result looks like "select Date,Caisse ,[5] as [X] ,[1000000] as [TOTAL] from
                // (...) o PIVOT (sum(v_qte) for v_art in ([5],[1000000])) p order by Date asc".
                string sql_final = sql_select + sql_from + in_select + ")) p order by ";
                if (!_mensuel)
                    sql_final += " Date asc";
                else
                    sql_final += " Date1 asc";
                DataTable dt = new DataTable();
                // The same command is reused, so the @deb and @fin parameters added after the
                // first query go with this one.
                bd.Cmd.CommandText = sql_final;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                ultraGrid.DisplayLayout.Bands[0].Columns["Date"].CellAppearance.TextHAlign = HAlign.Center;
                ultraGrid.DisplayLayout.Bands[0].Columns["Caisse"].CellAppearance.TextHAlign = HAlign.Center;
                ultraGrid.DisplayLayout.Bands[0].Columns["Caisse"].Width = 90;
                ultraGrid.DisplayLayout.Bands[0].Columns["Date"].Width = 100;
                if (_mensuel) {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Date"].Header.Caption = "MOIS";
                    ultraGrid.DisplayLayout.Bands[0].Columns["Date"].Width = 100;
                    ultraGrid.DisplayLayout.Bands[0].Columns["Caisse"].Hidden = true;
                }
                // For each article column, TOTAL included, an unbound cum_<label> column is added
                // and placed just after it.
                foreach (DataRow dr in dt_article.Rows) {
                    ultraGrid.DisplayLayout.Bands[0].Columns[dr["art_libelle"].ToString()].CellAppearance.TextHAlign = HAlign.Right;
                    ultraGrid.DisplayLayout.Bands[0].Columns[dr["art_libelle"].ToString()].Format = "0";
                    ultraGrid.DisplayLayout.Bands[0].Columns[dr["art_libelle"].ToString()].Width = larg_journ;
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("cum_" + dr["art_libelle"].ToString(), "CUMUL " + dr["art_libelle"].ToString());
                    ultraGrid.DisplayLayout.Bands[0].Columns["cum_" + dr["art_libelle"].ToString()].CellAppearance.TextHAlign = HAlign.Right;
                    ultraGrid.DisplayLayout.Bands[0].Columns["cum_" + dr["art_libelle"].ToString()].Width = larg_cum;
                    ultraGrid.DisplayLayout.Bands[0].Columns["cum_" + dr["art_libelle"].ToString()].Format = "0";
                    ultraGrid.DisplayLayout.Bands[0].Columns["cum_" + dr["art_libelle"].ToString()].Header.VisiblePosition = ultraGrid.DisplayLayout.Bands[0].Columns[dr["art_libelle"].ToString()].Header.VisiblePosition + 1;
                }
                // tab_tot[ic] holds the running sum for each article in dt_article order; i counts
                // the data rows.
                int nb_column = dt_article.Rows.Count;
                decimal[] tab_tot = new decimal[nb_column];
                int i = 0;
                // Runs before the average row exists, so only data rows are summed.
                foreach (UltraGridRow ultraGridRow in ultraGrid.Rows) {
                    i++;
                    decimal total;
                    total = 0;
                    foreach (DataRow dr in dt_article.Rows) {
                        // A null cell means no sale of that article in that row and counts as 0.
                        // TOTAL is still null at this point, so it adds nothing.
                        if (ultraGridRow.Cells[dr["art_libelle"].ToString()].Value != null && ultraGridRow.Cells[dr["art_libelle"].ToString()].Value != DBNull.Value)
                            total += Convert.ToDecimal(ultraGridRow.Cells[dr["art_libelle"].ToString()].Value);
                    }
                    ultraGridRow.Cells["TOTAL"].Value = total;
                    int ic;
                    ic = 0;
                    foreach (DataRow dr in dt_article.Rows) {
                        if (ultraGridRow.Cells[dr["art_libelle"].ToString()].Value != null && ultraGridRow.Cells[dr["art_libelle"].ToString()].Value != DBNull.Value)
                            tab_tot[ic] = tab_tot[ic] + Convert.ToDecimal(ultraGridRow.Cells[dr["art_libelle"].ToString()].Value);
                        // Running totals are stored as text; values 10, null, 5 down three rows
                        // give 10, 10, 15. Because TOTAL now has a value, its cumulative column
                        // accumulates the row totals.
                        ultraGridRow.Cells["cum_" + ultraGridRow.Cells[dr["art_libelle"].ToString()].Column.Key].Value = tab_tot[ic].ToString("0");
                        ic++;
                    }
                }
                // Appends a blank row for the averages. "Moyenne" goes into the column that is
                // text in each mode: Caisse in daily mode, Date in monthly mode.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                if (!_mensuel)
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Caisse"].Value = "Moyenne";
                else
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Date"].Value = "Moyenne";

                cumul = 0;
                // Walks backwards because Dispose removes the control from the collection. Only
                // labels tagged "D" from a previous load are removed; the static labels stay.
                for (int k = tot_ultraGroupBox4.Controls.Count - 1; k >= 0; k--) {
                    Control c = tot_ultraGroupBox4.Controls[k];
                    if (c.Tag != null && c.Tag.ToString() == "D")
                        c.Dispose();
                }
                tot_ultraGroupBox4.Refresh();
                for (int ic = 0; ic < nb_column; ic++) {
                    // With no data rows nothing is divided: the average row stays blank and no
                    // labels are created.
                    if (i > 0) {
                        // Index ic+2 skips Date and Caisse, which come first in the query's column
                        // order. Math.Round uses banker's rounding by default, so 150/4 = 37.5
                        // gives 38.
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[ic + 2].Value = Math.Round(tab_tot[ic] / (decimal)i, 0);
                        Label l = new Label() {
                            Tag = "D",
                            Font = tot_label1.Font,
                            BackColor = tot_label1.BackColor
                        };
                        tot_label1.Size = tot_label1.Size;
                        l.TextAlign = ContentAlignment.MiddleRight;
                        l.Top = tot_label1.Top;
                        if (!_mensuel) {
                            l.Width = larg_journ;
                            // Positions the label past the Date and Caisse widths plus one
                            // article/cumulative pair per earlier column; with the defaults, ic=2
                            // gives 100+90+2*250 = 690.
                            l.Left = ultraGrid.DisplayLayout.Bands[0].Columns["Date"].Width + ultraGrid.DisplayLayout.Bands[0].Columns["Caisse"].Width + ic * (larg_journ + larg_cum);
                        }
                        else {
                            l.Width = larg_mens;
                            l.Left = ultraGrid.DisplayLayout.Bands[0].Columns["Date"].Width + ic * (larg_mens + larg_cum);
                        }
                        l.Text = Math.Round(tab_tot[ic] / (decimal)i, 0).ToString("0");
                        tot_ultraGroupBox4.Controls.Add(l);
                        l.BringToFront();
                    }
                    // Skips the last column (TOTAL), so cumul is the sum of the article totals
                    // alone; this relies on TOTAL sorting last.
                    if (ic < nb_column - 1)
                        cumul += tab_tot[ic];
                }
                cum_label2.Text = cumul.ToString("N", CultureInfo.CurrentCulture);
            }
            catch (Exception ex) {
                // Any failure is reported through ClassErreur, and the grid may be left partly
                // built.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid as currently shown, titled with the form caption and the chosen dates.
        /// Margins are in hundredths of an inch.
        /// </summary>
        void Imprimer() {
            try {
                ultraGridPrintDocument1.DocumentName = Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Now.ToShortDateString();
                int m = 30;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                ultraGridPrintDocument1.Print();
            }
            catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Colonnes() {
            try {
                // Opens the column-display dialog modally on this grid.
                STATS.Form_affichage_colonnes fac = new STATS.Form_affichage_colonnes(ultraGrid);
                fac.ShowDialog();
            }
            catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel() {
            try {
                folderBrowserDialog1.ShowNewFolderButton = true;
                // The file name is made from the form caption and the short dates. Slashes are
                // replaced with underscores because they are not allowed in file names.
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridExcelExporter1.Export(ultraGrid, folderBrowserDialog1.SelectedPath + @"\" + Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace(@"/", @"_") + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace(@"/", @"_") + ".xlsx");
            }
            catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e) {
            Charger_carb();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e) {
            Imprimer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e) {
            Excel();
        }

        private void Form_ventes_carburant_KeyDown(object sender, KeyEventArgs e) {
            // The form sees keys first because KeyPreview is on. SuppressKeyPress stops the
            // shortcut letter from reaching the focused control.
            if (e.KeyCode == Keys.P && e.Control) {
                e.SuppressKeyPress = true;
                Imprimer();
            }
            else if (e.KeyCode == Keys.X && e.Control) {
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e) {
            // Both date editors use this handler, so Enter moves focus to the next control the way
            // Tab does.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        private void Col_toolStripButton2_Click(object sender, EventArgs e) {
            Colonnes();
        }
    }
}
