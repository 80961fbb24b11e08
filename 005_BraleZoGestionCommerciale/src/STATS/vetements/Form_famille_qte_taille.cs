/*
 * Shows how many units were sold per size for each product family over a chosen date range, and
 * lets the user print the result or export it to Excel. Clicking OK runs charger, which fills the
 * family table and the family/size sales table of the shared dataset. The grid shows that dataset
 * through the family binding source, with the size rows nested under each family. Printing and
 * export both read the grid as it stands and reuse the same period title. Errors are passed to
 * ClassErreur.Erreur along with the company name and Program.maj instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinGrid;
using BraleZo;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.STATS.vetements
{
    public partial class Form_famille_qte_taille : Form
    {
        public Form_famille_qte_taille()
        {
            InitializeComponent();
            // Called after InitializeComponent, so every control already exists when the form is
            // passed in.
            Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            
        }

        private void charger()
        {
            try
            {
                // ClearBeforeFill is set on this adapter, so clicking OK again replaces the family
                // rows instead of adding duplicates.
                familleTableAdapter.Fill(dataSet_vetement.famille);
                // Time parts are dropped, and the day after the end date is sent as the upper
                // bound; a period ending on day D sends D+1 at 00:00, so the last chosen day is
                // covered.
                this.vente_fam_tailleTableAdapter.Fill(this.dataSet_vetement.vente_fam_taille, this.deb_ultraDateTimeEditor1.DateTime.Date,this.fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // Expanding recursively opens the nested bands, so each family's size rows are
                // visible without clicking.
                ultraGrid1.Rows.ExpandAll(true);
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // With an empty grid nothing happens: no dialog and no message.
                if (ultraGrid1.Rows.Count != 0)
                {
                    string titre = "VENTES PAR TAILLE  PAR FAMILLE Période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int Marge = 40;

                    // Ajuste les marges
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Marge;

                    ultraGridPrintDocument1.DocumentName = titre;
                    // The document name doubles as the centred page header.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing happens only if the user confirms the dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                string texte = "VENTES PAR TAILLE  PAR FAMILLE Période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                // Short dates may contain '/', which is not allowed in file names, so dd/MM/yyyy
                // becomes dd_MM_yyyy in the suggested name.
                saveFileDialog1.FileName = texte.Replace(@"/", @"_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only cell values are written to the workbook, not grid formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;

                    //on envoi le contenu du ultraGrid
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Form_qte_vente_taille_couleur_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }

        // evenements toolstip
        private void imp_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        // fin evt toolstrip

        private void Form_qte_vente_taille_couleur_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+P prints and Ctrl+X exports, matching the shortcuts shown on the toolbar
                // buttons.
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
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
