/*
 * Loads the persons table into the bound data set and narrows the birthday list by hiding grid
 * rows rather than by querying again. With the flag set at construction, the list is narrowed at
 * once to birthdays falling today, ignoring the year. Otherwise all rows stay visible until OK
 * keeps those born in the month picked in the combo box. In both modes the checkbox can also hide
 * rows with a blank code. Printing, Excel export and e-mail collection then work on the grid, and
 * the e-mail list takes only rows left visible.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.ComptaPaye;
using BraleZo.GestionFacture;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using System.Data.Entity;

namespace BraleZo.GestionCommerciale.clients.fideles
{
    public partial class Form_VISU_ANNIVERSAIRES : Form
    {
        /// <summary>
        /// Only the second constructor sets this; the parameterless one leaves it false, which
        /// selects month mode.
        /// </summary>
        private bool jour;

        public Form_VISU_ANNIVERSAIRES()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        public Form_VISU_ANNIVERSAIRES(bool jour)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.jour = jour;
        }

        /// <summary>
        /// Runs from Load. In day mode it filters right away, since Charger hides the period box
        /// and leaves no OK button to press.
        /// </summary>
        void Raz()
        {
            try
            {
                // The adapter clears the table before filling, so calling this again reloads
                // rather than duplicates rows.
                personneTableAdapter.FillBy_non_refus(dataSet_fidel.personne);
                if (jour) Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        void Charger()
        {
            try
            {
               if (jour)
                {
                    // Hides the period box, the OK button and the month combo, since today's date
                    // drives the filter.
                    ultraGroupBox5.Visible = false;
                    this.Text = "LISTE ANNIVERSAIRES DU " + DateTime.Today.ToShortDateString();
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                    {
                        // The code test comes first, so a row with a blank code stays hidden even
                        // if its birthday matches.
                        if (code_ultraCheckEditor1.Checked && row.Cells["cf_code"].Text.Trim() == "")
                        {
                            row.Hidden = true;
                            continue;
                        }
                        // Rows with no birth date cannot match any birthday, so they are hidden.
                        if (row.Cells["pers_date_naiss"].Value == null || row.Cells["pers_date_naiss"].Value == DBNull.Value) { row.Hidden = true; continue; }
                        DateTime date_niss = Convert.ToDateTime(row.Cells["pers_date_naiss"].Value);
                        // Only month and day are compared, so a row born on 14 March of any year
                        // shows when today is 14 March. A 29 February birth date matches only when
                        // today is 29 February.
                        if (DateTime.Today.Month == date_niss.Month && DateTime.Today.Day == date_niss.Day) { row.Hidden = false; continue; }
                        row.Hidden = true;

                    }


                }
                else
                {
                    // The title also becomes the print document name and the Excel file name.
                    this.Text = "ANNIVERSAIRES DU MOIS DE " + mois_comboBox1.Text;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                    {
                        if (code_ultraCheckEditor1.Checked && row.Cells["cf_code"].Text.Trim() == "")
                        {
                            row.Hidden = true;
                            continue;
                        }
                        if (row.Cells["pers_date_naiss"].Value == null || row.Cells["pers_date_naiss"].Value == DBNull.Value) { row.Hidden = true; continue; }
                        DateTime date_niss = Convert.ToDateTime(row.Cells["pers_date_naiss"].Value);
                        // SelectedIndex is zero-based, so "Mars" at index 2 gives month 3. With no
                        // month chosen the index is -1, the target is 0, and every row with a
                        // birth date is hidden.
                        if (mois_comboBox1.SelectedIndex +1 == date_niss.Month) { row.Hidden = false; continue; }
                        row.Hidden = true;
                        
                    }

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // With no rows, the method returns before the margins and the print dialog are
                // touched.
                if (ultraGrid.Rows.Count == 0)
                    return;
                // Print margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int margin = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the side texts down below the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes from the short date in the day-mode title are replaced because they
                // cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

       
        void colonnes()
        {
            try

            {
                // The column dialog receives the grid itself, so the columns it shows or hides
                // change on this grid.
                ComptaPaye.DIVERS.Form_affichage_colonnes form_affichage_Colonnes = new ComptaPaye.DIVERS.Form_affichage_colonnes(ultraGrid);
                form_affichage_Colonnes.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void mails()
        {
            try 
            {
                string mail = "";
                // Rows hidden by Charger are skipped, so the list follows the current filter.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    if (!row.Hidden && row.Cells["pers_email"].Text.Trim() != "")
                    {
                        // Each address is followed by " ; ", so rows with a@x and b@y give "a@x ;
                        // b@y ; ", trailing separator included.
                        mail += row.Cells["pers_email"].Text.Trim() + " ; ";
                    }
                }
                // Focus comes before SelectAll and Copy so the whole list lands on the clipboard,
                // ready to paste into a mail client.
                mail_ultraTextEditor.Focus();
                mail_ultraTextEditor.Text = mail;
                mail_ultraTextEditor.SelectAll();
                mail_ultraTextEditor.Copy();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+P and Ctrl+X reach the form even while a child control has
        /// focus.
        /// </summary>
        private void Form_VISU_ANNIVERSAIRES_KeyDown(object sender, KeyEventArgs e)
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

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Recomputes Hidden for every row from the data already loaded. Changing the month or
            // the checkbox has no effect until OK is pressed.
            Charger();
        }

        private void Form_VISU_ANNIVERSAIRES_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus from the start date to the end date, and the next handler
                // moves it on to OK.
                if (e.KeyCode == Keys.Return)
                    fin_ultraDateTimeEditor1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Focus only moves to OK; the user still has to press the button to run Charger.
                if (e.KeyCode == Keys.Return)
                    ok_date_ultraButton1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void col_toolStripButton2_Click(object sender, EventArgs e)
        {
            colonnes();
        }

        private void mail_toolStripButton1_Click(object sender, EventArgs e)
        {
            mails();
        }

    }
}
