/*
 * Shows, for a chosen date range, each employee's lateness records from the Firebird table retard,
 * grouped in a two-band grid with a running total per employee, and offers printing and Excel
 * export of that grid. On load, Raz sets the start date and focuses it; the OK button runs
 * ChargerInfos, which queries the database, empties the grid and rebuilds it. Imprimer and Excel
 * both work on the grid as it currently stands, triggered by toolbar buttons or by Ctrl+P and
 * Ctrl+X. Each handler catches its exceptions and passes them to ClassErreur.Erreur rather than
 * letting them escape.
 */
using System;
using System.Data;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using Infragistics.Win.UltraWinGrid;

using BraleZo.RecupErreur;

namespace BraleZo.PlanningGestatioSql
{
    public partial class FormVoirRetards : Form
    {
        /// <summary>
        /// Reused on every load: ChargerInfos clears its rows before each fill, and the columns
        /// created by the first fill remain.
        /// </summary>
        private DataTable dtretards = new DataTable();
        //----------------------------------------------------------------------
        public FormVoirRetards()
        {
            InitializeComponent();
        }
        //----------------------------------------------------------------------
        private void Raz()
        {
            try
            {
                // Moves back to the first day of the current month: on the 17th, AddDays(-17 + 1)
                // = AddDays(-16) gives the 1st. Only the start date is set here.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day + 1);
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                // The second argument concatenates to the label "planning v.76".
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        //----------------------------------------------------------------------
        private void ChargerInfos()
        {
            try
            {
                // The ordering by employe then dat is required, because the loop below starts a
                // new parent row whenever the employee number changes.
                FbDataAdapter da = new FbDataAdapter("select employe,dat,retard from retard where dat between @deb and @fin order  by employe,dat;", Main_form.connexion);

                da.SelectCommand.Parameters.Add(new FbParameter("@deb", FbDbType.Date));
                // .Date drops the time part so that BETWEEN compares whole days, inclusive at both
                // ends.
                da.SelectCommand.Parameters["@deb"].Value = deb_ultraDateTimeEditor2.DateTime.Date;
                da.SelectCommand.Parameters.Add(new FbParameter("@fin", FbDbType.Date));
                da.SelectCommand.Parameters["@fin"].Value = fin_ultraDateTimeEditor1.DateTime.Date;

                dtretards.Clear();
                da.Fill(dtretards);

                // on efface tous les noeuds
                while (ultraGrid.Rows.Count > 0)
                {
                    // Always deletes the first row until none remain; false suppresses the delete
                    // confirmation prompt.
                    ultraGrid.Rows[0].Delete(false);
                }

                // employe = 0 means no group has been opened yet, and tmp holds the current
                // employee's total in minutes.
                int employe = 0;
                int tmp = 0;
                foreach (DataRow dr in dtretards.Rows)
                {
                    if (Convert.ToInt32(dr["employe"]) != employe)
                    {
                        if (employe != 0)
                        {
                            // Written before the next employee's parent row, so this total closes
                            // the previous employee's group.
                            UltraGridRow rowcumul = ultraGrid.DisplayLayout.Bands[1].AddNew();
                            rowcumul.Cells["DATE"].Value = "CUMUL";
                            TimeSpan ts = new TimeSpan(0, tmp, 0);
                            // Total minutes are split into hours and minutes: 135 gives 2H15min,
                            // 45 gives 45min, and 1500 gives 25H00min, because TotalHours counts
                            // whole days as hours.
                            rowcumul.Cells["DUREE"].Value = (int)ts.TotalHours > 0 ? ((int)ts.TotalHours).ToString() + "H" + ts.Minutes.ToString("00") + "min" : ts.Minutes.ToString("00") + "min";
                        }
                        tmp = 0;

                        employe = Convert.ToInt32(dr["employe"]);

                        UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["ID"].Value = employe;
                        // The display name comes from the agents table cached in Main_form.ds,
                        // matched on num_emp.
                        DataRow[] drs = Main_form.ds.Tables["agents"].Select("num_emp=" + employe.ToString());

                        row.Cells["EMPLOYE"].Value = drs[0]["nom"] + " " + drs[0]["prenom"];
                    }
                    UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    // Stored as text so that the same column can also hold the word CUMUL in total
                    // rows.
                    ligne.Cells["DATE"].Value = Convert.ToDateTime(dr["dat"]).ToShortDateString();
                    // retard is treated as minutes, both in the total and in the displayed suffix.
                    tmp += Convert.ToInt32(dr["retard"]);
                    ligne.Cells["DUREE"].Value = dr["retard"].ToString() + "min";
                }

                if (tmp > 0)
                {
                    // The last employee never meets a change of number, so their total is added
                    // after the loop, and only when it is positive. An empty result therefore
                    // leaves the grid empty.
                    UltraGridRow rowcumul = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    rowcumul.Cells["DATE"].Value = "CUMUL";
                    TimeSpan ts = new TimeSpan(0, tmp, 0);
                    rowcumul.Cells["DUREE"].Value = (int)ts.TotalHours > 0 ? ((int)ts.TotalHours).ToString() + "H" + ts.Minutes.ToString("00") + "min" : ts.Minutes.ToString("00") + "min";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        //----------------------------------------------------------------------
        private void Imprimer()
        {
            try
            {
                // Printing is skipped when the grid holds no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    int marges = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;

                    // The title combines the form caption with the chosen range and is reused as
                    // the centred page header.
                    ultraGridPrintDocument1.DocumentName = this.Text + " du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two line breaks push the print date below the first lines of the header.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        //ajout de ça pour le print document car pas compris pourquoi il ne le fait pas tout seul ...
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        //----------------------------------------------------------------------
        private void Excel()
        {
            try
            {
                // The slash in the form caption is replaced because it cannot appear in a file
                // name, so "RETARDS / ABSENCES PARTIELLES" becomes "RETARDS _ ABSENCES
                // PARTIELLES.xls".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xls";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only cell values are exported, not formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        //----------------------------------------------------------------------
        #region evenement
        private void Form_liste_prix_vente_art_fam_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Performs the same Ctrl+X and Ctrl+P dispatch as Form_KeyDown, testing the keys
                // in the opposite order.
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        //----------------------------------------------------------------------
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form has KeyPreview set, so these shortcuts fire even while a child control
                // holds focus.
                if (e.Control == true)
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
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        //----------------------------------------------------------------------
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        //----------------------------------------------------------------------
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        //----------------------------------------------------------------------
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Both date editors use this handler: Enter becomes Tab, which moves focus from
                // start to end to the OK button in tab order 3, 4, 5.
                if( e.KeyCode== Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        //----------------------------------------------------------------------
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Casting sender lets this one handler serve either date editor.
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "planning v." + 76);
            }
        }
        //----------------------------------------------------------------------
        private void FormVoirRetards_Load(object sender, EventArgs e)
        {
            // No query runs at load; the grid stays empty until OK is pressed.
            Raz();
        }
        //----------------------------------------------------------------------
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            ChargerInfos();
        }
        //----------------------------------------------------------------------
        private void deb_ultraDateTimeEditor2_Enter_1(object sender, EventArgs e)
        {
            // Selecting the whole value on focus means typing replaces the date instead of
            // inserting into it.
            deb_ultraDateTimeEditor2.SelectAll();
        }
        //----------------------------------------------------------------------
        private void fin_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            fin_ultraDateTimeEditor1.SelectAll();
        }
        //----------------------------------------------------------------------
        #endregion
        //----------------------------------------------------------------------
    }
}
