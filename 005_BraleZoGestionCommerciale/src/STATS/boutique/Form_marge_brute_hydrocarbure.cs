/*
 * Lays out the margin form and wires its events. A toolbar holds the print and Excel buttons, a
 * period box holds two date editors and an OK button, and a two-band grid is bound through a
 * BindingSource to a dataset table. A totals bar sits along the bottom. The grid's Formula columns
 * are evaluated by the calc manager, while the other partial writes the marge and percentage cells
 * itself.
 */
namespace BraleZo.GestionCommerciale.STATS.boutique
{
    partial class Form_marge_brute_hydrocarbure
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed teardown releases the container, which owns the calc manager,
            // binding source, exporter and print document created with this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_marge_brute_hydrocarbure));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marge_famille_stock_gere", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REVIENT");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marge_famille_stock_gere_marge_article_stock_gere");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_ca", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("to_marque", 1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marge", 2);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_marge", 3);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("to_marge", 4);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marge_famille_stock_gere_marge_article_stock_gere", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REVIENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_ca", 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("to_marque", 1);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marge", 2);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_marge", 3);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("to_marge", 4);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.margefamillestockgereBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stats = new BraleZo.GestionCommerciale.datasets.DataSet_stats();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.marge_famille_stock_gereTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.marge_famille_stock_gereTableAdapter();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.to_marge_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.to_marque_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.marge_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ht_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.margefamillestockgereBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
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
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(984, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 313);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.margefamillestockgereBindingSource;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn2.Header.Caption = "FAMILLE";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance9;
            ultraGridColumn3.Header.Caption = "Ventes HT";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 169;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance10;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance11;
            ultraGridColumn9.DataType = typeof(decimal);
            ultraGridColumn9.Header.Caption = "% CA";
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 90;
            ultraGridColumn10.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn10.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance12;
            ultraGridColumn10.DataType = typeof(decimal);
            ultraGridColumn10.Formula = "round( [marge]*100 /  [HT] ,2)";
            ultraGridColumn10.Header.Caption = "Taux Marque";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 110;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance13;
            ultraGridColumn11.DataType = typeof(decimal);
            ultraGridColumn11.Formula = "round([HT] -  [REVIENT],2)";
            ultraGridColumn11.Header.Caption = "Marge Brute";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn12.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance14;
            ultraGridColumn12.DataType = typeof(decimal);
            ultraGridColumn12.Header.Caption = "% Marge";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Width = 90;
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn13.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance15;
            ultraGridColumn13.DataType = typeof(decimal);
            ultraGridColumn13.Formula = "round( [marge]*100 /  [REVIENT] ,2)";
            ultraGridColumn13.Header.Caption = "Taux Marge";
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn15.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn15.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn15.Header.Caption = "Article";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 0);
            ultraGridColumn16.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn16.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance16;
            ultraGridColumn16.Header.Caption = "Capa";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn17.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn17.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn17.Header.Caption = "Unité";
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(35, 0);
            ultraGridColumn18.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn18.Header.Caption = "Ventes HT";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(151, 0);
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance17;
            ultraGridColumn21.DataType = typeof(decimal);
            ultraGridColumn21.Header.Caption = "% CA";
            ultraGridColumn21.Header.VisiblePosition = 7;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn22.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn22.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance18;
            ultraGridColumn22.DataType = typeof(decimal);
            ultraGridColumn22.Formula = "round( [marge]*100 /  [HT] ,2)";
            ultraGridColumn22.Header.Caption = "Taux Marque";
            ultraGridColumn22.Header.VisiblePosition = 8;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            ultraGridColumn23.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance19;
            ultraGridColumn23.DataType = typeof(decimal);
            ultraGridColumn23.Formula = "round([HT] -  [REVIENT],2)";
            ultraGridColumn23.Header.Caption = "Marge brute";
            ultraGridColumn23.Header.VisiblePosition = 9;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(122, 0);
            ultraGridColumn24.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn24.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance20;
            ultraGridColumn24.DataType = typeof(decimal);
            ultraGridColumn24.Header.Caption = "% Marge";
            ultraGridColumn24.Header.VisiblePosition = 10;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn25.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn25.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn25.CellAppearance = appearance21;
            ultraGridColumn25.DataType = typeof(decimal);
            ultraGridColumn25.Formula = "round( [marge]*100 /  [REVIENT] ,2)";
            ultraGridColumn25.Header.Caption = "Taux Marge";
            ultraGridColumn25.Header.VisiblePosition = 11;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.White;
            appearance23.TextHAlignAsString = "Left";
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance25;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 297);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid_BeforeRowsDeleted);
            this.ultraGrid.AfterRowsDeleted += new System.EventHandler(this.ultraGrid_AfterRowsDeleted);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // margefamillestockgereBindingSource
            // 
            this.margefamillestockgereBindingSource.DataMember = "marge_famille_stock_gere";
            this.margefamillestockgereBindingSource.DataSource = this.dataSet_stats;
            // 
            // dataSet_stats
            // 
            this.dataSet_stats.DataSetName = "DataSet_stats";
            this.dataSet_stats.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // marge_famille_stock_gereTableAdapter
            // 
            this.marge_famille_stock_gereTableAdapter.ClearBeforeFill = true;
            // 
            // ultraGroupBox3
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance27.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance27;
            this.ultraGroupBox3.Controls.Add(this.to_marge_ultraLabel11);
            this.ultraGroupBox3.Controls.Add(this.to_marque_ultraLabel10);
            this.ultraGroupBox3.Controls.Add(this.marge_ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.tot_ht_ultraLabel8);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 426);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(984, 36);
            this.ultraGroupBox3.TabIndex = 64;
            // 
            // to_marge_ultraLabel11
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.to_marge_ultraLabel11.Appearance = appearance28;
            this.to_marge_ultraLabel11.Location = new System.Drawing.Point(852, 6);
            this.to_marge_ultraLabel11.Name = "to_marge_ultraLabel11";
            this.to_marge_ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.to_marge_ultraLabel11.TabIndex = 9;
            this.to_marge_ultraLabel11.Text = "0,00";
            // 
            // to_marque_ultraLabel10
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.to_marque_ultraLabel10.Appearance = appearance29;
            this.to_marque_ultraLabel10.Location = new System.Drawing.Point(430, 7);
            this.to_marque_ultraLabel10.Name = "to_marque_ultraLabel10";
            this.to_marque_ultraLabel10.Size = new System.Drawing.Size(95, 23);
            this.to_marque_ultraLabel10.TabIndex = 8;
            this.to_marque_ultraLabel10.Text = "0,00";
            // 
            // marge_ultraLabel9
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.marge_ultraLabel9.Appearance = appearance30;
            this.marge_ultraLabel9.Location = new System.Drawing.Point(592, 7);
            this.marge_ultraLabel9.Name = "marge_ultraLabel9";
            this.marge_ultraLabel9.Size = new System.Drawing.Size(153, 23);
            this.marge_ultraLabel9.TabIndex = 7;
            this.marge_ultraLabel9.Text = "0,00";
            // 
            // tot_ht_ultraLabel8
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.tot_ht_ultraLabel8.Appearance = appearance31;
            this.tot_ht_ultraLabel8.Location = new System.Drawing.Point(146, 7);
            this.tot_ht_ultraLabel8.Name = "tot_ht_ultraLabel8";
            this.tot_ht_ultraLabel8.Size = new System.Drawing.Size(170, 23);
            this.tot_ht_ultraLabel8.TabIndex = 6;
            this.tot_ht_ultraLabel8.Text = "0,00";
            // 
            // ultraLabel7
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance32;
            this.ultraLabel7.Location = new System.Drawing.Point(751, 6);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel7.TabIndex = 5;
            this.ultraLabel7.Text = "Taux marge :";
            // 
            // ultraLabel6
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance33;
            this.ultraLabel6.Location = new System.Drawing.Point(531, 7);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(69, 23);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "Marge :";
            // 
            // ultraLabel5
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance34;
            this.ultraLabel5.Location = new System.Drawing.Point(322, 7);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.TabIndex = 3;
            this.ultraLabel5.Text = "Taux marque :";
            // 
            // ultraLabel4
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance35;
            this.ultraLabel4.Location = new System.Drawing.Point(107, 7);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(42, 23);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "HT :";
            // 
            // ultraLabel1
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance36;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "TOTAUX ...";
            // 
            // Form_marge_brute_hydrocarbure
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KeyPreview = true;
            this.Name = "Form_marge_brute_hydrocarbure";
            this.Text = "MARGES BRUTES SUR STOCK BOUTIQUE GERE";
            this.Load += new System.EventHandler(this.Form_marge_brute_stock_gere_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_marge_brute_stock_gere_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.margefamillestockgereBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        /// <summary>
        /// Both date editors share one KeyDown handler, so Enter in either moves focus on with a
        /// Tab.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Band 0 holds one row per family and its child band holds that family's articles;
        /// calculer_totaux walks exactly these two levels.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private datasets.DataSet_stats dataSet_stats;
        private System.Windows.Forms.BindingSource margefamillestockgereBindingSource;
        /// <summary>
        /// ClearBeforeFill is set, so each press of OK replaces the family rows rather than
        /// appending to them.
        /// </summary>
        private datasets.DataSet_statsTableAdapters.marge_famille_stock_gereTableAdapter marge_famille_stock_gereTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// calculer_totaux writes these totals labels, and Imprimer copies their text into the page
        /// footer. A rate label keeps its old text when its denominator is zero.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel tot_ht_ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel to_marge_ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel to_marque_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel marge_ultraLabel9;
        private datasets.DataSet_statsTableAdapters.Marge_article_stock_gereTableAdapter marge_article_stock_gereTableAdapter = new datasets.DataSet_statsTableAdapters.Marge_article_stock_gereTableAdapter();
    }
}
