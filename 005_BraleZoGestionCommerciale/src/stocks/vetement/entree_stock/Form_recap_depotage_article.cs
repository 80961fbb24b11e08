/*
 * Shows a per-article recap of one selected dépotage, with a size and colour breakdown under each
 * article, and lets the user print it or export it to Excel. On load, the combo box is filled from
 * the depotage table. The OK button reads the selected depot_id and fills the recap table and its
 * size/colour table in the shared dataset, which the grid shows through its binding source.
 * Printing and export work on whatever the grid currently holds. They can be started from the
 * toolbar or with Ctrl+P and Ctrl+X, because the form has KeyPreview set. Each action catches
 * exceptions and sends the text to the error reporter, tagged with the company name and version.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.vetement.entree_stock
{
    /// <summary>
    /// Formulaire affichant le récapitulatif du dépotage par article.
    /// Contient un sélecteur de dépotage, une grille et des actions d'impression/export.
    /// </summary>
    public partial class Form_recap_depotage_article : Form
    {
        // --- Table adapter du détail par taille et couleur ---
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.recap_depotage_article_taille_couleurTableAdapter
            recap_depotage_article_taille_couleurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.recap_depotage_article_taille_couleurTableAdapter();

        public Form_recap_depotage_article()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            try
            {
                // With ClearBeforeFill on, this replaces the list rows. The combo shows "lib" and
                // returns "depot_id" as its value. If this fails, the combo stays empty.
                this.depotageTableAdapter.Fill(this.dataSet_vetement.depotage);
            }
            catch (System.Exception EX_result)
            {
                RecupErreur.ClassErreur.Erreur(EX_result.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void charger()
        {
            try
            {
                // This title is reused later as the print document name and as the Excel file
                // name.
                this.Text = "RECAP DEPOTAGE " + this.depotage_comboBox1.Text;
                // SelectedValue is the depot_id. With no selection it is null, and Convert.ToInt32
                // turns that into 0, so the query runs for id 0.
                this.recap_depotage_articleTableAdapter.FillBy_depotage(
                    this.dataSet_vetement.recap_depotage_article,
                    System.Convert.ToInt32(this.depotage_comboBox1.SelectedValue));
                // The child table is filled with the same id. The grid's second band follows the
                // dataset relation between the two tables, so these rows nest under their article
                // row.
                this.recap_depotage_article_taille_couleurTableAdapter.Fill(
                    this.dataSet_vetement.recap_depotage_article_taille_couleur,
                    System.Convert.ToInt32(this.depotage_comboBox1.SelectedValue));
            }
            catch (System.Exception EX_result)
            {
                RecupErreur.ClassErreur.Erreur(EX_result.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no message.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // modif 13/04/2017 : Ajout de la possibilité de changer la taille des marges d'impression
                    int TAILLE_MARGE = 40;

                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = TAILLE_MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = TAILLE_MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = TAILLE_MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = TAILLE_MARGE;

                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines drop the right and left header texts two lines
                    // below the centred title.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + System.DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" +
                                                                   ComptaPaye.Class_societe._nom_courant +
                                                                   " ( " +
                                                                   ComptaPaye.Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    // Printing happens only when the dialog returns OK. Cancel leaves the document
                    // unprinted.
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (System.Exception EX_result)
            {
                // modif 28/11/2017 : gestion erreur
                RecupErreur.ClassErreur.Erreur(EX_result.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // modif 28/06/2017 : suppression des caractères / pour ne pas générer d'erreur lors de l'enregistrement
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                // The default name is the title with "/" replaced by "_". For example, a title of
                // "RECAP DEPOTAGE A/B" gives "RECAP DEPOTAGE A_B.xlsx".
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The exporter writes cell values rather than formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (System.Exception EX_result)
            {
                // modif 28/11/2017 : gestion erreur
                RecupErreur.ClassErreur.Erreur(EX_result.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_recap_depotage_article_Load(object sender, System.EventArgs e)
        {
            this.raz();
        }

        private void ok_date_ultraButton1_Click(object sender, System.EventArgs e)
        {
            this.charger();
        }

        private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            this.Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            this.Excel();
        }

        /// <summary>
        /// Only Ctrl+P and Ctrl+X are handled. They call the same methods as the toolbar buttons,
        /// and every other key is ignored.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (System.Exception EX_result)
            {
                // modif 28/11/2017 : gestion erreur
                RecupErreur.ClassErreur.Erreur(EX_result.ToString(),
                    ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
