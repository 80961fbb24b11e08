/*
 * Shows the promotion history of one article in a read-only grid, with print and Excel export. On
 * Load, raz fills dataSet_article.histo_promo through the table adapter, filtered by _art. The
 * binding source links that table to ultraGrid. The toolbar buttons and Ctrl+P / Ctrl+X route to
 * Imprimer and Excel. Each of those reads the grid and the form title, and any exception is passed
 * to ClassErreur.Erreur, tagged with the current company name and Program.maj.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public class Form_histo_promo : Form
    {
        /// <summary>
        /// Article key given to the constructor; raz passes it to FillBy_art to restrict the rows.
        /// </summary>
        private int _art;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private BraleZo.GestionCommerciale.datasets.DataSet_article dataSet_article;
        private System.Windows.Forms.BindingSource histopromoBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.histo_promoTableAdapter histo_promoTableAdapter;

        public Form_histo_promo(int art, string lib)
        {
            InitializeComponent();
            // Must run after InitializeComponent, which sets Text to the fixed caption; earlier,
            // the suffix would be overwritten. The title then becomes the print document name and
            // the default export file name.
            Text = Text + "  " + lib;
            _art = art;
        }

        void raz()
        {
            try
            {
                // ClearBeforeFill is true, so a second call replaces the rows instead of appending
                // them.
                histo_promoTableAdapter.FillBy_art(dataSet_article.histo_promo, _art);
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
                // An empty grid makes the method do nothing, so no dialog opens.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Applied to all four margins on every call, so changes made elsewhere do not
                    // persist.
                    int _marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = _marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading newlines push the date and company lines below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        void Excel()
        {
            try
            {
                // A "/" taken from the caption passed to the constructor would break the file
                // path, so "A/B" becomes "A_B.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in InitializeComponent, so these shortcuts reach the form even
                // while the grid has focus.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void Form_histo_promo_Load(object sender, EventArgs e)
        {
            raz();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the exporter, the print document and the binding source, so they are
            // released here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_histo_promo));
            Infragistics.Win.Appearance groupBoxContentAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand histoPromoBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("histo_promo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPromoId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPromoDebut = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_debut");
            Infragistics.Win.Appearance promoDebutAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPromoFin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_fin");
            Infragistics.Win.Appearance promoFinAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPromoSoc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_soc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPromoAgence = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_agence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPromoLibelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPromoSolde = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEpPromo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEpArt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEpPourc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.Appearance epPourcAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colEpPrix = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.Appearance epPrixAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.dataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
            this.histopromoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.histo_promoTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.histo_promoTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.histopromoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(765, 25);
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
            // ultraGroupBox2
            // 
            groupBoxContentAppearance.BackColor = System.Drawing.Color.White;
            groupBoxContentAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            groupBoxContentAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            groupBoxContentAppearance.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = groupBoxContentAppearance;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(765, 464);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.histopromoBindingSource;
            gridAppearance.BackColor = System.Drawing.Color.Transparent;
            gridAppearance.BackColor2 = System.Drawing.Color.Transparent;
            gridAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            gridAppearance.BorderColor = System.Drawing.Color.White;
            gridAppearance.BorderColor2 = System.Drawing.Color.White;
            gridAppearance.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = gridAppearance;
            colPromoId.Header.Caption = "ID PROMO";
            colPromoId.Header.VisiblePosition = 0;
            colPromoId.Hidden = true;
            promoDebutAppearance.TextHAlignAsString = "Center";
            colPromoDebut.CellAppearance = promoDebutAppearance;
            colPromoDebut.Header.Caption = "DEBUT";
            colPromoDebut.Header.VisiblePosition = 1;
            colPromoDebut.Width = 100;
            promoFinAppearance.TextHAlignAsString = "Center";
            colPromoFin.CellAppearance = promoFinAppearance;
            colPromoFin.Header.Caption = "FIN";
            colPromoFin.Header.VisiblePosition = 2;
            colPromoFin.Width = 100;
            colPromoSoc.Header.VisiblePosition = 3;
            colPromoSoc.Hidden = true;
            colPromoAgence.Header.VisiblePosition = 4;
            colPromoAgence.Hidden = true;
            colPromoLibelle.Header.Caption = "LIBELLE";
            colPromoLibelle.Header.VisiblePosition = 5;
            colPromoLibelle.Width = 187;
            colPromoSolde.Header.Caption = "SOLDE?";
            colPromoSolde.Header.VisiblePosition = 6;
            colPromoSolde.Width = 88;
            colEpPromo.Header.VisiblePosition = 7;
            colEpPromo.Hidden = true;
            colEpArt.Header.VisiblePosition = 8;
            colEpArt.Hidden = true;
            epPourcAppearance.TextHAlignAsString = "Right";
            colEpPourc.CellAppearance = epPourcAppearance;
            colEpPourc.Header.Caption = "%";
            colEpPourc.Header.VisiblePosition = 9;
            epPrixAppearance.TextHAlignAsString = "Right";
            colEpPrix.CellAppearance = epPrixAppearance;
            colEpPrix.Header.Caption = "PRIX";
            colEpPrix.Header.VisiblePosition = 10;
            histoPromoBand.Columns.AddRange(new object[] {
            colPromoId,
            colPromoDebut,
            colPromoFin,
            colPromoSoc,
            colPromoAgence,
            colPromoLibelle,
            colPromoSolde,
            colEpPromo,
            colEpArt,
            colEpPourc,
            colEpPrix});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(histoPromoBand);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            headerAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            headerAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            headerAppearance.ForeColor = System.Drawing.Color.White;
            headerAppearance.TextHAlignAsString = "Left";
            headerAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            rowAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            rowSelectorAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            rowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            selectedRowAppearance.BackColor = System.Drawing.Color.Orange;
            selectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            selectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            selectedRowAppearance.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(753, 448);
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
            // dataSet_article
            // 
            this.dataSet_article.DataSetName = "DataSet_article";
            this.dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // histopromoBindingSource
            // 
            this.histopromoBindingSource.DataMember = "histo_promo";
            this.histopromoBindingSource.DataSource = this.dataSet_article;
            // 
            // histo_promoTableAdapter
            // 
            this.histo_promoTableAdapter.ClearBeforeFill = true;
            // 
            // Form_histo_promo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(765, 489);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_histo_promo";
            this.Text = "HISTORIQUE DES PROMOTIONS";
            this.Load += new System.EventHandler(this.Form_histo_promo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_article)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.histopromoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
