/*
 * Shows cancelled (reversed) sales: ticket comments at the top level, with the reversed sale lines
 * nested under each one. The constructor's register number picks the mode. A positive number loads
 * that register's records as soon as the form opens. Zero or less waits for the user to pick a
 * period and press OK. Print and Excel export both work on the grid as it is shown, and can be
 * started from the toolbar or with Ctrl+P and Ctrl+X.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class FormVisuContrepasse : Form
    {
        /// <summary>
        /// Register to show. Any value above zero switches the form to single-register mode, and
        /// this value goes into the title.
        /// </summary>
        int caisse;
        public FormVisuContrepasse(int caisse)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
        }

        private void Raz()
        {
            try
            {
                // The user and payment-mode tables feed the two hidden dropdowns. These let the
                // grid show a login and a payment label where the rows only hold ids.
                mode_reglementTableAdapter.Fill(dataSetVentes.mode_reglement);
                utilisateurTableAdapter.Fill(dataSetVentes.utilisateur);

                // In single-register mode the period box is hidden and the data loads at once.
                // Otherwise nothing loads until the OK button is clicked.
                if (caisse > 0)
                {
                    ultraGroupBox5.Visible = false;
                    this.Text = "LISTE DES VENTES CONTREPASSEES  CAISSE " + caisse;
                    Charger();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger()
        {
            try
            {
                // Both tables are filled into the same dataset. The grid's child band comes from
                // the relation between them, so the two fills must use the same filter.
                datasets.DataSetVentesTableAdapters.vente_contrepasseTableAdapter adapterContrepasse = new datasets.DataSetVentesTableAdapters.vente_contrepasseTableAdapter();

                if (caisse > 0)
                {
                    cOMMENTAIRE_TICKETTableAdapter.FillByCaisse(dataSetVentes.COMMENTAIRE_TICKET, caisse);
                    adapterContrepasse.FillByCaisse(dataSetVentes.vente_contrepasse, caisse);
                }
                else
                {
                    // The start date is cut to midnight and the end date is moved to the next
                    // midnight, so the whole chosen last day is covered. For example, picking the
                    // 10th to the 12th passes the 10th at 00:00 and the 13th at 00:00.
                    cOMMENTAIRE_TICKETTableAdapter.FillByDatesCaisses(dataSetVentes.COMMENTAIRE_TICKET, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                    adapterContrepasse.FillByDatesCaisses(dataSetVentes.vente_contrepasse, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                }

                // Only top-level rows are counted. Child rows are expanded only when there are
                // fewer than 200 comments, which keeps large lists collapsed.
                if (ultraGrid.Rows.Count < 200)
                {
                    ultraGrid.Rows.ExpandAll(true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// gère l'impression
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // An empty grid opens no print dialog.
                if (ultraGrid.Rows.Count > 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 sets about 0.4 inch
                    // on each side.
                    int marges = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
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

        /// <summary>
        /// gère l'exportation vers Excel
        /// </summary>
        private void Excel()
        {
            try
            {
                // A slash cannot appear in a file name, so each one in the title is replaced with
                // an underscore.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The Montant column is computed as v_ht plus v_tva. With formulas off, Excel
                    // gets the computed amount rather than a formula.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void FormVisuContrepasse_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it even while the grid has focus.
        /// Escape is only checked when Ctrl is not held.
        /// </summary>
        private void FormVisuContrepasse_KeyDown(object sender, KeyEventArgs e)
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
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape closes the form by disposing it directly.
                    this.Dispose();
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
    }
}
