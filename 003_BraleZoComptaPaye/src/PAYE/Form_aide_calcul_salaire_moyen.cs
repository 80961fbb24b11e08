/*
 * Shows one employee's pay history for a chosen date window and works out the average gross pay,
 * hours and hourly rate used for partial-activity pay. The constructor calls Raz, which sets a
 * default window, loads the rows and calls Filtrer_per; Filtrer_per filters the binding source and
 * then calls Calculer. Calculer reads only the rows the grid currently shows, so it must run after
 * every change to the filter, the rows or the gross column. Grid events and the Recalculer button
 * all funnel into Calculer, while the toolbar and Ctrl shortcuts print or export the grid, and a
 * double-click opens the matching payslip.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using Version = BraleZo.ComptaPaye.COMPTA.exports.Version;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_aide_calcul_salaire_moyen : Form
    {
        /// <summary>
        /// Employee number: it selects the rows to load and is passed on to the payslip forms.
        /// </summary>
        int _num_sala;

        /// <summary>
        /// Employee name, used only to build the window title, which also becomes the print and
        /// export name.
        /// </summary>
        string _nom = "";

        /// <summary>
        /// All loading happens here rather than in Load, whose handler is empty, so the grid and
        /// the averages are ready before the form is shown.
        /// </summary>
        public Form_aide_calcul_salaire_moyen(int num_sala, string nom)
        {
            InitializeComponent();
            _num_sala = num_sala;
            _nom = nom;
            Text = "Rémunérations mensuelles de " + _nom;
            Raz();
        }

        /// <summary>
        /// Sets the default window to the last twelve full months, then loads and filters the data.
        /// </summary>
        void Raz()
        {
            try
            {
                DateTime aujourdhui = DateTime.Today;
                // Subtracting today's day number lands on the last day of the previous month. For
                // example, on the 15th of a month this gives the last day of the month before.
                fin_ultraDateTimeEditor1.DateTime = aujourdhui.AddDays(-DateTime.Today.Day);
                // Steps back to the first day of the end month, then back 11 more months. Together
                // with the end date, this spans 12 whole months.
                deb_ultraDateTimeEditor1.DateTime = fin_ultraDateTimeEditor1.DateTime.AddDays(-fin_ultraDateTimeEditor1.DateTime.Day + 1).AddMonths(-11);

                // Fills the remuneration_paye table for this employee, passing today and the
                // number cast to short. The adapter has ClearBeforeFill set in the designer, so
                // each fill replaces the earlier rows.
                remuneration_payeTableAdapter.FillBy_sala(dataSet_paye.remuneration_paye, aujourdhui, (short)_num_sala);

                // Applies the default window and computes the averages straight away.
                Filtrer_per(true);

            }
            catch (Exception Err)
            {
                // Errors are logged with the company name and version and are not rethrown, so the
                // form stays open. Every handler below follows the same pattern.
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        void Imprimer()
        {
            try
            {
                // Nothing is printed when no rows are loaded.
                if (ultraGrid.Rows.Count > 0)
                {

                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                    // Text already contains the employee's name from the constructor, so it titles
                    // both the document and the centred header.
                    ultraGridPrintDocument1.DocumentName = Text;



                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    // The header shows the text boxes as they currently read. They are editable
                    // TextBoxes, so the header reflects the last Calculer run plus any manual
                    // change the user typed.
                    ultraGridPrintDocument1.Header.TextLeft += "\n\n\nSur les 12 derniers mois :" +
                            "\nSalaire moyen : " + salaire_moyen_12_ultraLabel6.Text + " € pour " + heures_moy_12_ultraLabel10.Text +
                            "\nTaux horaire moyen : " + taux_horaire_12_ultraLabel10.Text + " €/H " +
                            "\n70% du taux horaire moyen : " + taux_horaire_70_12_ultraLabel11.Text + " €/H \n\n" ;

                    ultraGridPrintDocument1.Header.TextRight += "\n\n\nSur les 3 derniers mois :" +
                            "\nSalaire moyen : " + salaire_moyen_3_ultraLabel14.Text + " € pour " + heures_moy_3_ultraLabel10.Text +
                            "\nTaux horaire moyen : " + taux_horaire_3_ultraLabel13.Text + " €/H " +
                            "\n70% du taux horaire moyen : " + taux_horaire_70_3_ultraLabel12.Text + " €/H \n\n";





                    printDialog1.Document = ultraGridPrintDocument1;


                    // Printing happens only if the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        void Excel()
        {
            try
            {
                // The file name suggested to the user is built from the window title.
                saveFileDialog1.FileName = Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;

                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        /// <summary>
        /// Passing true limits the rows to the date window. Passing false clears the filter and
        /// shows every loaded row.
        /// </summary>
        void Filtrer_per(bool filtrage)
        {
            try
            {
                string f = "";
                if (filtrage)
                {
                    // The dates are turned into text with the current culture's short date format,
                    // inside a DataView filter expression. The upper bound is the end date plus
                    // one day, compared with a strict "<", so the whole end day is included: an
                    // end date on the 31st becomes "< the 1st of the next month".
                    f = " paye_debut_periode >='" + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() +
                          "' and paye_fin_periode <'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1).ToShortDateString() + "'";


                }
                else
                {
                    f = "";
                }
                // Changing the filter changes which grid rows count as filtered out, and Calculer
                // relies on that.
                remunerationpayeBindingSource.Filter = f;

                // The averages are always recomputed for the newly visible rows.
                Calculer();

            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        /// <summary>
        /// Walks the visible grid rows in display order. A new month starts whenever paye_id
        /// differs from the previous visible row, so rows are grouped only when they sit next to
        /// each other. Gross pay and total hours are summed for the first three and the first
        /// twelve groups.
        /// </summary>
        void Calculer()
        {
            try
            {
                int nb_mois = 0;
                int nb12 = 0;
                int nb3 = 0;

                decimal heures12 = 0M;
                decimal heures3 = 0M;

                decimal IBM3 = 0;
                decimal IBM12 = 0;

                decimal brut = 0M;


                // Zero means no pay period has been seen yet.
                int paye_prec = 0;
                foreach (UltraGridRow ug in ultraGrid.Rows)
                {
                    // Rows the user hid, and rows excluded by the date filter, are left out of
                    // every total.
                    if (!ug.Hidden & !ug.IsFilteredOut)
                    {
                        if (paye_prec != Convert.ToInt32(ug.Cells["paye_id"].Value))
                        {
                            // The loop stops on the first row of a thirteenth month, so every row
                            // of the twelfth month is summed.
                            if (nb_mois >= 12)
                            {
                                break;
                            }
                            paye_prec = Convert.ToInt32(ug.Cells["paye_id"].Value);

                            nb_mois++;
                            nb12++;

                            // The first three distinct paye_id values feed the 3-month totals, and
                            // nb3 ends at 3 or fewer.
                            if (nb_mois < 4)
                            {
                                nb3++;
                                IBM3 += Convert.ToDecimal(ug.Cells["cotsal_salaire_brut"].Value);
                                heures3 += Convert.ToDecimal(ug.Cells["cotsal_total_heures"].Value);
                            }

                            IBM12 += Convert.ToDecimal(ug.Cells["cotsal_salaire_brut"].Value);
                            heures12 += Convert.ToDecimal(ug.Cells["cotsal_total_heures"].Value);
                            continue;
                        }


                        // Extra rows in a group that is already counted are added to the same
                        // month's totals. They go into the 3-month totals only while the group is
                        // one of the first three.
                        if (nb_mois < 4)
                        {
                            IBM3 += Convert.ToDecimal(ug.Cells["cotsal_salaire_brut"].Value);
                            heures3 += Convert.ToDecimal(ug.Cells["cotsal_total_heures"].Value);
                        }

                        IBM12 += Convert.ToDecimal(ug.Cells["cotsal_salaire_brut"].Value);
                        heures12 += Convert.ToDecimal(ug.Cells["cotsal_total_heures"].Value);

                    }
                }



                // IBM3 and heures3 hold the 3-month totals, and IBM12 and heures12 the 12-month
                // totals, so brut is the 3-month average and brut12 is the
                // 12-month average. Example: gross pay of 2000, 2100 and 2200 gives 6300 / 3 =
                // 2100.00.
                brut = nb3 == 0 ? 0M : Math.Round(IBM3 / nb3, 2, MidpointRounding.AwayFromZero);
                decimal brut12 = nb12 == 0 ? 0M : Math.Round(IBM12 / nb12, 2, MidpointRounding.AwayFromZero);

                decimal heures12_ = nb12 == 0 ? 0M : Math.Round(heures12 / nb12, 2, MidpointRounding.AwayFromZero);
                decimal heures3_ = nb3 == 0 ? 0M : Math.Round(heures3 / nb3, 2, MidpointRounding.AwayFromZero);

                // The rate is total gross divided by total hours, not an average of monthly rates.
                // For example, 6300 over 455 hours gives 13.846…, which rounds to 13.85; a zero
                // hour total gives 0.
                decimal THM3 = heures3 == 0 ? 0M : Math.Round(IBM3 / heures3, 2, MidpointRounding.AwayFromZero);
                decimal THM12 = heures12 == 0 ? 0M : Math.Round(IBM12 / heures12, 2, MidpointRounding.AwayFromZero);

                // 70% of the rate, rounded half away from zero: 13.85 × 70 / 100 = 9.695, which
                // becomes 9.70.
                decimal essai_70 = Math.Round(THM3 * 70 / 100, 2, MidpointRounding.AwayFromZero);
                decimal essai_70_12 = Math.Round(THM12 * 70 / 100, 2, MidpointRounding.AwayFromZero);

                salaire_moyen_12_ultraLabel6.Text = brut12.ToString();
                salaire_moyen_3_ultraLabel14.Text = brut.ToString();

                heures_moy_12_ultraLabel10.Text = heures12_.ToString() + " H";
                heures_moy_3_ultraLabel10.Text = heures3_.ToString() + " H";

                taux_horaire_12_ultraLabel10.Text = THM12.ToString();
                taux_horaire_3_ultraLabel13.Text = THM3.ToString();


                taux_horaire_70_12_ultraLabel11.Text = essai_70_12.ToString();
                taux_horaire_70_3_ultraLabel12.Text = essai_70.ToString();

                Color testc = Color.Yellow;

                // The panel with the higher hourly rate is highlighted in yellow. On a tie, the
                // 12-month panel is highlighted.
                if (THM3 > THM12)
                {
                    m3_panel2.BackColor = testc;
                    m12_panel1.BackColor = Color.Transparent;
                }
                else
                {
                    m3_panel2.BackColor = Color.Transparent;
                    m12_panel1.BackColor = testc;
                }

                decimal th = essai_70;

                // These checks only warn; the displayed values stay as computed. Because Calculer
                // runs after every gross edit and deletion, an out-of-range rate brings its
                // message box back on each change.
                if (th > new decimal(31.97))
                {
                    MessageBox.Show("Le taux horaire des indemnités d'activité partiel ne doit pas dépasser " + new decimal(31.97) + " !");
                }
                if (th < new decimal(8.11))
                {
                    MessageBox.Show("Le taux horaire des indemnités d'activité partiel ne doit pas être inférieur à " + new decimal(8.11) + " pour les employés dont le salaire est le smic ou supérieur !" +
                        "\nCependant vous devriez mettre 8.04 car sinon on risque de tomber en dessous  des 1219€ brut" +
                        "\nNe concerne pas les contrats pros ou autres salaires inférieurs au smic de base : dans ce cas bien s'asssurer que le salarié touche bien son salaire net de base.");
                }

                // The 12-month 70% rate goes through the same two checks, with its own messages.
                decimal th12 = essai_70_12;

                if (th12 > new decimal(31.97))
                {
                    MessageBox.Show("Le taux horaire des indemnités d'activité partiel ne doit pas dépasser " + new decimal(31.97) + " !");
                }
                if (th12 < new decimal(8.11))
                {
                    MessageBox.Show("Le taux horaire des indemnités d'activité partiel ne doit pas être inférieur à " + new decimal(8.11) + " pour les employés dont le salaire est le smic ou supérieur !" +
                        "\nCependant vous devriez mettre 8.04 car sinon on risque de tomber en dessous  des 1219€ net " +
                        "\nNe concerne pas les contrats pros ou autres salaires inférieurs au smic de base : dans ce cas bien s'asssurer que le salarié touche bien son salaire net de base."
                        );
                }

            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        /// <summary>
        /// Opens the payslip for the active row, using its pay id and the employment number stored
        /// in the row.
        /// </summary>
        void Bulletin()
        {
            try
            {
                // If no row is active, this access throws and the error is logged instead of
                // opening a form.
                int id_paye = Convert.ToInt32(ultraGrid.ActiveRow.Cells["paye_id"].Value);
                int nem = Convert.ToInt32(ultraGrid.ActiveRow.Cells["cotsal_num_emploi"].Value);

                // Periods starting on or after a fixed cut-off, parsed from a string with the
                // current culture, open the newer payslip form; earlier periods open the older
                // one.
                if (Convert.ToDateTime(ultraGrid.ActiveRow.Cells["paye_debut_periode"].Value) >= Convert.ToDateTime("01/01/2019"))
                {
                    Form_bulletin_paie_2019 bu = new Form_bulletin_paie_2019(_num_sala, nem, id_paye,false,false,false);
                    bu.Show();
                }
                else
                {
                    Form_bulletin_paie_3 bu = new Form_bulletin_paie_3(_num_sala, nem, id_paye, false);
                    bu.Show();
                }
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        private void Form_cot_sal_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form even while a child
        /// control has focus.
        /// </summary>
        private void Form_cot_sal_KeyDown(object sender, KeyEventArgs e)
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
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Re-applies the window taken from the two date editors.
        /// </summary>
        private void Valid_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Filtrer_per(true);
        }

        /// <summary>
        /// Shows all loaded rows again, whatever the date editors contain.
        /// </summary>
        private void Annul_date_ultraButton2_Click(object sender, EventArgs e)
        {
            Filtrer_per(false);
        }

        /// <summary>
        /// Wired to both date editors, so Enter moves to the next control like Tab.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        /// <summary>
        /// Replaces the grid's built-in delete prompt with a yes/no question; answering No cancels
        /// the deletion. Nothing in this form writes the table back through the adapter.
        /// </summary>
        private void UltraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les lignes sélectionnées ?", "SUPPRESSION",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        /// <summary>
        /// Opens the column chooser modally on this grid.
        /// </summary>
        private void Col_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                DIVERS.Form_affichage_colonnes initaff = new DIVERS.Form_affichage_colonnes(ultraGrid);
                initaff.ShowDialog();
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }

        private void UltraGrid_DoubleClickHeader(object sender, Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventArgs e)
        {

        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking any cell except gross opens the payslip, so the editable gross cell can
        /// be double-clicked without opening a form.
        /// </summary>
        private void UltraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "cotsal_salaire_brut")
            {
                Bulletin();
            }
        }

        /// <summary>
        /// Deleted rows no longer appear in the grid, so the averages are recomputed without them.
        /// </summary>
        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calculer();
        }

        /// <summary>
        /// Fires after a gross edit is committed; recomputing makes the averages match the edited
        /// value.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            Calculer();
        }

        private void Calcul_ultraButton1_Click(object sender, EventArgs e)
        {
            Calculer();
        }

        private void UltraGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {

        }

        /// <summary>
        /// In the gross column, only digits, control keys, comma, dot and minus get through. A dot
        /// is swallowed and a comma is sent in its place, so decimals are always typed with a
        /// comma. If no cell is active, the exception is caught and logged.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.Column.Key == "cotsal_salaire_brut")
                {
                    e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.' && e.KeyChar != '-';
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                        SendKeys.Send(",");
                    }
                }
            }
            catch (Exception Err)
            {
                ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Version.No);
            }
        }
    }
}
