/*
 * Lists, for a chosen period, the planning days flagged as absences ('I' or 'A') in a two-level
 * grid: one parent row per employee, then one child row per absent day with its time slots and
 * duration, and a closing CUMUL child row holding that employee's total. Loading the form only
 * sets the default period, and the OK button then runs the Firebird query through
 * Main_form.connexion into dtretards and rebuilds the grid rows. The grid can be printed or
 * exported to Excel from the toolbar or with Ctrl+P / Ctrl+X, which reach Form_KeyDown first
 * because KeyPreview is on. Each handler catches its exceptions and passes them to
 * ClassErreur.Erreur without rethrowing, so a failure leaves the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.PlanningGestatioSql
{
    public partial class FormVoirAbsences : Form
    {
       public FormVoirAbsences()
        {
            InitializeComponent();
        }
        
        private void Raz()
        {
            try
            {
                
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // Moves back to the first day of the current month: on the 17th, AddDays(1 - 17) =
                // AddDays(-16) gives the 1st.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(1-DateTime.Today.Day);
                this.ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        
        private void ChargerInfos()
        {
            try
            {
                // The ORDER BY employe, dat is required because the loop below starts a new
                // employee group only when the employee number changes. Unsorted rows would split
                // one employee across several parent rows and totals.
                FbDataAdapter da = new FbDataAdapter("select employe,dat,hdeb1,hfin1,hdeb2,hfin2,  occupation,abscence,tag from planning  join  employe as emp  on employe=num_emp  where dat between @deb and @fin and (abscence='I' or abscence='A')  order  by employe,dat ", Main_form.connexion);
                da.SelectCommand.Parameters.Add(new FbParameter("@deb", FbDbType.Date));
                da.SelectCommand.Parameters["@deb"].Value = deb_ultraDateTimeEditor2.DateTime.Date;
                da.SelectCommand.Parameters.Add(new FbParameter("@fin", FbDbType.Date));
                da.SelectCommand.Parameters["@fin"].Value = fin_ultraDateTimeEditor1.DateTime.Date;
                // The table is cleared before Fill so repeated OK clicks don't stack old rows on
                // top of new ones.
                this.dtretards.Clear();
                da.Fill(this.dtretards);
                while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);

                // id_ag = 0 means no employee group is open yet, so the first data row opens a
                // group without first writing a CUMUL row.
                int id_ag = 0;
                TimeSpan cumul = new TimeSpan(0);
                string agent = "";
                foreach (DataRow row in dtretards.Rows)
                {
                    if (Convert.ToInt32(row["employe"]) != id_ag)
                    {
                        // Before the next employee's parent row is created, the previous
                        // employee's total is written as the last child row of that group.
                        if (id_ag != 0)
                        {
                            
                            UltraGridRow rowc = ultraGrid.DisplayLayout.Bands[1].AddNew();
                            rowc.Cells["DATE"].Value = "CUMUL " + agent;
                            // (int)TotalHours is used rather than Hours so totals of a day or more
                            // don't wrap. A cumul of 27h30 gives TotalHours 27.5, shown as
                            // "27H30", whereas Hours would give 3.
                            rowc.Cells["DUREE"].Value = ((int)cumul.TotalHours).ToString() + "H" + cumul.Minutes.ToString("00");
                           
                        }
                        cumul = new TimeSpan(0);
                        id_ag = Convert.ToInt32(row["employe"]);
                        UltraGridRow rowa = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        rowa.Cells["ID"].Value = id_ag;
                        // The employee's name comes from the in-memory agents table, not from the
                        // query. If no agent matches, [0] throws, the catch logs it, and the grid
                        // keeps only the rows built so far.
                        DataRow ag = Main_form.ds.Tables["agents"].Select("num_emp=" + id_ag.ToString())[0];
                        agent = ag["nom"] + " " + ag["prenom"];
                        rowa.Cells["EMPLOYE"].Value = agent;
                        
                    }
                    UltraGridRow row1 = ultraGrid.DisplayLayout.Bands[1].AddNew();

                    // 'I' becomes the unjustified label and any other value the authorised one;
                    // the query returns only 'I' or 'A'.
                    string s = row["Abscence"].ToString().ToUpper() == "I" ? "Abs. Inj." : "Abs. aut.";
                    s = s + ": " + Convert.ToDateTime(row["dat"]).ToShortDateString();
                    // These casts expect non-null time values. A DBNull in any slot throws and
                    // ends the load through the catch.
                    TimeSpan deb1 = (TimeSpan)row["hdeb1"];
                    TimeSpan fin1 = (TimeSpan)row["hfin1"];
                    TimeSpan deb2 = (TimeSpan)row["hdeb2"];
                    TimeSpan fin2 = (TimeSpan)row["hfin2"];

                    s = s + ": " + deb1.Hours.ToString() + ":" + deb1.Minutes.ToString("00") + "-" + fin1.Hours.ToString() + ":" + fin1.Minutes.ToString("00");
                    // The second slot is shown only when its start is non-zero, which is how a
                    // single-slot day is recognised.
                    if (deb2 != new TimeSpan(0)) s = s + " " + deb2.Hours.ToString() + ":" + deb2.Minutes.ToString("00") + "-" + fin2.Hours.ToString() + ":" + fin2.Minutes.ToString("00");
                    // The day's duration is the sum of both slots. For 8:00-12:00 and 14:00-17:30
                    // that is 4h + 3h30 = 7h30, shown as "7H30"; an empty second slot adds 0.
                    TimeSpan tsb = (fin1 - deb1) + (fin2 - deb2);
                    row1.Cells["DATE"].Value = s;
                    row1.Cells["DUREE"].Value = tsb.Hours.ToString() + "H" + tsb.Minutes.ToString("00");
                    cumul = cumul.Add(tsb);
                }
                // Closes the last employee's group, which the loop never closes. If there are no
                // rows, or the last total is zero, no CUMUL row is added.
                if (cumul.TotalMinutes > 0)
                {
                    UltraGridRow rowc = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    rowc.Cells["DATE"].Value = "CUMUL " + agent;
                    rowc.Cells["DUREE"].Value = ((int)cumul.TotalHours).ToString() + "H" + cumul.Minutes.ToString("00");

                }
              
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }

        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives about 0.4
                    // inch on each side.
                    int n = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = n;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = n;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = n;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = n;
                    // The printed title repeats the form caption and the selected start and end
                    // dates.
                    ultraGridPrintDocument1.DocumentName = this.Text + " du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the print date below the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }

        
        private void Excel()
        {
            try
            {
                
                // A "/" cannot appear in a file name, so it is replaced before the caption is used
                // as the default name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }

        }

        private void Form_liste_prix_vente_art_fam_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                        return;
                    }
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }

        /// <summary>
        /// Ctrl+N is caught and does nothing; any other key, or a key pressed without Ctrl, falls
        /// through untouched.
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
                        return;
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                        return;
                    }

                    else if (e.KeyCode == Keys.N)
                    {
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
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
        /// Both date editors use this handler. Turning Enter into Tab moves focus from start date
        /// to end date to the OK button, following TabIndex 3, 4 and 5.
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
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }

        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {

                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }

        private void FormVoirRetards_Load(object sender, EventArgs e)
        {
            // Only the period is set here, so the grid stays empty until OK is pressed.
            Raz();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Each click re-queries the database and rebuilds the grid from scratch.
            ChargerInfos();
        }
    }
}
