/*
 * Helps compute a paid-leave indemnity for one employee: the constructor loads that employee's pay
 * rows, the date filter narrows them, and Calculer derives three candidate amounts from the
 * visible rows and the day count. Raz runs once at construction, filling the table, filtering to
 * the calendar year before the reference start, seeding the previous-month gross and computing.
 * Any grid edit, row deletion, filter change or the Recalculer button reruns Calculer, which also
 * highlights the panel of the largest amount. Validating copies the amounts into the public fields
 * mtIndem, mtMaint and nb_jours, sets DialogResult to OK and disposes the form, so a caller reads
 * those fields afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_aide_calcul_indeminte_cp : Form
    {
        /// <summary>
        /// Employee number passed to the fill query (cast to short there) and to the payslip forms
        /// opened from the grid.
        /// </summary>
        private int _num_sala;
        private string _nom = "";
        /// <summary>
        /// Reference-period start: it selects the rows fetched by FillBy_sala, and its year minus
        /// one sets the default filter range.
        /// </summary>
        private DateTime debut_periode;
        /// <summary>
        /// Result read by the caller after validation; Calculer sets it to the winning candidate,
        /// ValiderMontants to the higher of the tenth and maintenance amounts.
        /// </summary>
        public decimal mtIndem;
        /// <summary>
        /// Salary-maintenance amount, taken from the computed or user-edited text box.
        /// </summary>
        public decimal mtMaint;
        /// <summary>
        /// Leave working days; starts from the constructor argument and is overwritten from the
        /// text box on validation.
        /// </summary>
        public decimal nb_jours;
        //les elements ayant le caractere de salaire 
        private string stexpl = "Toutes les sommes ayant le caractère de salaire ou d'accessoire du salaire sont à inclure :" +
                                 "\n-le salaire de base(qui est la contrepartie directe du travail)" +
                                 "\n-la rémunération des heures supplémentaires" +
                                 "\n-les primes de panier et de transport qui ne correspondent pas forcément à des frais réels" +
                                 "\n-la prime d'ancienneté " +
                                 "\n-les primes et gratifications correspondant à un droit précis du salarié et affectées par la prise de congés(ex. : primes de rendement, primes d'objectif, etc.) " +
                                 "\n-les commissions des commerciaux" +
                                 "\n-les indemnités attribuées pour des périodes légalement assimilées à du travail effectif" +
                                 "\n (ex. : indemnité congés payés de l'année précédente, complément de salaire suite à un accident du travail, etc.)" +
                                  "\n\n-Toutes les sommes n'ayant pas le caractère de salaire ou liées à un risque ou un évènement exceptionnel sont à exclure :" +
                                  "\n-les remboursements de frais professionnels, même lorsqu'ils sont forfaitaires " +
                                  "\n-les primes exceptionnelles, qui ont un caractère discrétionnaire" +
                                  "\n-les primes non affectées par la prise des congés(ex. : 13e mois, intéressement, etc.)" +
                                  "\n-les indemnités attribuées pour des périodes non assimilées à du travail effectif(ex. : complément de salaire pendant la maladie, activité partielle, etc.).";
        public Form_aide_calcul_indeminte_cp(int num_sala, string nom, DateTime debut_periode, decimal nb_jours)
        {
            // InitializeComponent must run first because the following lines write into the
            // controls it creates.
            InitializeComponent();
            _num_sala = num_sala;
            _nom = nom;
            this.nb_jours = nb_jours;
            // The day count is shown as editable text; Calculer and ValiderMontants read it back
            // from this box, not from the field.
            nbj_cp_textBox1.Text = nb_jours.ToString();
            this.debut_periode = debut_periode;
            Text = "Rémunérations mensuelles de " + _nom + " sur période de référence";

            // Raz needs debut_periode and _num_sala, so it runs only after both are stored.
            Raz();
        }
        private void Raz()
        {
            try
            {
                elements_toolStripMenuItem1.Text = stexpl;
                // The default filter covers the whole calendar year before the reference start; a
                // start in 2020 gives 01/01/2019 to 31/12/2019. The strings are parsed with the
                // current culture.
                int abm = debut_periode.Year - 1;
                deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/01/" + abm.ToString());
                fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("31/12/" + abm.ToString());

                // Fetches this employee's rows; ClearBeforeFill is set in the designer, so the
                // table is emptied before filling.
                remuneration_payeTableAdapter.FillBy_sala(dataSet_paye.remuneration_paye, debut_periode, (short)_num_sala);

                // Applies the default range and computes once; the previous-month box still holds
                // its old text here, so the amounts are recomputed below.
                Filtrer_per(true);

                // Reads the first row of the DataTable itself, not the first filtered grid row; an
                // empty result throws here and the catch reports it, leaving the amounts unset.
                decimal brut = Convert.ToDecimal(dataSet_paye.remuneration_paye.Rows[0]["cotsal_salaire_brut"]);
                brut_M_1_textBox2.Text = brut.ToString();

                decimal base_ = Convert.ToDecimal(dataSet_paye.remuneration_paye.Rows[0]["cotsal_salaire_base"]);
                // When base salary exceeds gross, base feeds the maintenance formula and the label
                // says so; gross 1800 with base 2000 shows 2000.
                if (base_ > brut)
                {
                    ultraLabel9.Text = "Salaire de base :";
                    brut_M_1_textBox2.Text = base_.ToString();
                }
                // Second pass so the maintenance amount uses the value just written.
                Calculer();
            }
            catch (Exception e)
            {
                // Errors are reported through ClassErreur with the current company name rather
                // than rethrown; every handler below does the same.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Imprimer()
        {
            try
            {
                // Printing is skipped when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int tp_ = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = tp_;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = tp_;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = tp_;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = tp_;
                    // The form title, which carries the employee name, becomes the document name
                    // and the centred header.
                    ultraGridPrintDocument1.DocumentName = Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = ("\n\nédité le " + DateTime.Today.ToShortDateString());
                    string st = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Header.TextLeft = st;

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                // Suggests the form title with an .xlsx extension as the file name.
                saveFileDialog1.FileName = Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Filtrer_per(bool filtrage)
        {
            try
            {
                string cmd_filter_ = "";
                if (filtrage)
                {
                    // The end date is moved one day later with a strict comparison so periods
                    // ending on the chosen day are kept; end 31/12/2019 yields paye_fin_periode <
                    // '01/01/2020'. Dates are written in the current culture's short format.
                    cmd_filter_ = " paye_debut_periode >='" + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() +
                       "' and paye_fin_periode <'" + fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1).ToShortDateString() + "'";
                }
                else
                {
                    cmd_filter_ = "";
                }
                // An empty string removes the filter and shows all fetched rows; either way the
                // totals are recomputed from what the grid now shows.
                remunerationpayeBindingSource.Filter = cmd_filter_;
                Calculer();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Walks the grid rows in display order, treats consecutive rows sharing a paye_id as one
        /// pay period, and sums gross and hours over at most twelve periods. It then derives three
        /// amounts from the text boxes, writes them back, highlights the largest panel and stores
        /// its amount in mtIndem.
        /// </summary>
        private void Calculer()
        {
            try
            {
                int NbMois = 0;
                int NbMoisrestant = 0;
                int NbMoisAMinorer = 0;

                decimal SbrutMoy = 0;
                decimal MtHMoy = 0;
                decimal SbrutTot = 0;
                decimal MtHTotal = 0;
                // Starts at 0 so the first visible row opens the first period; only neighbouring
                // rows are compared, so rows of one period must be adjacent in the grid.
                int idPrecedent = 0;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    
                    // Rows hidden or removed by the binding-source filter are not counted.
                    if (row.Hidden || row.IsFilteredOut)
                        continue;
                    if (idPrecedent != Convert.ToInt32(row.Cells["paye_id"].Value))//changement de la période de paye
                    {
                        // Stops at the start of a thirteenth pay period, so at most twelve months,
                        // with every row of the twelfth, feed the annual gross.
                        if (NbMois >= 12) break;
                        idPrecedent = Convert.ToInt32(row.Cells["paye_id"].Value);
                        NbMois++;
                        NbMoisrestant++;
                        if (NbMois < 4)
                        {
                            NbMoisAMinorer++;
                            SbrutMoy += Convert.ToDecimal(row.Cells["cotsal_salaire_brut"].Value);
                            MtHMoy += Convert.ToDecimal(row.Cells["cotsal_total_heures"].Value);
                        }
                        SbrutTot += Convert.ToDecimal(row.Cells["cotsal_salaire_brut"].Value);
                        MtHTotal += Convert.ToDecimal(row.Cells["cotsal_total_heures"].Value);
                    }
                    else
                    {
                        // Further rows of a period already counted add to the sums without
                        // increasing NbMois.
                        if (NbMois < 4)
                        {
                            SbrutMoy += Convert.ToDecimal(row.Cells["cotsal_salaire_brut"].Value);
                            MtHMoy += Convert.ToDecimal(row.Cells["cotsal_total_heures"].Value);
                        }
                        SbrutTot += Convert.ToDecimal(row.Cells["cotsal_salaire_brut"].Value);
                        MtHTotal += Convert.ToDecimal(row.Cells["cotsal_total_heures"].Value);

                    }
                }
                // The total goes through the text box and is parsed back, so the tenth is computed
                // from the displayed value.
                salaire_brut_10_ultraLabel14.Text = SbrutTot.ToString();
                // Tenth method: total gross / 10 × days / 30, rounded to cents away from zero;
                // 24000 gross and 25 days give 2400 × 25 / 30 = 2000.00. Dots become commas before
                // parsing with the current culture.
                decimal valeur10 = Math.Round(Convert.ToDecimal(salaire_brut_10_ultraLabel14.Text.Replace(".", ",")) / 10 * (Convert.ToDecimal(nbj_cp_textBox1.Text.Replace(".", ",")) / 30), 2, MidpointRounding.AwayFromZero);

                mt_cps_10e_textBox1.Text = valeur10.ToString();

                // Maintenance method: monthly gross × days / 26; 2000 and 25 days give 50000 / 26
                // = 1923.0769, stored as 1923.08.
                decimal valeurM1 = Math.Round(Convert.ToDecimal(brut_M_1_textBox2.Text.Replace(".", ",")) * Convert.ToDecimal(nbj_cp_textBox1.Text.Replace(".", ",")) / 26, 2, MidpointRounding.AwayFromZero);
                mt_cp_maintien_textBox1.Text = valeurM1.ToString();

                // Same formula on the base-salary box, whose text starts at 0.00 and is changed
                // only by the user, so this amount stays 0 unless typed in.
                decimal valeurSalaireBase = Math.Round(Convert.ToDecimal(salaire_base_textBox2.Text.Replace(".", ",")) * Convert.ToDecimal(nbj_cp_textBox1.Text.Replace(".", ",")) / 26, 2, MidpointRounding.AwayFromZero);
                mt_cp_sal_base_textBox1.Text = valeurSalaireBase.ToString();

                Color color_ = Color.Yellow;
                // mtMaint takes the maintenance amount whichever panel wins.
                mtMaint = valeurM1;
                // A panel wins only when strictly larger than both others; any tie for the top
                // value falls through to the base-salary branch.
                if ((valeur10 > valeurM1) && (valeur10 > valeurSalaireBase))
                {
                    maintien_panel1.BackColor = Color.Transparent;
                    panel1.BackColor = Color.Transparent;
                    calcul10e_panel2.BackColor = color_;
                    mtIndem = valeur10;
                }
                else if ((valeurM1 > valeur10) && (valeurM1 > valeurSalaireBase))
                {
                    maintien_panel1.BackColor = color_;
                    calcul10e_panel2.BackColor = Color.Transparent;
                    panel1.BackColor = Color.Transparent;
                    mtIndem = valeurM1;
                }
                else
                {
                    panel1.BackColor = color_;
                    calcul10e_panel2.BackColor = Color.Transparent;
                    maintien_panel1.BackColor = Color.Transparent;
                    mtIndem = valeurSalaireBase;
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Rereads the boxes, so amounts edited after Calculer are used. The indemnity is the
        /// larger of tenth and maintenance, ties going to maintenance; the base-salary amount is
        /// not considered here.
        /// </summary>
        private void ValiderMontants()
        {
            try
            {
                mtMaint = Convert.ToDecimal(mt_cp_maintien_textBox1.Text.Replace(".", ","));
                if (Convert.ToDecimal(mt_cps_10e_textBox1.Text.Replace(".", ",")) > mtMaint)
                {
                    mtIndem = Convert.ToDecimal(mt_cps_10e_textBox1.Text.Replace(".", ","));
                }
                else
                {
                    mtIndem = mtMaint;
                }
                nb_jours = Convert.ToDecimal(nbj_cp_textBox1.Text.Replace(".", ","));
                // DialogResult OK tells the caller to read mtIndem, mtMaint and nb_jours; Dispose
                // then closes the form. A parse failure above skips both and leaves the form open.
                DialogResult = DialogResult.OK;
                Dispose();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Bulletin()
        {
            try
            {
                // The payslip is identified from the active row by period id, this employee and
                // the row's job number.
                int pti = Convert.ToInt32(ultraGrid.ActiveRow.Cells["paye_id"].Value);
                int ideme = Convert.ToInt32(ultraGrid.ActiveRow.Cells["cotsal_num_emploi"].Value);
                // Periods starting on or after 01/01/2019 open Form_bulletin_paie_2019, earlier
                // ones Form_bulletin_paie_3; both are shown modeless.
                if (Convert.ToDateTime(ultraGrid.ActiveRow.Cells["paye_debut_periode"].Value) >= Convert.ToDateTime("01/01/2019"))
                {
                    Form_bulletin_paie_2019 fcs = new Form_bulletin_paie_2019(_num_sala, ideme, pti, false, false,false);
                    fcs.Show();
                }
                else
                {
                    Form_bulletin_paie_3 fcs = new Form_bulletin_paie_3(_num_sala, ideme, pti, false);
                    fcs.Show();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form_cot_sal_Load(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+P and Ctrl+X reach this handler from any child
        /// control.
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
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
        private void Valid_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Filtrer_per(true);
        }
        private void Annul_date_ultraButton2_Click(object sender, EventArgs e)
        {
            Filtrer_per(false);
        }
        /// <summary>
        /// Shared by both date editors: Enter moves focus to the next control as Tab would.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Replaces the grid's own prompt with a yes/no box; No cancels the deletion,
                // otherwise AfterRowsDeleted recomputes the totals.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les lignes sélectionnées ?", "SUPPRESSION",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Col_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the column chooser modally on this grid.
                DIVERS.Form_affichage_colonnes fac = new DIVERS.Form_affichage_colonnes(ultraGrid);
                fac.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_DoubleClickHeader(object sender, Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventArgs e)
        {
        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
        }

        private void UltraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Double-clicking the editable BRUT column does not open a payslip, so editing there
            // stays possible; any other cell opens the payslip of its row.
            if (e.Cell.Column.Key != "cotsal_salaire_brut")
                Bulletin();
        }

        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calculer();
        }

        private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Edits such as a changed BRUT value recompute the amounts at once.
            Calculer();
        }

        private void Calcul_ultraButton1_Click(object sender, EventArgs e)
        {
            Calculer();
        }

        private void UltraGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.Column.Key == "cotsal_salaire_brut")
                {
                    // In the BRUT column only digits, control keys, comma, dot and minus get
                    // through.
                    e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.' || (e.KeyChar == '-'));//accepte chiffres control et , et -
                    if (e.KeyChar == '.')
                    {
                        // A typed dot is swallowed and a comma is sent in its place through
                        // SendKeys.
                        e.Handled = true;
                        SendKeys.Send(",");    //envoyer une virgule
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            ValiderMontants();
        }
    }
}
