/*
 * Provides a Windows Forms editor for the retraite_complementaire table. On load, a table adapter
 * fills that table in a typed dataset, and a binding source feeds it to a single-band grid.
 * Toolbar buttons and Ctrl shortcuts both call the same four private methods: add a row, save,
 * print and export to Excel. Saving pushes the grid's edits into the dataset, checks each row's
 * rc_obligatoire value and only then writes changes back through the adapter. Each of these
 * methods catches its own exceptions and passes the text to ClassErreur.Erreur, tagged with the
 * current company name and program version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE.retraite_complementaire
{
    public class Form_retraite_complementaire : Form
    {
        private System.ComponentModel.IContainer components = null;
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
        /// Holds the table the grid edits; the binding source reads its retraite_complementaire
        /// member, and the adapter fills and updates it.
        /// </summary>
        private BraleZo.ComptaPaye.DIVERS.DataSet_paye dataSet_paye;
        private System.Windows.Forms.BindingSource retraitecomplementaireBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet_payeTableAdapters.retraite_complementaireTableAdapter retraite_complementaireTableAdapter;

        public Form_retraite_complementaire()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reloads the table from the database. ClearBeforeFill is set to true below, so existing
        /// rows, including unsaved edits, are replaced rather than appended.
        /// </summary>
        void raz() {
            try
            {
                this.retraite_complementaireTableAdapter.Fill(this.dataSet_paye.retraite_complementaire);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Appends a row to the grid's only band. The row reaches the dataset table through the
        /// binding source, but reaches the database only when Enregistrer runs.
        /// </summary>
        void Nvo()
        {
            try
            {
                this.ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex) {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void Enregistrer() {
            try
            {
                // Commits the cell still being edited into its bound row; without this, the last
                // typed value would be neither checked nor saved.
                this.ultraGrid.UpdateData();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow lig in this.ultraGrid.Rows)
                {
                    // Each row must hold exactly "O" or "N" in rc_obligatoire, after trimming
                    // spaces. An empty cell or a lowercase letter fails, the message is shown
                    // for the first such row and nothing is saved.
                    if (lig.Cells["rc_obligatoire"].Text.Trim() != "O" && lig.Cells["rc_obligatoire"].Text.Trim() != "N")
                    {
                        MessageBox.Show("Vous devez remplir le champ obligatoire avec la lettre 'O' ou 'N' selon le cas pour le calcul du montant net social.\n O si prevu par convention collective ou statutaire et N si c'est une option facultative");
                        return;
                    }
                    
                }
                // Sends the table's inserted, changed and deleted rows to the database. If this
                // throws, the catch reports the error and the success message is skipped.
                this.retraite_complementaireTableAdapter.Update(this.dataSet_paye.retraite_complementaire);
                MessageBox.Show("Enregistrement effectué avec succès !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void Imprimer()
        {

            try
            {
                // With no rows, no dialog appears and nothing is printed.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int m = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;

                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the left and right header text two lines below
                    // the centred title.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    this.printDialog1.Document = this.ultraGridPrintDocument1;

                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex) {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void Excel()
        {
            try
            {
                // Slashes are replaced because they cannot appear in file names; the form title
                // here gives the default name "RETRAITE COMPLEMENTAIRE.xlsx".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void Form_retraite_complementaire_Load(object sender, EventArgs e)
        {
            this.raz();
        }

        /// <summary>
        /// KeyPreview is set to true below, so the form gets these keys even while the grid has
        /// focus. Ctrl+P prints, Ctrl+X exports, Ctrl+N adds a row and Ctrl+S saves; any other key
        /// is ignored.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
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
                    else if (e.KeyCode == Keys.N)
                    {
                        this.Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        this.Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Nvo();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        /// <summary>
        /// The components container owns the exporter, print document and binding source, since
        /// each was created with it, so they are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// VisiblePosition reorders the columns on screen. For example, the employer rates for
        /// tranches A, B and C take positions 6, 8 and 10, and the employee rates take 7, 9 and 11,
        /// so each pair sits side by side. The print document is bound to the grid, with
        /// FitWidthToPages set to 1 so the printout fits one page width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_retraite_complementaire));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("retraite_complementaire", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_organisme");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc_A");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc_B");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc_C");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_periode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_forfait");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc_A_sal");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc_B_sal");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc_C_sal");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_forfait_sal");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_imposable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_reference_contrat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_code_organisme");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_code_delegataire_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_adr1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_adr2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_obligatoire");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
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
            this.retraitecomplementaireBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_paye = new BraleZo.ComptaPaye.DIVERS.DataSet_paye();
            this.retraite_complementaireTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet_payeTableAdapters.retraite_complementaireTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.retraitecomplementaireBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_paye)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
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
            this.nvo_toolStripButton.Size = new System.Drawing.Size(204, 22);
            this.nvo_toolStripButton.Text = "Nouvelle cotisation (ctrl+N)";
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
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 537);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.retraitecomplementaireBindingSource;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "Libellé bulletin";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "Organisme";
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Header.Caption = "% Tranche A Pat";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 96;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance4;
            ultraGridColumn5.Header.Caption = "% Tranche B  Pat";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Width = 102;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance5;
            ultraGridColumn6.Header.Caption = "% Tranche C  Pat";
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Width = 88;
            ultraGridColumn7.Header.Caption = "Périodicité(M/T)";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 90;
            ultraGridColumn8.Header.Caption = "Poste Tiers";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.Header.Caption = "Poste Charge";
            ultraGridColumn9.Header.VisiblePosition = 5;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance6;
            ultraGridColumn10.Header.Caption = "Forfait pat";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Width = 68;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance7;
            ultraGridColumn11.Header.Caption = "% Tranche A Sal";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Width = 99;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance8;
            ultraGridColumn12.Header.Caption = "% Tranche B Sal";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Width = 89;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance9;
            ultraGridColumn13.Header.Caption = "% Tranche C Sal";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Width = 87;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance10;
            ultraGridColumn14.Header.Caption = "Forfait Sal";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 65;
            ultraGridColumn15.Header.Caption = "Imposable?(O/N)";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 100;
            ultraGridColumn16.Header.Caption = "Référence du contrat";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Width = 141;
            ultraGridColumn17.Header.Caption = "Code organisme";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Width = 113;
            ultraGridColumn18.Header.Caption = "Code délégataire de gestion";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Width = 148;
            ultraGridColumn19.Header.Caption = "Adresse";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.Caption = "Adresse bis";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.Caption = "Obligatoire ? ( statutaire ou prévu par convention collective)";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Width = 118;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 521);
            this.ultraGrid.TabIndex = 49;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // retraitecomplementaireBindingSource
            // 
            this.retraitecomplementaireBindingSource.DataMember = "retraite_complementaire";
            this.retraitecomplementaireBindingSource.DataSource = this.dataSet_paye;
            // 
            // dataSet_paye
            // 
            this.dataSet_paye.DataSetName = "DataSet_paye";
            this.dataSet_paye.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // retraite_complementaireTableAdapter
            // 
            this.retraite_complementaireTableAdapter.ClearBeforeFill = true;
            // 
            // Form_retraite_complementaire
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_retraite_complementaire";
            this.Text = "RETRAITE COMPLEMENTAIRE";
            this.Load += new System.EventHandler(this.Form_retraite_complementaire_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.retraitecomplementaireBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_paye)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
