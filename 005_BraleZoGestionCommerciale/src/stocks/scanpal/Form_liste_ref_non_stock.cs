/*
 * Shows, in a grid sorted by reference, the references given as a hashtable of reference to
 * quantity, and can print them. The constructor builds a two-column table, fills it from the
 * entries and binds its sorted view. The toolbar button calls Imprimer, which shows a print dialog
 * and prints the grid with a company and date header.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.scanpal
{
    /// <summary>
    /// Références lues par un terminal d'inventaire (ou dans un fichier) qui n'existent pas dans
    /// la base, avec leur quantité : la liste à créer avant de relancer le traitement. Imprimable.
    /// </summary>
    public class Form_liste_ref_non_stock : Form
    {
        private readonly DataTable dt = new DataTable();
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private UltraGrid ultraGrid;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private PrintDialog printDialog1;

        public Form_liste_ref_non_stock(Hashtable references)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            dt.Columns.Add("Référence", typeof(string));
            dt.Columns.Add("Quantité", typeof(decimal));
            try
            {
                // Hashtable keys are unique, so each reference gives exactly one row.
                foreach (DictionaryEntry de in references)
                {
                    decimal qte;
                    // The quantity is parsed from the value's text. A value that does not parse,
                    // null included, becomes 0 instead of failing the whole list.
                    dt.Rows.Add(Convert.ToString(de.Key), decimal.TryParse(Convert.ToString(de.Value), out qte) ? qte : 0);
                }
                // Sorting the default view orders the grid by reference, while the table keeps
                // rows in the order they were added.
                dt.DefaultView.Sort = "Référence";
                ultraGrid.DataSource = dt.DefaultView;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        public void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = this.Text;
                ultraGridPrintDocument1.Header.TextLeft = Class_societe._nom_courant;
                ultraGridPrintDocument1.Header.TextRight = "édité le " + DateTime.Today.ToShortDateString();
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only when the dialog is confirmed; cancelling leaves nothing
                // printed.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.ultraGrid = new UltraGrid();
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument();
            this.printDialog1 = new PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += (s, e) => Imprimer();
            this.toolStrip1.Items.Add(this.impr_toolStripButton1);
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.ClientSize = new Size(484, 461);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REFERENCES NON TROUVEES DANS LA BASE";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
