/*
 * Builds a monthly report of expense accounts and shows it in a two-level grid that can be printed
 * or exported to Excel. The grid's top level has one row per expense class, plus a CUMUL row. Each
 * class row has one child row per chart-of-accounts entry, and there is one column per month.
 * charger reads the chosen period from the two date editors and builds the columns and rows. It
 * then queries the signed debit/credit sum for each account and month, rolls these up into the
 * class rows, the CUMUL row and the totals columns. The n_1 flag adds matching previous-year
 * columns and is set only when the form is opened through "Voir N-1", which creates a second
 * instance of this form.
 */
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.stats
{
    public partial class Form_evolution_charges_mensuel : Form
    {
        /// <summary>
        /// Stays false for a form built with the parameterless constructor. When true, charger adds
        /// a column for the same month one year earlier next to each month, and a "TOTAL N-1"
        /// column.
        /// </summary>
        bool n_1;

        /// <summary>
        /// Leaves the grid empty; nothing is loaded until the OK button calls charger.
        /// </summary>
        public Form_evolution_charges_mensuel()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Used by voir_n_1. It sets the editors to the given dates and turns n_1 on before
        /// loading, so the new form opens already filled with the current and previous-year
        /// columns.
        /// </summary>
        public Form_evolution_charges_mensuel(DateTime deb,DateTime fin)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = deb;
            fin_ultraDateTimeEditor2.DateTime = fin;
            n_1 = true;
            charger();
        }

        /// <summary>
        /// Builds the whole report into the grid: adds month columns (plus previous-year columns
        /// when n_1 is set), one row per expense class 60 to 69 and a CUMUL row, fills each class
        /// with its accounts, then sums signed amounts per account, per class and per column. The
        /// rows and month columns of a previous call are removed first, so OK can be pressed again
        /// on another period.
        /// </summary>
        private void charger()
        {
            try
            {
                // One connection object serves both the account list query and the per-account
                // amount queries below.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // vider la grille
                while (ultraGrid.Rows.Count > 0)
                {
                    // Removes the first row repeatedly, without a confirmation prompt, until the
                    // grid has no rows left.
                    ultraGrid.Rows[0].Delete(false);
                }
                // Band 0 keeps its designer columns "detail" and "Band 1", band 1 its "detail".
                while (ultraGrid.DisplayLayout.Bands[0].Columns.Count > 2)
                {
                    // RemoveAt(2) is called repeatedly because every removal shifts the remaining
                    // added columns down to index 2.
                    ultraGrid.DisplayLayout.Bands[0].Columns.RemoveAt(2);
                }
                while (ultraGrid.DisplayLayout.Bands[1].Columns.Count > 1)
                {
                    ultraGrid.DisplayLayout.Bands[1].Columns.RemoveAt(1);
                }
                string d = "01/";
                // Rebuilds the start as the first of its month from the "01/" prefix plus month
                // and year, and writes it back so the editor shows the date the report actually
                // uses.
                DateTime deb = Convert.ToDateTime(d + deb_ultraDateTimeEditor1.DateTime.Month.ToString() + "/" + deb_ultraDateTimeEditor1.DateTime.Year.ToString());
                deb_ultraDateTimeEditor1.DateTime = deb;

                // Moves the end to the last day of its month. For example, a date in February of a
                // non-leap year gives the first of February, plus one month, minus one day, which
                // is 28 February.
                DateTime fin = Convert.ToDateTime(d + fin_ultraDateTimeEditor2.DateTime.Month.ToString() + "/" + fin_ultraDateTimeEditor2.DateTime.Year.ToString()).AddMonths(1).AddDays(-1);
                fin_ultraDateTimeEditor2.DateTime = fin;
                // Create column.
                for (DateTime dt = deb; dt <= fin; dt = dt.AddMonths(1))
                {
                    int largeur = 80;
                    // The column key is the full short date and is parsed back with
                    // Convert.ToDateTime later. The caption drops the first three characters; with
                    // a dd/MM/yyyy pattern, "01/03/yyyy" is shown as "03/yyyy".
                    Infragistics.Win.UltraWinGrid.UltraGridColumn ugcColumn = ultraGrid.DisplayLayout.Bands[0].Columns.Add(dt.ToShortDateString(), dt.ToShortDateString().Substring(3, (deb.ToShortDateString()).Length - 3));

                    // Set column width.
                    ugcColumn.Width = largeur;
                    ugcColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    ugcColumn.DataType = typeof(int);
                    // With a period longer than twelve months, the date one year earlier can
                    // already be a current-month column. The Exists check skips adding it a second
                    // time under the same key.
                    if (n_1 == true && !ultraGrid.DisplayLayout.Bands[0].Columns.Exists(dt.AddYears(-1).ToShortDateString()))
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridColumn ugcColumn_1 = ultraGrid.DisplayLayout.Bands[0].Columns.Add(dt.AddYears(-1).ToShortDateString(), dt.AddYears(-1).ToShortDateString().Substring(3, deb.ToShortDateString().Length - 3));
                        ugcColumn_1.Width = largeur;
                        ugcColumn_1.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        ugcColumn_1.DataType = typeof(int);
                    }
                    // The child band gets the same month keys as band 0, so account rows have a
                    // cell under each key that the amount loop writes to.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn ugcColumn_pct = ultraGrid.DisplayLayout.Bands[1].Columns.Add(dt.ToShortDateString(), dt.ToShortDateString().Substring(3, deb.ToShortDateString().Length - 3));

                    // Set column width.
                    ugcColumn_pct.Width = largeur;
                    ugcColumn_pct.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    ugcColumn_pct.DataType = typeof(int);
                    if (n_1 == true && !ultraGrid.DisplayLayout.Bands[1].Columns.Exists(dt.AddYears(-1).ToShortDateString()))
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridColumn ugcColumn_1 = ultraGrid.DisplayLayout.Bands[1].Columns.Add(dt.AddYears(-1).ToShortDateString(), dt.AddYears(-1).ToShortDateString().Substring(3, deb.ToShortDateString().Length - 3));
                        ugcColumn_1.Width = largeur;
                        ugcColumn_1.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        ugcColumn_1.DataType = typeof(int);
                    }
                }
                // column total
                {
                    // TOTAL and TOTAL N-1 exist only in band 0. Account rows get no totals.
                    int largeur = 100;
                    Infragistics.Win.UltraWinGrid.UltraGridColumn ugcColumn = ultraGrid.DisplayLayout.Bands[0].Columns.Add("TOTAL", "TOTAL");
                    ugcColumn.Width = largeur;
                    ugcColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    ugcColumn.DataType = typeof(int);
                    if (n_1 == true)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridColumn ugcColumn_1 = ultraGrid.DisplayLayout.Bands[0].Columns.Add("TOTAL N-1", "TOTAL N-1");
                        ugcColumn_1.Width = largeur;
                        ugcColumn_1.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        ugcColumn_1.DataType = typeof(int);
                    }
                }

                string cumul = "CUMUL";
                // The ten class rows are added before CUMUL. The cumul loop relies on this order,
                // since it sums only rows whose index is below the CUMUL row.
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "60 : ACHATS";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "61 : SERVICES EXTERIEURS";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "62 : AUTRES SERVICES EXTERIEURS";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "63 : IMPOTS, TAXES ...";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "64 : CHARGES DE PERSONNEL";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "65 : AUTRES CHARGES GESTION COURANTE";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "66 : CHARGES FINANCIERES";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "67 : CHARGES EXCEPTIONNELLES";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "68 : DOTATIONS AMORISSEMENTS";
                ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["detail"].Value = "69 : PART. SALARIES, IMPOTS BENEFICES...";

                Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow_cumul = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGridRow_cumul.Cells["detail"].Value = cumul;

                // Reads accounts from 60200000 up to but excluding 70000000, leaving out the block
                // from 60700000 to 60799999. The later per-class filter works on these 8-digit
                // poste numbers.
                bd.Cmd.CommandText = "select pc_poste,pc_intitule from plan_comptable where pc_poste>=60200000 and pc_poste<70000000 and (pc_poste<60700000 or pc_poste>=60800000) ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_pc = new DataTable();
                bd.DataAdapter.Fill(dt_pc);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultraGrid.Rows)
                {
                    if (ugr.Cells["detail"].Text != cumul)
                    {
                        // The first two characters of the label give the class, e.g. "64 : CHARGES
                        // DE PERSONNEL" gives 64. This becomes the range 64000000 to 65000000 in
                        // the filter below.
                        int num_compte = Convert.ToInt32(ugr.Cells["detail"].Text.Substring(0, 2));
                        foreach (DataRow dr in dt_pc.Select("pc_poste>=" + num_compte.ToString() + "000000 and pc_poste<" + (num_compte + 1).ToString() + "000000", "pc_poste ASC"))
                        {
                            // The class row is made active before calling the band-level AddNew,
                            // so that the new account row is placed under this class row.
                            ugr.Activate();
                            Infragistics.Win.UltraWinGrid.UltraGridRow ugr_b = ugr.ChildBands[0].Band.AddNew();
                            ugr_b.Cells["detail"].Value = dr["pc_poste"].ToString() + " : " + dr["pc_intitule"].ToString();
                            // The Tag holds the poste number, which the amount loop reads. Rows
                            // without a Tag get no amounts.
                            ugr_b.Tag = dr["pc_poste"].ToString();
                        }
                    }
                }

                // The three parameters are created once with DBNull. Their values are replaced
                // before each amount query.
                bd.AjouterParam("@deb", DBNull.Value);
                bd.AjouterParam("@fin", DBNull.Value);
                bd.AjouterParam("@poste", DBNull.Value);

                try
                {
                    // The connection stays open for the whole set of per-account queries and is
                    // closed in the finally block.
                    bd.Cmd.Connection.Open();

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultraGrid.Rows)
                    {
                        // print montants charge
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in ugr.ChildBands[0].Band.Columns)
                        {
                            int total = 0;
                            // Index 0 is "detail", so only month columns (current and
                            // previous-year) are queried here.
                            if (ugc.Index > 0 && ugc.Hidden == false && ugc.Key != "TOTAL")
                            {
                                DateTime dt_deb = Convert.ToDateTime(ugc.Key);
                                bd.Cmd.Parameters["@deb"].Value = dt_deb;
                                // @fin is the first of the next month and the query uses a strict
                                // "<" on it, so exactly one calendar month is summed.
                                DateTime dt_fin = dt_deb.AddMonths(1);
                                bd.Cmd.Parameters["@fin"].Value = dt_fin;
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr_b in ugr.ChildBands[0].Rows)
                                {
                                    if (ugr_b.Tag != null)
                                    {
                                        bd.Cmd.Parameters["@poste"].Value = Convert.ToInt32(ugr_b.Tag);
                                        // Debits count as positive and all other entries as
                                        // negative. The CASE turns an empty sum into 0 when the
                                        // account has no entries in the month.
                                        bd.Cmd.CommandText = "select  case when sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) " +
                                            " is null then 0 else sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end ) end " +
                                            " from ecriture_comptable where ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                            " and ec_poste=@poste ";
                                        // The decimal sum is rounded to an int with the default
                                        // Math.Round, which rounds halves to the even number, so
                                        // 12.5 becomes 12 and 13.5 becomes 14.
                                        int montant = (int)Math.Round(Convert.ToDecimal(bd.Cmd.ExecuteScalar()));
                                        total = total + montant;
                                        ugr_b.Cells[ugc.Key].Value = montant;
                                    }
                                }
                                // The class row receives the sum of its accounts for this month.
                                // The CUMUL row has no children and gets 0 here, which the cumul
                                // loop then overwrites.
                                ugr.Cells[ugc.Key].Value = total;
                            }
                        }
                    }
                    // The TOTAL columns are still empty at this point and convert to 0. Their
                    // CUMUL values are recomputed by the totals loop further down.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (ugc.Index > 0 && ugc.Hidden == false)
                        {
                            int total = 0;
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultraGrid.Rows)
                            {
                                if (ugr.Index < ultraGridRow_cumul.Index)
                                {
                                    total = total + Convert.ToInt32(ugr.Cells[ugc.Key].Value);
                                }
                            }
                            ultraGridRow_cumul.Cells[ugc.Key].Value = total;
                        }
                    }
                    // Collapses every row, including nested ones, so only classes and CUMUL are
                    // visible after loading.
                    ultraGrid.Rows.CollapseAll(true);
                }
                catch (System.Data.Common.DbException ee)
                {
                    // A database error stops the amount loading. The totals loop below still runs
                    // on whatever cells were filled.
                    BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.ComptaPaye.Class_societe._version);
                }
                catch (Exception ee)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe._version);
                }
                finally
                {
                    // Closes the connection whether the loading succeeded or failed.
                    bd.Cmd.Connection.Close();
                }


                //totaux 
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ultraGrid.Rows)
                {
                    int total_n = 0, total_n_1 = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        // Both total columns are skipped because their keys are not dates. A
                        // column dated no later than one year before the end of the period falls
                        // in the previous-year period, so its amount goes to the N-1 total.
                        if (ugc.Index > 0 && ugc.Hidden == false && ugc.Key != "TOTAL" && ugc.Key != "TOTAL N-1")
                        {
                            // Example with n_1 and a period from March to May: the three
                            // current-month columns are on or after deb and go to TOTAL. The three
                            // columns from one year earlier are on or before fin minus one year
                            // and go to TOTAL N-1.
                            if (Convert.ToDateTime(ugc.Key) >= deb )
                            {
                                total_n = total_n + Convert.ToInt32(ugr.Cells[ugc.Key].Value);
                            }
                            if (Convert.ToDateTime(ugc.Key) <= fin.AddYears(-1))
                            {
                                total_n_1 = total_n_1 + Convert.ToInt32(ugr.Cells[ugc.Key].Value);
                            }
                        }
                    }
                    // Runs for the CUMUL row as well, so its TOTAL is the sum of its own monthly
                    // cumul cells.
                    ugr.Cells["TOTAL"].Value = total_n;
                    if(n_1 == true)
                    {
                        // The "TOTAL N-1" column exists only when n_1 is set, hence the guard.
                        ugr.Cells["TOTAL N-1"].Value = total_n_1;
                    }
                }
            }
            catch (Exception ee)
            {
                // Any error outside the amount queries, such as a date that cannot be parsed, ends
                // up here and is reported with the company name and version.
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe._version);
            }
        }

        /// <summary>
        /// Does nothing when the grid is empty. Otherwise it sets 40-unit margins on every side
        /// (PrintDocument margins are in hundredths of an inch) and puts the title, print date and
        /// company in the header. It prints only if the dialog is confirmed.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe._version);
            }
        }

        private void Excel()
        {
            try
            {
                // The default file name is the window title with "/" replaced, because "/" cannot
                // appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // With formulas turned off, the cells are exported with their values as they
                    // appear in the grid.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe._version);
            }
        }

        private void voir_n_1()
        {
            try
            {
                // The new form's constructor copies the current dates, sets n_1 and loads
                // immediately. The second form is independent and this form keeps its own grid.
                Form_evolution_charges_mensuel F = new Form_evolution_charges_mensuel(deb_ultraDateTimeEditor1.DateTime, fin_ultraDateTimeEditor2.DateTime);
                // The check prevents showing a form that was already disposed.
                if (F.IsDisposed == false)
                {
                    if (this.MdiParent != null)
                    {
                        // An MDI parent is copied so the N-1 report opens inside the same main
                        // window.
                        F.MdiParent = this.MdiParent;
                    }
                    F.Show();
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe._version);
            }
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so Ctrl+P and Ctrl+X reach this handler even while a
        /// child control has focus.
        /// </summary>
        private void Form_journal_paye_KeyDown(object sender, KeyEventArgs e)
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
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe._version);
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
        /// Pressing Enter in the start editor moves focus to the end editor.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fin_ultraDateTimeEditor2.Focus();
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe._version);
            }
        }

        /// <summary>
        /// Pressing Enter in the end editor moves focus to OK, so a period can be entered from the
        /// keyboard alone.
        /// </summary>
        private void fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    valid_period_ultraButton1.Focus();
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.ComptaPaye.Class_societe._version);
            }
        }

        /// <summary>
        /// Each click rebuilds the entire grid for the dates currently in the editors.
        /// </summary>
        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }

        /// <summary>
        /// Opens a second report with previous-year columns instead of changing this one.
        /// </summary>
        private void n1_toolStripButton1_Click(object sender, EventArgs e)
        {
            voir_n_1();
        }
    }
}
