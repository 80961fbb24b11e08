/*
 * Shows the meuble_procede_mise_oeuvre table (an ID and a label) in an editable Infragistics grid,
 * with adding, saving, printing and Excel export. On load, Raz fills the typed dataset through the
 * table adapter and stores the highest mpmo_id in idmax. Nvo then adds grid rows numbered from
 * idmax + 1, and Enregistrer writes every grid change back through the same adapter. The toolbar
 * buttons and the Ctrl shortcuts call the same methods. Each method catches its own exceptions and
 * reports them through ClassErreur instead of passing them on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using BraleZo.Data;
using BraleZo;
using System.Drawing.Drawing2D;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    public class FormListeMeubleProcede : System.Windows.Forms.Form
    {
        /// <summary>
        /// Highest mpmo_id known to the form. Raz sets it only when the table has rows, so on an
        /// empty table it stays 0 and the first new row gets 1. Nvo increments it, and nothing
        /// resets it after a save, so new IDs are chosen on the client side.
        /// </summary>
        public int idmax;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// The chain runs table adapter → dataSet_meuble table → binding source → grid, so grid
        /// edits land in this dataset's table.
        /// </summary>
        private datasets.DataSet_meuble dataSet_meuble;
        private System.Windows.Forms.BindingSource meubleprocedemiseoeuvreBindingSource;
        private datasets.DataSet_meubleTableAdapters.meuble_procede_mise_oeuvreTableAdapter meuble_procede_mise_oeuvreTableAdapter;

        public FormListeMeubleProcede()
        {
            // Runs after InitializeComponent so that the controls of the form passed as this
            // already exist.
            this.InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }


        #region Methodes
        //----------------------METHODES---------------------

        #region Raz
        private void Raz()
        {
            try
            {
                // The adapter has ClearBeforeFill set, so a refill replaces the rows already
                // loaded instead of appending to them.
                this.meuble_procede_mise_oeuvreTableAdapter.Fill(this.dataSet_meuble.meuble_procede_mise_oeuvre);
                if (this.dataSet_meuble.meuble_procede_mise_oeuvre.Rows.Count > 0)
                {
                    // The filter keeps the rows whose ID equals the column maximum, and [0] takes
                    // the first of them. For IDs 1, 4 and 7 it returns 7. The Count check comes
                    // first because on an empty table Select returns no rows and [0] would throw.
                    this.idmax = Convert.ToInt32(this.dataSet_meuble.meuble_procede_mise_oeuvre.Select("mpmo_id>=max(mpmo_id)")[0]["mpmo_id"]);
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        #endregion

        #region Nvo
        /// <summary>
        /// Nouvel enregistrement.
        /// </summary>
        ///
        private void Nvo()
        {
            try
            {
                // AddNew adds the row to band 0, which the binding source also adds to the bound
                // DataTable as a pending insert.
                Infragistics.Win.UltraWinGrid.UltraGridRow row = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                this.idmax++;
                // Cell 0 is mpmo_id, set in the designer as NoEdit, so the user cannot type it.
                // Activating cell 1 (the label) triggers ultraGrid_AfterCellActivate, which opens
                // it for editing.
                row.Cells[0].Value = this.idmax;
                row.Cells[1].Activate();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        #endregion
        #region Enregistrer

        /// <summary>
        /// Enregistre les données du grid
        /// </summary>
        public bool Enregistrer()
        {
            try
            {
                // Commits the cell still being edited into the DataTable. Without this step,
                // Update would miss the value being typed.
                this.ultraGrid.UpdateData();
                // Sends the table's inserted, modified and deleted rows to the database. The
                // return value tells Ctrl+S and button callers nothing more than true or false.
                this.meuble_procede_mise_oeuvreTableAdapter.Update(this.dataSet_meuble.meuble_procede_mise_oeuvre);
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;

            }
            catch (System.Data.Common.DbException ex)
            {
                // Database errors are reported the same way as other errors; both catches return
                // false, so the success message appears only after Update completes.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        #endregion
        #region Imprimer
        /// <summary>
        /// Imprimer le grid.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // With no rows, nothing is printed and no dialog opens.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int margin = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;

                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks drop the date and the company text below the
                    // centred title, which is the form caption.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    // Printing starts only if the user confirms the print dialog.
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        #endregion

        #region Excel
        /// <summary>
        /// Exporter vers le grid vers excel.
        /// </summary>
        private void Excel()
        {
            try
            {
                // "/" cannot appear in a file name, so it is replaced. The caption "LISTE PROCEDE
                // MISE EN OEUVRE" gives "LISTE PROCEDE MISE EN OEUVRE.xlsx".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        #endregion


        #region colonnes
        /// <summary>
        /// Opens, as a modal dialog, a column-display form that receives this grid.
        /// </summary>
        private void colonnes()
        {
            try
            {

                STATS.Form_affichage_colonnes Form_affichage_colonnes = new STATS.Form_affichage_colonnes(this.ultraGrid);
                Form_affichage_colonnes.ShowDialog();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }
        #endregion



        #endregion

        #region Evenements
        //----------------------EVENEMENTS---------------------
        #region Gestion clavier
        /// <summary>
        /// Gestion des raccourcis clavier.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyEventArgs</param>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Shortcuts work only with Ctrl held. KeyPreview is set in the designer, so the
                // form sees these keys even when the grid has focus.
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        // The boolean result is ignored here because Enregistrer already shows
                        // success or reports the error.
                        this.Enregistrer();
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }
        #endregion

        #region impr_toolStripButton1_Click
        private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }
        #endregion
        
        #region excel_toolStripButton_Click
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        #endregion
        #region nvo_toolStripButton_Click
        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Nvo();
        }
        #endregion
        #region enr_toolStripButton_Click
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }
        #endregion


        #region Form_Load
        /// <summary>
        /// Wired to this form's Load event in InitializeComponent. Loading the data here puts the
        /// grid's rows and idmax in place before any Nvo call.
        /// </summary>
        private void FormListeMeubleSpecifique_Load(object sender, EventArgs e)
        {
            this.Raz();
        }
        #endregion

        /// <summary>
        /// Active une cellule par simple clic
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Switches the active cell straight into edit mode, so a single click starts
                // editing. Cells that cannot enter edit mode, such as the NoEdit ID column, are
                // left alone.
                if (this.ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    this.ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        #endregion

        #region Dispose
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the exporter, the print document and the binding source created with
            // it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Designer-generated layout: the grid is bound to the binding source on dataSet_meuble,
        /// with two columns, mpmo_id (read-only) and mpmo_libelle. The code also wires the toolbar
        /// clicks, the form's Load and KeyDown events, and the grid's AfterCellActivate event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListeMeubleProcede));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("meuble_procede_mise_oeuvre", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mpmo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mpmo_libelle");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42rv = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44rv = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.dataSet_meuble = new BraleZo.GestionCommerciale.datasets.DataSet_meuble();
            this.meubleprocedemiseoeuvreBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meuble_procede_mise_oeuvreTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_procede_mise_oeuvreTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubleprocedemiseoeuvreBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(763, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(143, 22);
            this.nvo_toolStripButton.Text = "Nouveau (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(763, 554);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGrid.DataSource = this.meubleprocedemiseoeuvreBindingSource;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            appearance12.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance12;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn36.Header.Caption = "ID";
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn35.Header.Caption = "PROCEDE DE MISE EN OEUVRE";
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Width = 635;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn35});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance42;
            appearance42rv.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance42rv.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance42rv.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42rv.ForeColor = System.Drawing.Color.White;
            appearance42rv.TextHAlignAsString = "Left";
            appearance42rv.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance42rv;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance43.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance43;
            appearance44.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance44;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance44rv.BackColor = System.Drawing.Color.Orange;
            appearance44rv.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance44rv.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance44rv.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance44rv;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(751, 538);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.ultraGridPrintDocument1.RowProperties = Infragistics.Win.UltraWinGrid.RowPropertyCategories.None;
            // 
            // dataSet_meuble
            // 
            this.dataSet_meuble.DataSetName = "DataSet_meuble";
            this.dataSet_meuble.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // meubleprocedemiseoeuvreBindingSource
            // 
            this.meubleprocedemiseoeuvreBindingSource.DataMember = "meuble_procede_mise_oeuvre";
            this.meubleprocedemiseoeuvreBindingSource.DataSource = this.dataSet_meuble;
            // 
            // meuble_procede_mise_oeuvreTableAdapter
            // 
            this.meuble_procede_mise_oeuvreTableAdapter.ClearBeforeFill = true;
            // 
            // FormListeMeubleProcede
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(763, 579);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KeyPreview = true;
            this.Name = "FormListeMeubleProcede";
            this.Text = "LISTE PROCEDE MISE EN OEUVRE";
            this.Load += new System.EventHandler(this.FormListeMeubleSpecifique_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubleprocedemiseoeuvreBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
