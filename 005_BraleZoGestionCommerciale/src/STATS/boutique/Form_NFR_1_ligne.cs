/*
 * Builds a one-row monthly sales report in a copy of an Excel template. The user picks a month and
 * a year, and valider turns them into the range [debut, fin). charger_infos then loads figures for
 * that month and for the month before it, and ecrire_doc_total writes them on row 6 of the
 * template's first sheet and offers to save the result. The two steps share state through fields:
 * debut and fin, qte and qte_prec, and the two typed datasets filled by the non_fuel_report_3
 * adapters, so charger_infos must run before ecrire_doc_total. Each step catches and reports its
 * own exceptions instead of rethrowing, so the write step still runs after a failed load, using
 * whatever the fields hold.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_NFR_1_ligne : Form
    {
        // var doc
        string file_doc_vierge =System.Windows.Forms.Application.StartupPath+ @"\Ligne NFR par station.xls";
        /// <summary>
        /// Initial save path only; the name returned by the save dialog replaces it before SaveAs
        /// uses it, while the template path above is built from the application's startup folder.
        /// </summary>
        string file_doc_sav = @"C:\GC\GEST\Ligne NFR test.xls";

        // VAR SQL
        DateTime debut, fin;
        /// <summary>
        /// Quantity sums for the chosen month and the month before, each divided by 1000 and
        /// rounded; both are reset to 0 on each load, so a month without sales writes 0.
        /// </summary>
        decimal qte, qte_prec;

        /// <summary>
        /// Receive the single-row SUM results; they are cleared before each fill because Fill
        /// appends rows, and only Rows[0] is read.
        /// </summary>
        DataTable dt_carb = new DataTable();
        DataTable dt_carb_prec = new DataTable();

        BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.groupeTableAdapter groupeTableAdapter = new datasets.DataSet_4TableAdapters.groupeTableAdapter();
        /// <summary>
        /// Two separate dataset instances keep the chosen month's non_fuel_report_3 rows apart from
        /// the previous month's, each filled by its own adapter below.
        /// </summary>
        BraleZo.GestionCommerciale.datasets.DataSet_4 datamois = new BraleZo.GestionCommerciale.datasets.DataSet_4();
        BraleZo.GestionCommerciale.datasets.DataSet_4 dataprec = new BraleZo.GestionCommerciale.datasets.DataSet_4();

        BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.non_fuel_report_3TableAdapter nonfuel_mois = new datasets.DataSet_4TableAdapters.non_fuel_report_3TableAdapter();
        BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.non_fuel_report_3TableAdapter nonfuel_prec = new datasets.DataSet_4TableAdapters.non_fuel_report_3TableAdapter();

        public Form_NFR_1_ligne()
        {
            // raz must run after InitializeComponent because it fills and selects items in
            // controls created there.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            raz();
            // Focus starts in the month box, which begins the Enter-key chain month, then year,
            // then the validate button.
            this.ActiveControl = mois_comboBox1;
        }
        private void raz()
        {
            try
            {
                // The year box only ever offers last year and this year.
                an_comboBox2.Items.Clear();
                an_comboBox2.Items.Add(DateTime.Now.Year - 1);
                an_comboBox2.Items.Add(DateTime.Now.Year);
                // Preselects the month before today. In March this selects this year and index 1
                // (FEVRIER, since SelectedIndex is Month - 2); in January there is no earlier
                // month this year, so it selects last year and index 11 (DECEMBRE).
                if (DateTime.Now.Month > 1)
                {
                    an_comboBox2.SelectedItem = DateTime.Now.Year;
                    mois_comboBox1.SelectedIndex = DateTime.Now.Month - 2;
                }
                else
                {
                    an_comboBox2.SelectedItem = DateTime.Now.Year - 1;
                    mois_comboBox1.SelectedIndex = 11;
                }
            }
            catch (Exception ee)
            {
                // Errors go to the logger with the company name and Program.maj and are not
                // rethrown; every handler in this form does the same.
                RecupErreur.ClassErreur.Erreur(ee.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void valider()
        {
            try
            {

                // The month number is SelectedIndex + 1, so the item order of mois_comboBox1 must
                // stay January to December. The text is day/month/year and Convert.ToDateTime
                // reads it with the current culture; index 2 gives "01/3/" followed by the year.
                // If no year is selected, this line throws and the form stays open.
                debut = Convert.ToDateTime("01/" + (mois_comboBox1.SelectedIndex + 1).ToString() + "/" + an_comboBox2.SelectedItem.ToString());
                // AddMonths handles the change of year: a debut in December gives a fin of 1
                // January of the next year.
                fin = debut.AddMonths(1);
                charger_infos();
                ecrire_doc_total();
                // Reached even when the save dialog was cancelled, because ecrire_doc_total
                // catches its own errors and returns normally.
                this.Close();
            }
            catch (Exception ee)
            {
                RecupErreur.ClassErreur.Erreur(ee.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void charger_infos()
        {
            try
            {
                dt_carb.Clear();
                dt_carb_prec.Clear();

                ClassBD classbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Sums v_qte of sales whose article has art_type 'C' and whose caisse closed
                // strictly between the two bounds, so a cais_fin exactly equal to debut or fin
                // counts in neither month.
                classbd.Cmd.CommandText = "select sum(v_qte) as qte from vente join article on v_art=art_id and art_type='C'  join caisse on v_caisse=cais_id and  cais_fin>@deb and cais_fin<@fin ";
                classbd.AjouterParam("@deb", debut);
                classbd.AjouterParam("@fin", fin);

                classbd.DataAdapter.SelectCommand = classbd.Cmd;
                classbd.DataAdapter.Fill(dt_carb);
                qte = 0;
                qte_prec = 0;
                // SUM over no rows still returns one row holding DBNull, whose ToString is empty,
                // so this guard leaves qte at 0 instead of failing the conversion.
                if (dt_carb.Rows.Count > 0 && dt_carb.Rows[0]["qte"].ToString().Trim() != "")
                {
                    // Divides by 1000 and rounds to a whole number, with halves rounded away from
                    // zero: 12499 gives 12 and 12500 gives 13.
                    qte = Math.Round(Convert.ToDecimal(dt_carb.Rows[0]["qte"]) / 1000, 0, MidpointRounding.AwayFromZero);
                }

                // The adapter receives the same debut and fin as the SQL sum above.
                nonfuel_mois.Fill_by_date(datamois.non_fuel_report_3, debut, fin);
                // The previous month is built from debut, so its range ends exactly where the
                // chosen month begins; for January it falls in December of the year before.
                DateTime deb_prec = debut.AddMonths(-1);
                nonfuel_prec.Fill_by_date(dataprec.non_fuel_report_3, deb_prec, deb_prec.AddMonths(1));

                // Only the parameter values change; the command text and the parameters added
                // above are reused for the second sum.
                classbd.Cmd.Parameters["@deb"].Value = deb_prec;
                classbd.Cmd.Parameters["@fin"].Value = deb_prec.AddMonths(1);
                classbd.DataAdapter.SelectCommand = classbd.Cmd;
                classbd.DataAdapter.Fill(dt_carb_prec);
                if (dt_carb_prec.Rows.Count > 0 && dt_carb_prec.Rows[0]["qte"].ToString().Trim() != "")
                {
                    qte_prec = Math.Round(Convert.ToDecimal(dt_carb_prec.Rows[0]["qte"]) / 1000, 0, MidpointRounding.AwayFromZero);
                }
            }
            catch (Exception ee)
            {
                RecupErreur.ClassErreur.Erreur(ee.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ecrire_doc_total()
        {
            // Starts a new Excel instance, fills the template, and lets the user save a copy; the
            // finally block always closes the workbook without saving it and quits Excel.
            Microsoft.Office.Interop.Excel.Application excel = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            Microsoft.Office.Interop.Excel.Worksheet feuille = null;
            // Missing.Value is passed for every optional COM argument of Open and SaveAs so that
            // Excel applies its defaults.
            object oMissing = System.Reflection.Missing.Value;
            try
            {
                excel = new Microsoft.Office.Interop.Excel.Application();
                workbook = excel.Workbooks.Open(file_doc_vierge, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

                // Excel's Sheets collection is 1-based, so index 1 is the first sheet.
                feuille = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
                // Every value goes to this single row, and the columns are fixed positions in the
                // template.
                int lig = 6;
                feuille.Cells[lig, 2] = ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " ) ";

                // The current month goes to column 37 and the previous month to column 36. The
                // template keeps the previous month directly left of the current one throughout,
                // as with 38/39, 40/41 and 52/53.
                feuille.Cells[lig, 37] = qte;
                feuille.Cells[lig, 36] = qte_prec;

                // vente_total takes every row that has an ft_id; the fuel sums take ft_id 11 and
                // 14; the non-fuel sums take only the cases that add to them below.
                decimal vente_total = 0;
                decimal vente_total_prec = 0;
                decimal fuel_vente = 0, fuel_rev = 0, fuel_vente_prec = 0, fuel_rev_prec = 0;
                decimal non_fuel_vente = 0, non_fuel_rev = 0, non_fuel_vente_prec = 0, non_fuel_rev_prec = 0;
                foreach (DataRow l in datamois.non_fuel_report_3.Rows)
                {
                    // Rows with an empty ft_id are skipped and count in no total.
                    if (l["ft_id"].ToString().Trim() != "")
                    {
                        // Added before the switch, so an ft_id outside 1 to 16 still counts in
                        // vente_total even though it gets no column.
                        vente_total += Convert.ToDecimal(l["vente_ht"]);

                        // Each ft_id from 1 to 16 writes vente_ht to column ft_id*2+3, so 1 goes
                        // to 5 and 16 to 35. Ids 6, 10, 13, 15 and 16 get their own margin column
                        // instead of joining the fuel or non-fuel sums.
                        switch (Convert.ToInt16(l["ft_id"]))
                        {
                            case 1:
                                feuille.Cells[lig, 5] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 2:
                                feuille.Cells[lig, 7] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 3:
                                feuille.Cells[lig, 9] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 4:
                                feuille.Cells[lig, 11] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 5:
                                feuille.Cells[lig, 13] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 6:
                                feuille.Cells[lig, 15] = l["vente_ht"];
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    // Margin is a percentage of sales rounded to two places:
                                    // vente_ht 200 and revient_ht 150 give 25.00. The zero test
                                    // above prevents division by zero and leaves the template cell
                                    // as it was.
                                    decimal mg_ob = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                    feuille.Cells[lig, 49] = mg_ob;
                                }
                                break;
                            case 7:
                                feuille.Cells[lig, 17] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 8:
                                feuille.Cells[lig, 19] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 9:
                                feuille.Cells[lig, 21] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 10:
                                feuille.Cells[lig, 23] = l["vente_ht"];
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    decimal mg_ob = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                    // For the chosen month, the margin columns are 49, 51, 43, 45
                                    // and 47 for ids 6, 10, 13, 15 and 16.
                                    feuille.Cells[lig, 51] = mg_ob;
                                }
                                break;
                            case 11:
                                fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                feuille.Cells[lig, 25] = l["vente_ht"];
                                break;
                            case 12:
                                feuille.Cells[lig, 27] = l["vente_ht"];
                                non_fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 13:
                                feuille.Cells[lig, 29] = l["vente_ht"];
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    decimal mg_ob = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                    feuille.Cells[lig, 43] = mg_ob;
                                }
                                break;
                            case 14:
                                feuille.Cells[lig, 31] = l["vente_ht"];
                                fuel_vente += Convert.ToDecimal(l["vente_ht"]);
                                fuel_rev += Convert.ToDecimal(l["revient_ht"]);
                                break;
                            case 15:
                                feuille.Cells[lig, 33] = l["vente_ht"];
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    decimal mg_ob = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                    feuille.Cells[lig, 45] = mg_ob;
                                }
                                break;
                            case 16:
                                feuille.Cells[lig, 35] = l["vente_ht"];
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    decimal mg_ob = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                    feuille.Cells[lig, 47] = mg_ob;
                                }
                                break;

                        }

                    }
                }
                // For the previous month, sales go to column j*2+2, one to the left of the current
                // month's column (ft_id 1 to 4, 16 to 34). This loop writes a column for any ft_id
                // value, not just 1 to 16.
                foreach (DataRow l in dataprec.non_fuel_report_3.Rows)
                {
                    if (l["ft_id"].ToString().Trim() != "")
                    {
                        vente_total_prec += Convert.ToDecimal(l["vente_ht"]);
                        int j = Convert.ToInt32(l["ft_id"]);
                        feuille.Cells[lig, j * 2 + 2] = l["vente_ht"];

                        if (j == 11 || j == 14)
                        {
                            fuel_vente_prec += Convert.ToDecimal(l["vente_ht"]);
                            fuel_rev_prec += Convert.ToDecimal(l["revient_ht"]);
                        }

                        switch (j)
                        {

                            // Previous-month margins also sit one column left of the current ones:
                            // 48, 50, 42, 44 and 46 for ids 6, 10, 13, 15 and 16.
                            case 6:
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    feuille.Cells[lig, 48] = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                }
                                break;
                            case 10:
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    feuille.Cells[lig, 50] = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                }
                                break;
                            case 16:
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    feuille.Cells[lig, 46] = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                }
                                break;
                            case 15:
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    feuille.Cells[lig, 44] = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                }
                                break;
                            case 13:
                                if (l["vente_ht"].ToString().Trim() != "" && Convert.ToDecimal(l["vente_ht"]) != 0)
                                {
                                    feuille.Cells[lig, 42] = Math.Round((Convert.ToDecimal(l["vente_ht"]) - Convert.ToDecimal(l["revient_ht"])) * 100 / Convert.ToDecimal(l["vente_ht"]), 2, MidpointRounding.AwayFromZero);
                                }
                                break;

                            // 11 and 14 count only in the previous fuel totals above; every other
                            // ft_id than 6, 10, 13, 15 and 16 ends in the previous non-fuel totals.
                            case 14:
                            case 11:
                                break;
                            case 12:
                            default:
                                non_fuel_vente_prec += Convert.ToDecimal(l["vente_ht"]);
                                non_fuel_rev_prec += Convert.ToDecimal(l["revient_ht"]);
                                break;
                        }
                    }
                }

                // Overall fuel margin from the sums of ids 11 and 14: sales 1000 and cost 900 give
                // 10.00 in column 41, with the previous month in column 40. Non-fuel uses columns
                // 39 and 38. Each is skipped when its sales sum is 0, which leaves the template
                // cell unchanged.
                if (fuel_vente != 0)
                {
                    feuille.Cells[lig, 41] = Math.Round((fuel_vente - fuel_rev) * 100 / fuel_vente, 2, MidpointRounding.AwayFromZero);
                }
                if (fuel_vente_prec != 0)
                {
                    feuille.Cells[lig, 40] = Math.Round((fuel_vente_prec - fuel_rev_prec) * 100 / fuel_vente_prec, 2, MidpointRounding.AwayFromZero);
                }
                if (non_fuel_vente != 0)
                {
                    feuille.Cells[lig, 39] = Math.Round((non_fuel_vente - non_fuel_rev) * 100 / non_fuel_vente, 2, MidpointRounding.AwayFromZero);
                }
                if (non_fuel_vente_prec != 0)
                {
                    feuille.Cells[lig, 38] = Math.Round((non_fuel_vente_prec - non_fuel_rev_prec) * 100 / non_fuel_vente_prec, 2, MidpointRounding.AwayFromZero);
                }
                // Total sales for all rows with an ft_id: the current month in column 53, the
                // previous month in column 52.
                feuille.Cells[lig, 53] = vente_total;
                feuille.Cells[lig, 52] = vente_total_prec;
                if (vente_total_prec != 0)
                {
                    // Growth is written as a fraction and not multiplied by 100: 1100 against 1000
                    // gives 0.1.
                    feuille.Cells[lig, 54] = (vente_total - vente_total_prec) / vente_total_prec;
                }


                // The suggested file name joins the company name, the month label as listed in the
                // combo box, and the year.
                saveFileDialog1.FileName = "Non Fuel Report 1 Ligne " + ComptaPaye.Class_societe._nom_courant + " " + mois_comboBox1.SelectedItem.ToString() + " " + an_comboBox2.SelectedItem.ToString();
                // Cancelling the dialog saves nothing, and the filled workbook is then discarded
                // in finally.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    file_doc_sav = saveFileDialog1.FileName;
                    // SaveAs writes the filled copy to the chosen path with the shared access
                    // mode; the template file on disk is not written.
                    workbook.SaveAs(file_doc_sav, oMissing, oMissing, oMissing, oMissing, oMissing,
                                            Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, oMissing, oMissing, oMissing, oMissing, oMissing);
                }
            }
            catch (Exception ee)
            {
                RecupErreur.ClassErreur.Erreur(ee.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                if (workbook != null)
                {
                    // SaveChanges is false, so closing never writes the filled values back into
                    // the template, whether or not a copy was saved.
                    workbook.Close(false, file_doc_vierge, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                    workbook = null;
                }
                if (excel != null)
                {
                    // Quits the Excel instance started above; each COM wrapper is released and the
                    // reference cleared.
                    excel.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
                    excel = null;
                }
                // feuille is never released on its own, so the forced collection is what lets its
                // runtime wrapper go.
                GC.Collect();
            }
        } 

        private void mois_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves on to the year only once a month is selected, so typed text that
                // matches no item keeps focus in the month box.
                if (e.KeyCode == Keys.Enter && mois_comboBox1.SelectedItem != null)
                {
                    an_comboBox2.Focus();
                } 
            }
            catch (Exception ee)
            {
                RecupErreur.ClassErreur.Erreur(ee.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void an_comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the year box moves focus to the validate button.
                if (e.KeyCode == Keys.Enter)
                    valid_ultraButton1.Focus(); 
            }
            catch (Exception ee)
            {
                RecupErreur.ClassErreur.Erreur(ee.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // The button's Click, wired in the designer, is the only call to valider in this form.
            valider();
        }



    }
}
