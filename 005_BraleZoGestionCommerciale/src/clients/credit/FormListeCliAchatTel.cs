/*
 * Lists clients' purchases with their phone and address details for a chosen date range. On load,
 * Raz puts focus on the start date. The OK button calls Charger, which fills the dataset table.
 * The grid is bound to that table through the designer's binding source, so it shows the new rows.
 * Printing, Excel export and the column chooser all act on that grid, either from the toolbar or
 * from Ctrl shortcuts. Most handlers pass any exception to RecupErreur.ClassErreur.Erreur, tagged
 * with the current company name and Program.maj.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.GestionCommerciale.datasets;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class FormListeCliAchatTel : Form
    {
        public FormListeCliAchatTel()
        {
            // The colour routine receives the form before InitializeComponent has created and
            // added any of its controls.
            Utilisateur.Class_var.Appliquer_couleur(this);
            InitializeComponent();
        }
        #region RAZ et CHARGER----------------------------
        private void Raz()
        {
            try
            {
                // Setting ActiveControl as well as calling Focus puts the start date first while
                // the form is still loading.
                this.ActiveControl = deb_ultraDateTimeEditor2;
                deb_ultraDateTimeEditor2.Focus();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Charger()
        {
            try
            {
                DateTime debut, fin;

                // Both dates drop their time part. The end becomes the midnight after the chosen
                // day: an end of the 31st gives fin = the 1st of the next month at 00:00. A bound
                // compared against fin can then cover every time on the last day.
                debut = deb_ultraDateTimeEditor2.DateTime.Date;
                fin = (fin_ultraDateTimeEditor1.DateTime.Date).AddDays(1);

                // ClearBeforeFill is set to true in the designer, so each click on OK replaces the
                // previous rows instead of adding to them.
                this.listeclitelachatTableAdapter.FillBy_non_refus(this.dataSet_clients.listeclitelachat, debut, fin);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region IMPRIMER,CLASS EXCEL
        private void Imprimer()
        {
            try
            {
                // si le grid est vide on n'imprime pas
                if (ultraGrid.Rows.Count != 0)
                {
                    // Margins use hundredths of an inch, so 40 gives 0.4 inch on every side.
                    int espacement = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = espacement;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = espacement;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = espacement;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = espacement;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the left and right header texts below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    // Nothing is printed if the user cancels the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        private void Excel()
        {
            try
            {
                // Any slash in the form title is replaced, because a slash cannot appear in a file
                // name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // on n'exporte pas les formules mais les resultats
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // The export uses whatever path the user finally picked in the dialog, not the
                    // suggested name.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        #endregion
        #region COLONNES
        private void colonnes()
        {
            try
            {
                // The column dialog gets the live grid, so changes made there apply directly to
                // this form's grid.
                Form f = new STATS.Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region TOUCHE KEY DOWN
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in the designer, so these shortcuts reach the form even while
                // a child control has focus.
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        #endregion
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        #region ENTER===>TAB
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Both date editors share this handler. Pressing Enter moves focus from the start
                // date to the end date, then on to the next control in tab order.
                if (e.KeyCode == Keys.Enter)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                // selectionner le contenu quand on entre
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }
        #region event
        private void FormListeCliAchatTel_Load(object sender, EventArgs e)
        {
            Raz();
        }
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
        #endregion
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            colonnes();
        }

        private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}
