/*
 * Base window for editing one furniture choice table made of an identifier and a label; each
 * subclass passes the table, its key column, its label column and the label's header. On Load, Raz
 * fills the DataTable through the adapter and records the largest key in idmax. Nvo adds a grid
 * row numbered from that value, and Enregistrer pushes grid edits into the table and saves it
 * through the same adapter. Printing and Excel export work from the grid as displayed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.STATS;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    /// <summary>
    /// Liste d'une des tables de choix des meubles (identifiant, libellé) : ajout d'une ligne
    /// (identifiant suivant le plus grand chargé), enregistrement, impression, export Excel,
    /// comme FormListeMeubleStyleCopie. Ctrl+N, Ctrl+S, Ctrl+P, Ctrl+X.
    /// </summary>
    public class FormListeMeubleTable : Form
    {
        private readonly string colId;
        private readonly DataTable table = new DataTable();
        private readonly TableAdapterListe adapter;
        /// <summary>
        /// Largest identifier seen so far: it is recomputed on each Raz, raised by one on each Nvo,
        /// and not reset after a save.
        /// </summary>
        public int idmax = 0;

        private ToolStrip toolStrip1;
        private ToolStripButton nvo_toolStripButton;
        private ToolStripButton enr_toolStripButton;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected UltraGrid ultraGrid;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;

        /// <summary>
        /// Adapter de la table : lecture triée par identifiant, enregistrement par la clé.
        /// </summary>
        private class TableAdapterListe : datasets.ClassTableAdapter
        {
            public TableAdapterListe(string nomTable, string id) : base("select * from " + nomTable + " order by " + id, nomTable, id) { }
        }

        /// <summary>
        /// The constructor is protected, so the window is opened only through a subclass that fixes
        /// the table and column names.
        /// </summary>
        protected FormListeMeubleTable(string titre, string nomTable, string id, string libelle, string entete)
        {
            colId = id;
            adapter = new TableAdapterListe(nomTable, id);
            table.TableName = nomTable;
            InitializeComponent();
            Text = titre;
            ultraGrid.DataSource = table;
            // Columns are matched by name: the key becomes a read-only "ID" column because Nvo
            // assigns it, and the label column gets the given header and a width of 600. A missing
            // column is skipped.
            ultraGrid.InitializeLayout += (s, e) =>
            {
                if (e.Layout.Bands[0].Columns.Exists(id))
                {
                    e.Layout.Bands[0].Columns[id].Header.Caption = "ID";
                    e.Layout.Bands[0].Columns[id].CellActivation = Activation.NoEdit;
                }
                if (e.Layout.Bands[0].Columns.Exists(libelle))
                {
                    e.Layout.Bands[0].Columns[libelle].Header.Caption = entete;
                    e.Layout.Bands[0].Columns[libelle].Width = 600;
                }
            };
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        void Raz()
        {
            try
            {
                // After the adapter fills the table, idmax is set to the largest non-null key, so
                // loaded keys 1, 2 and 5 give 5.
                adapter.Fill(table);
                idmax = 0;
                foreach (DataRow r in table.Rows)
                    if (r[colId] != DBNull.Value && Convert.ToInt32(r[colId]) > idmax)
                        idmax = Convert.ToInt32(r[colId]);
            }
            catch (Exception an)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Nvo()
        {
            try
            {
                // Each new row gets idmax + 1 before editing starts: after loading keys 1, 2 and
                // 5, the next rows get 6 and then 7, even if nothing is saved in between.
                UltraGridRow row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                idmax++;
                row1.Cells[colId].Value = idmax;
                row1.Cells[1].Activate();
            }
            catch (Exception an)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        public bool Enregistrer()
        {
            try
            {
                // UpdateData commits the cell still being edited into the DataTable; without it,
                // the last value typed would not reach the save.
                ultraGrid.UpdateData();
                adapter.Update(table);
                MessageBox.Show("Enregistrement effectué avec succès!");
                // The return value tells a caller whether the save succeeded; any exception is
                // reported and gives false.
                return true;
            }
            catch (Exception an)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and opens no dialog.
                if (ultraGrid.Rows.Count != 0)
                {
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The header shows the window title in the centre, the print date on the
                    // right, and the current company with its legal name on the left.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception an)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                // The window title becomes the suggested file name, with slashes replaced because
                // they cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
            }
            catch (Exception an)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl combinations are handled; KeyPreview lets the form receive them before the
            // grid does.
            if (!e.Control) return;
            if (e.KeyCode == Keys.P) Imprimer();
            else if (e.KeyCode == Keys.X) Excel();
            else if (e.KeyCode == Keys.N) Nvo();
            else if (e.KeyCode == Keys.S) Enregistrer();
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Each activated cell goes straight into edit mode when the grid allows it, so
                // typing starts without an extra click; the read-only ID column is left as it is.
                if (ultraGrid.ActiveCell != null && ultraGrid.ActiveCell.CanEnterEditMode)
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception an)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(an.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the controls in code: the grid fills the window below the toolbar, and Raz is
        /// wired to Load so the table is read when the window is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.nvo_toolStripButton = new ToolStripButton();
            this.enr_toolStripButton = new ToolStripButton();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.ultraGrid = new UltraGrid();
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument();
            this.printDialog1 = new PrintDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.nvo_toolStripButton.Text = "Nouveau";
            this.nvo_toolStripButton.Click += (s, e) => Nvo();
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += (s, e) => Enregistrer();
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += (s, e) => Imprimer();
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += (s, e) => Excel();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.nvo_toolStripButton, this.enr_toolStripButton, this.impr_toolStripButton1, this.excel_toolStripButton1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.TabIndex = 0;
            this.ultraGrid.AfterCellActivate += new EventHandler(this.ultraGrid_AfterCellActivate);
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.saveFileDialog1.Filter = "Fichiers Excel (*.xlsx)|*.xlsx";
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.Load += (s, e) => Raz();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>Liste des spécifiques des meubles.</summary>
    public class FormListeMeubleSpecifique : FormListeMeubleTable
    {
        /// <summary>
        /// Each subclass only names a table, its key and label columns and the header; all
        /// behaviour comes from the base window.
        /// </summary>
        public FormListeMeubleSpecifique() : base("LISTE DES SPECIFIQUES", "meuble_specifique", "ms_id", "ms_libelle", "SPECIFIQUE") { }
    }

    /// <summary>Liste des natures de finition des meubles.</summary>
    public class FormListeMeubleNature : FormListeMeubleTable
    {
        public FormListeMeubleNature() : base("LISTE DES NATURES DE FINITION", "meuble_nature_finition", "mnf_id", "mnf_libelle", "NATURE FINITION") { }
    }

    /// <summary>Liste des textiles des meubles.</summary>
    public class FormListeMeubleTextile : FormListeMeubleTable
    {
        public FormListeMeubleTextile() : base("LISTE DES TEXTILES", "meuble_textile", "mt_id", "mt_libelle", "TEXTILE") { }
    }

    /// <summary>Liste des animaux (cuir) des meubles.</summary>
    public class FormListeMeubleCuirAnimal : FormListeMeubleTable
    {
        public FormListeMeubleCuirAnimal() : base("LISTE DES CUIRS : ANIMAL", "meuble_cuir_animal", "mca_id", "mca_libelle", "CUIR ANIMAL") { }
    }

    /// <summary>Liste des états de surface (cuir) des meubles.</summary>
    public class FormListeMeubleCuirEtatSurface : FormListeMeubleTable
    {
        public FormListeMeubleCuirEtatSurface() : base("LISTE DES CUIRS : ETAT DE SURFACE", "meuble_cuir_etat_surface", "mces_id", "mces_libelle", "CUIR ETAT SURFACE") { }
    }
}
