/*
 * Shows a grid of active client phone records, filled once when the form loads through the
 * FillBy_non_refus query into the dataset table that the grid is bound to. Printing, Excel export
 * and a column dialog act on that same grid and can be reached from the toolbar, while printing
 * and export can also be triggered with Ctrl+P and Ctrl+X. Each action catches its exceptions and
 * reports them through ClassErreur with the current company name and Program.maj.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class FormListeTelActifs : Form
    {
        public FormListeTelActifs()
        {
            InitializeComponent();
        }
        void Raz()
        {
        }
       
        void Imprimer()
        {
            try
            {
                // With an empty grid nothing happens: no print dialog is shown and no message
                // appears.
                if (ultraGrid.Rows.Count != 0)
                {
                    // One value sets all four margins, in the hundredths of an inch used by
                    // System.Drawing.Printing.Margins.
                    int _marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = _marge;
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks drop the date and the company text two lines
                    // below the centered title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    // The document is attached before ShowDialog so the printer chosen by the user
                    // applies to it, and printing runs only on OK.
                    printDialog1.Document = ultraGridPrintDocument1;
                    DialogResult res = printDialog1.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                // Slashes would act as path separators, so they become underscores, e.g. a title
                // "A/B" suggests "A_B.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes frm = new STATS.Form_affichage_colonnes(this.ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // These shortcuts reach the form because KeyPreview is true in the designer; other
                // keys are ignored.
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

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            colonnes();
        }

        private void FormListeTelActifs_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is true, so the table is emptied before the rows are loaded.
            this.telclientactifsTableAdapter.FillBy_non_refus(this.dataSet_clients.telclientactifs);
        }
    }
}
