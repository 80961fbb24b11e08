/*
 * Loads the loyal clients who did not refuse contact into a grid bound to the client dataset, and
 * reworks the phone columns for export. Raz runs on Load: it fills the table and turns each phone
 * and mobile value into a "+33" number. The toolbar buttons, plus Ctrl+P and Ctrl+X, then act on
 * the rows as currently shown: print, Excel export, column chooser, birth-period filter and
 * removal of the +33 prefix. The birth filter and Suppr33 share each row's Hidden flag, so the
 * order in which the user clicks them decides which rows stay visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;



namespace BraleZo.GestionCommerciale.clients.fideles
{
    public partial class Form_liste_excel_contacts : Form
    {
        public Form_liste_excel_contacts()
        {
            InitializeComponent();

            // Called after InitializeComponent so the colours apply to controls that already
            // exist.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void Raz()
        {
            try
            {

                // ClearBeforeFill is set in the designer, so each call replaces the rows instead
                // of appending to them.
                client_fideleTableAdapter.FillBy_non_refus(dataSet_clients.client_fidele);

                foreach (UltraGridRow u in ultraGrid.Rows)
                {
                    if (u.Cells["pers_tel"].Text.Trim() != "")
                    {
                        // Drops the first character and prefixes "+33", whatever that first
                        // character is; for example "0692123456" becomes "+33692123456".
                        u.Cells["pers_tel"].Value = "+33" + u.Cells["pers_tel"].Text.Substring(1,u.Cells["pers_tel"].Text.Length-1 );
                    }
                    if (u.Cells["pers_gsm"].Text.Trim() != "")
                    {
                        u.Cells["pers_gsm"].Value = "+33" + u.Cells["pers_gsm"].Text.Substring(1, u.Cells["pers_gsm"].Text.Length - 1);
                    }
                    // "Listes" is an unbound grid column, so this value lives only in the grid and
                    // is what the Excel export carries for every row.
                    u.Cells["Listes"].Value = "clients fideles";
                }


            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {

                // With an empty grid, neither the print dialog nor the print job is started.
                if (this.ultraGrid.Rows.Count != 0)
                {


                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text below the centred
                    // title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;

                    // Printing happens only when the user confirms the dialog; Cancel leaves the
                    // document unprinted.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // The form title serves as the default file name, and slashes are replaced so they
                // are not read as folder separators.
                saveFileDialog1.FileName = this.Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void Colonnes()
        {
            try
            {
                // The chooser receives the grid itself, so column visibility changes take effect
                // on this form's grid.
                ComptaPaye.DIVERS.Form_affichage_colonnes f = new ComptaPaye.DIVERS.Form_affichage_colonnes(this.ultraGrid);
                f.ShowDialog();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Filtre_naiss()
        {
            // Declared outside the try block so the catch can report the row being processed when
            // an error occurs.
            string nom_prenom = "";
            try
            {


                foreach (UltraGridRow u in ultraGrid.Rows)
                {
                    if (u.Cells["pers_date_naiss"].Value != null && u.Cells["pers_date_naiss"].Value != DBNull.Value)
                    {
                        DateTime date_naiss = Convert.ToDateTime(u.Cells["pers_date_naiss"].Value);
                        nom_prenom = ((u.Cells["pers_nom"].Value).ToString() + " " + (u.Cells["pers_prenom"].Value).ToString() )+ " : " + date_naiss.ToShortDateString();
                        // Start and end day-months are moved into the birth year, so the year is
                        // ignored; the day is capped at that month's length. Example: range 15/03
                        // to 10/04 and a birth on 20/03/1985 give bounds 15/03/1985 and
                        // 10/04/1985, so the row is shown. A start of 29/02 with a birth year of
                        // 1985 becomes 28/02/1985.
                        DateTime date_min = new DateTime(date_naiss.Year, deb_ultraDateTimeEditor2.DateTime.Month, Math.Min(deb_ultraDateTimeEditor2.DateTime.Day, DateTime.DaysInMonth(date_naiss.Year, deb_ultraDateTimeEditor2.DateTime.Month)));
                        DateTime date_max = new DateTime(date_naiss.Year, fin_ultraDateTimeEditor1.DateTime.Month, Math.Min(fin_ultraDateTimeEditor1.DateTime.Day, DateTime.DaysInMonth(date_naiss.Year, fin_ultraDateTimeEditor1.DateTime.Month)));

                        if (date_naiss >= date_min && date_naiss <= date_max)
                        {
                            // Shows matching rows again, even rows that Suppr33 hid earlier.
                            u.Hidden = false;
                        }
                        else
                        {
                            u.Hidden = true;
                        }

                    }
                    else
                    {
                        // Rows without a birth date can never match a period, so they are hidden.
                        u.Hidden = true;
                    }

                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(nom_prenom +"\n"+ ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Suppr33()
        {
            try
            {
                foreach (UltraGridRow u in ultraGrid.Rows)
                {
                    if(u.Cells["pers_tel"].Text.Trim().Length > 0)
                    {
                        // Replace removes every "+33" in the text, not only a leading one;
                        // "+33692123456" becomes "692123456".
                        u.Cells["pers_tel"].Value = u.Cells["pers_tel"].Text.Trim().Replace("+33", "");

                    }
                    if (u.Cells["pers_gsm"].Text.Trim().Length > 0)
                    {
                        u.Cells["pers_gsm"].Value = u.Cells["pers_gsm"].Text.Trim().Replace("+33", "");

                    }
                    // A row is hidden unless at least one of the two numbers now starts with 692
                    // or 693; for example "612345678" alone hides the row.
                    if (!u.Cells["pers_tel"].Text.StartsWith("692") 
                        && !u.Cells["pers_tel"].Text.StartsWith("693")
                        && !u.Cells["pers_gsm"].Text.StartsWith("692")
                        && !u.Cells["pers_gsm"].Text.StartsWith("693")
                        )
                    {
                        // This method only ever sets Hidden to true, so rows hidden before it runs
                        // stay hidden.
                        u.Hidden = true;
                    }

                    // A row stays visible only if each non-empty number is exactly 9 characters
                    // after the strip, on top of the 692/693 rule above.
                    if ((u.Cells["pers_tel"].Text.Trim().Length != 0 && u.Cells["pers_tel"].Text.Trim().Length != 9)
                        || (u.Cells["pers_gsm"].Text.Trim().Length != 0 && u.Cells["pers_gsm"].Text.Trim().Length != 9))
                    {
                        u.Hidden = true;
                    }

                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_liste_excel_contacts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on in the designer, so these shortcuts reach the form even while
                // the grid has focus.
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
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

        private void Form_liste_excel_contacts_Load(object sender, EventArgs e)
        {
            // The grid is loaded only once, when the form opens, so Raz runs before any toolbar
            // action.
            Raz();
        }

        private void col_toolStripButton2_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Filtre_naiss();
        }

        private void suppr33toolStripButton1_Click(object sender, EventArgs e)
        {
            // Running it twice is harmless for the text, since the +33 prefix is already gone
            // after the first pass.
            Suppr33();
        }
    }
}
