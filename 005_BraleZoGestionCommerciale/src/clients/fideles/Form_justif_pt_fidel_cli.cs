/*
 * Shows one client's loyalty-point entries in a grid and lets the user print them or export them
 * to an Excel file. The constructor stores the client id and sets the title text. On Load, raz
 * fills the points_fidelite table through the table adapter, the binding source feeds the grid,
 * and a running total is written into the Cumul column. Toolbar buttons and Ctrl+P / Ctrl+X route
 * to Imprimer and Excel, which report exceptions through ClassErreur instead of letting them
 * escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.clients.fideles
{
    public class Form_justif_pt_fidel_cli : Form
    {
        #region variables

        /// <summary>
        /// Client id given to FillBy_cli; it is set in the constructor, before Load can fire.
        /// </summary>
        int _cli;

        private IContainer components;
        private UltraLabel titre_ultraLabel1;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_clients dataSet_clients;
        private BindingSource pointsfideliteBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.points_fideliteTableAdapter points_fideliteTableAdapter;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;

        #endregion

        #region constructeur géré

        public Form_justif_pt_fidel_cli(int cli, string nom)
        {
            // Must run first, so the controls exist before colours and the title text are applied.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _cli = cli;
            titre_ultraLabel1.Text = nom;
        }

        #endregion

        #region fonctions privées

        /// <summary>
        /// The binding source sorts by pf_date descending, so walking rows from last to first adds
        /// them oldest to newest. Each Cumul then holds the total up to and including that entry.
        /// For example, points 5, -3, 10 (newest first) give Cumul 12, 7, 10. A row with no points
        /// is skipped and keeps an empty Cumul.
        /// </summary>
        private void raz()
        {
            try
            {
                // ClearBeforeFill is true, so calling this again replaces the rows instead of
                // appending them.
                points_fideliteTableAdapter.FillBy_cli(dataSet_clients.points_fidelite, _cli);
                int cumul = 0;
                for (int i = ultraGrid.Rows.Count - 1; i >= 0; i--)
                {
                    if (ultraGrid.Rows[i].Cells["pf_points"].Value != null && ultraGrid.Rows[i].Cells["pf_points"].Value != DBNull.Value)
                    {
                        cumul = cumul + Convert.ToInt32(ultraGrid.Rows[i].Cells["pf_points"].Value);
                        ultraGrid.Rows[i].Cells["Cumul"].Value = cumul;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Printing happens only if the user confirms the
        /// print dialog; FitWidthToPages squeezes the columns to one page width.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the side texts below the centred title.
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes are replaced because they would be read as path separators in the file
                // name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as plain values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }

        #endregion

        #region evenements

        private void Form_justif_pt_fidel_cli_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();

        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Form_justif_pt_fidel_cli_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is true, so these shortcuts reach the form even while the grid has
                // focus.
                if (e.Control && e.KeyCode == Keys.P)
                {
                    Imprimer();
                }
                else if (e.Control && e.KeyCode == Keys.X)
                {
                    Excel();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #endregion

        #region composants

        /// <summary>
        /// components owns the binding source, the Excel exporter and the print document, so
        /// disposing it releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cumul is declared here as an int column and is filled only by raz. The descending date
        /// sort set on the binding source near the end is the order raz's bottom-up running total
        /// relies on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance titreAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupeAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance grilleAppearance = new Infragistics.Win.Appearance();
            UltraGridBand bandePoints = new UltraGridBand("points_fidelite", -1);
            UltraGridColumn colClient = new UltraGridColumn("client");
            UltraGridColumn colPfClient = new UltraGridColumn("pf_client");
            UltraGridColumn colDate = new UltraGridColumn("pf_date");
            UltraGridColumn colPoints = new UltraGridColumn("pf_points");
            Infragistics.Win.Appearance pointsAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn colCaisse = new UltraGridColumn("pf_caisse");
            Infragistics.Win.Appearance caisseAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn colAgent = new UltraGridColumn("pf_agent");
            UltraGridColumn colSousCaisse = new UltraGridColumn("pf_sous_caisse");
            Infragistics.Win.Appearance sousCaisseAppearance = new Infragistics.Win.Appearance();
            UltraGridColumn colRaison = new UltraGridColumn("pf_raison");
            UltraGridColumn colLogin = new UltraGridColumn("util_login");
            UltraGridColumn colPerime = new UltraGridColumn("pf_perime");
            UltraGridColumn colCumul = new UltraGridColumn("Cumul", 0);
            Infragistics.Win.Appearance cumulAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance carteAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance enteteAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance ligneAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selecteurAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectionAppearance = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_justif_pt_fidel_cli));
            this.titre_ultraLabel1 = new UltraLabel();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraGrid = new UltraGrid();
            this.pointsfideliteBindingSource = new BindingSource(this.components);
            this.dataSet_clients = new BraleZo.GestionCommerciale.datasets.DataSet_clients();
            this.points_fideliteTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.points_fideliteTableAdapter();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.printDialog1 = new PrintDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            ((ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((ISupportInitialize)(this.pointsfideliteBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataSet_clients)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            titreAppearance.BackColor = Color.Navy;
            titreAppearance.BackColor2 = Color.DodgerBlue;
            titreAppearance.BackGradientStyle = GradientStyle.GlassTop37Bright;
            titreAppearance.ForeColor = Color.White;
            titreAppearance.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = titreAppearance;
            this.titre_ultraLabel1.Dock = DockStyle.Top;
            this.titre_ultraLabel1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new Point(0, 25);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new Size(984, 35);
            this.titre_ultraLabel1.TabIndex = 27;
            // 
            // ultraGroupBox2
            // 
            groupeAppearance.BackColor = Color.White;
            groupeAppearance.BackColor2 = Color.DodgerBlue;
            groupeAppearance.BackGradientStyle = GradientStyle.Rectangular;
            groupeAppearance.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = groupeAppearance;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(0, 60);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(984, 402);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.pointsfideliteBindingSource;
            grilleAppearance.BackColor = Color.Transparent;
            grilleAppearance.BackColor2 = Color.Transparent;
            grilleAppearance.BackGradientStyle = GradientStyle.Rectangular;
            grilleAppearance.BorderColor = Color.White;
            grilleAppearance.BorderColor2 = Color.White;
            grilleAppearance.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = grilleAppearance;
            colClient.Header.VisiblePosition = 0;
            colClient.Hidden = true;
            colPfClient.Header.VisiblePosition = 1;
            colPfClient.Hidden = true;
            colDate.Format = "dd/MM/yyyy HH:mm";
            colDate.Header.Caption = "Date/Heure";
            colDate.Header.VisiblePosition = 5;
            colDate.Width = 163;
            pointsAppearance.TextHAlignAsString = "Right";
            colPoints.CellAppearance = pointsAppearance;
            colPoints.Header.Caption = "Points";
            colPoints.Header.VisiblePosition = 7;
            colPoints.Width = 78;
            caisseAppearance.TextHAlignAsString = "Right";
            colCaisse.CellAppearance = caisseAppearance;
            colCaisse.Header.Caption = "Caisse";
            colCaisse.Header.VisiblePosition = 2;
            colCaisse.Width = 99;
            colAgent.Header.Caption = "Ag";
            colAgent.Header.VisiblePosition = 8;
            colAgent.Hidden = true;
            sousCaisseAppearance.TextHAlignAsString = "Right";
            colSousCaisse.CellAppearance = sousCaisseAppearance;
            colSousCaisse.Header.Caption = "Sous caisse";
            colSousCaisse.Header.VisiblePosition = 3;
            colRaison.Header.Caption = "Raison";
            colRaison.Header.VisiblePosition = 6;
            colLogin.Header.Caption = "Agent";
            colLogin.Header.VisiblePosition = 4;
            colPerime.Header.Caption = "Périmé?";
            colPerime.Header.VisiblePosition = 9;
            colPerime.Width = 95;
            cumulAppearance.TextHAlignAsString = "Right";
            colCumul.CellAppearance = cumulAppearance;
            colCumul.DataType = typeof(int);
            colCumul.Header.VisiblePosition = 10;
            colCumul.Width = 100;
            bandePoints.Columns.AddRange(new object[] {
            colClient,
            colPfClient,
            colDate,
            colPoints,
            colCaisse,
            colAgent,
            colSousCaisse,
            colRaison,
            colLogin,
            colPerime,
            colCumul});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandePoints);
            this.ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.True;
            carteAppearance.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = carteAppearance;
            enteteAppearance.BackColor = Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            enteteAppearance.BackColor2 = Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            enteteAppearance.BackGradientStyle = GradientStyle.Vertical;
            enteteAppearance.ForeColor = Color.White;
            enteteAppearance.TextHAlignAsString = "Left";
            enteteAppearance.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = enteteAppearance;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ligneAppearance.BorderColor = Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = ligneAppearance;
            selecteurAppearance.BackColor = Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            selecteurAppearance.BackColor2 = Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            selecteurAppearance.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = selecteurAppearance;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            selectionAppearance.BackColor = Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            selectionAppearance.BackColor2 = Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            selectionAppearance.BackGradientStyle = GradientStyle.Vertical;
            selectionAppearance.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = selectionAppearance;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.ultraGrid.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(972, 386);
            this.ultraGrid.TabIndex = 49;
            // 
            // pointsfideliteBindingSource
            // 
            this.pointsfideliteBindingSource.DataMember = "points_fidelite";
            this.pointsfideliteBindingSource.DataSource = this.dataSet_clients;
            // 
            // dataSet_clients
            // 
            this.dataSet_clients.DataSetName = "DataSet_clients";
            this.dataSet_clients.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // points_fideliteTableAdapter
            // 
            this.points_fideliteTableAdapter.ClearBeforeFill = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new EventHandler(this.excel_toolStripButton1_Click);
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
            // Form_justif_pt_fidel_cli
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_justif_pt_fidel_cli";
            this.Text = "JUSTIFICATION POINTS FIDELITES CLIENT";
            this.Load += new EventHandler(this.Form_justif_pt_fidel_cli_Load);
            this.KeyDown += new KeyEventHandler(this.Form_justif_pt_fidel_cli_KeyDown);
            ((ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraGrid)).EndInit();
            ((ISupportInitialize)(this.pointsfideliteBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataSet_clients)).EndInit();
            this.pointsfideliteBindingSource.Sort = "pf_date desc";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
