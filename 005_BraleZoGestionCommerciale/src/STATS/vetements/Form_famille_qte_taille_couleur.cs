/*
 * Shows, for a chosen date range, how many items of each clothing family sold, broken down by
 * colour and size, in a nested grid. The OK button loads the families and that period's sales into
 * the shared dataset, then opens every level of the grid. Printing and Excel export work on
 * whatever the grid holds at that moment. Ctrl+P and Ctrl+X call the same routines as the toolbar
 * buttons. Errors are passed to ClassErreur with the current company name and version instead of
 * being thrown.
 */
using BraleZo.Utilisateur;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.STATS.vetements
{
    public partial class Form_famille_qte_taille_couleur : System.Windows.Forms.Form
    {
        public   Form_famille_qte_taille_couleur()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent so the form's controls already exist when it is
            // called.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur((Form)this);
            
            
        }




        void raz()
        {
            
        }
        void charger()
        {
            try
            {
                // Families are filled first so the sales rows loaded next have parent rows under
                // which the grid can show them. ClearBeforeFill is true, so pressing OK again
                // replaces the families instead of adding duplicates.
                familleTableAdapter.Fill(dataSet_vetement.famille);

                // Both dates lose their time of day. The end bound is midnight at the start of the
                // following day, so sales made during the final selected day fall before it.
                vente_fam_taille_coulTableAdapter.Fillby_taille_coul(dataSet_vetement.vente_fam_taille_coul, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // Passing true also expands nested rows, so colour and size lines are visible
                // without clicking each family.
                ultraGrid1.Rows.ExpandAll(true);





            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version.ToString());
            }
        }
        void Imprimer()
        {
            try
            {
                // Printing stops here when nothing has been loaded; export has no such check.
                if (ultraGrid1.Rows.Count != 0)
                {
                    string Titre = "VENTES PAR TAILLE ET COULEUR PAR FAMILLE Période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    // Page margins are in hundredths of an inch, so 40 is 0.4 inch on each side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = Titre ;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks put the side texts below the centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version.ToString());
            }
        }
        void Excel()
        {
            try
            {
                string Titre = "VENTES PAR TAILLE ET COULEUR PAR FAMILLE Période du " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                // Short dates may contain slashes, which are not allowed in file names, so they
                // become underscores.
                saveFileDialog1.FileName = Titre.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version.ToString());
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

        private void imp_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Form_qte_vente_taille_couleur_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is true, so the form sees these keys even while the grid has focus.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version.ToString());
            }
        }

    }
}
