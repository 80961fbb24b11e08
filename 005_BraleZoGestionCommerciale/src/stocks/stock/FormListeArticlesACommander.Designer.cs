namespace BraleZo.GestionCommerciale.stocks.stock
{
   partial class FormListeArticlesACommander
   {
      private System.ComponentModel.IContainer components;

      protected override void Dispose(bool disposing)
      {
         if( disposing && components != null )
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListeArticlesACommander));
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ARTICLE");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK");
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BONS COMMANDES");
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROFORMA");
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A COMMANDER");
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FOURNISSEUR");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commandes");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("proformas");
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("commandes", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bon");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantité");
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("proformas", 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fournisseur");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date saisie");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date facture");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date départ");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date arrivée");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Etat");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantité");
         Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("commandes");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Bon");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Client");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Quantité");
         Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand2 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("proformas");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fournisseur");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date saisie");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date facture");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date départ");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date arrivée");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Etat");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Quantité");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ARTICLE");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BONS COMMANDES");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PROFORMA");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("A COMMANDER");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FOURNISSEUR");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
         this.toolStrip1 = new System.Windows.Forms.ToolStrip();
         this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
         this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
         this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
         this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
         this.periode_panel = new System.Windows.Forms.Panel();
         this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
         this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
         this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
         this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
         this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
         this.printDialog1 = new System.Windows.Forms.PrintDialog();
         this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
         this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
         this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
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
         ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
         this.SuspendLayout();
         // 
         // toolStrip1
         // 
         this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
         this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
         this.toolStrip1.Location = new System.Drawing.Point(0, 0);
         this.toolStrip1.Name = "toolStrip1";
         this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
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
         this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
         // 
         // excel_toolStripButton1
         // 
         this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
         this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.excel_toolStripButton1.Name = "excel_toolStripButton1";
         this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
         this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
         this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
         // 
         // ultraGroupBox5
         // 
         this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
         appearance1.BackColor = System.Drawing.Color.White;
         appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
         appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
         appearance1.BorderColor = System.Drawing.Color.White;
         appearance1.BorderColor2 = System.Drawing.Color.White;
         this.ultraGroupBox5.ContentAreaAppearance = appearance1;
         this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
         this.ultraGroupBox5.Controls.Add(this.periode_panel);
         this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
         this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
         appearance2.BackColor = System.Drawing.Color.White;
         appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
         appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
         appearance2.BorderColor = System.Drawing.Color.White;
         appearance2.BorderColor2 = System.Drawing.Color.White;
         appearance2.FontData.BoldAsString = "True";
         this.ultraGroupBox5.HeaderAppearance = appearance2;
         this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
         this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
         this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
         this.ultraGroupBox5.Name = "ultraGroupBox5";
         this.ultraGroupBox5.Size = new System.Drawing.Size(1008, 88);
         this.ultraGroupBox5.TabIndex = 62;
         this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
         this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
         this.ultraGroupBox5.Visible = false;
         // 
         // ok_date_ultraButton1
         // 
         this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
         this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
         this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
         this.ok_date_ultraButton1.TabIndex = 5;
         this.ok_date_ultraButton1.Text = "OK";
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
         this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
         this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
         this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
         this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
         this.fin_ultraDateTimeEditor1.TabIndex = 4;
         this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
         // 
         // deb_ultraDateTimeEditor2
         // 
         this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
         this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
         this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
         this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
         this.deb_ultraDateTimeEditor2.TabIndex = 3;
         this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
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
         appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
         appearance3.BorderColor = System.Drawing.Color.White;
         this.ultraGroupBox2.ContentAreaAppearance = appearance3;
         this.ultraGroupBox2.Controls.Add(this.ultraGrid);
         this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
         this.ultraGroupBox2.Name = "ultraGroupBox2";
         this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 337);
         this.ultraGroupBox2.TabIndex = 63;
         // 
         // ultraGrid
         // 
         this.ultraGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.ultraGrid.CalcManager = this.ultraCalcManager1;
         this.ultraGrid.DataSource = this.ultraDataSource1;
         appearance4.BackColor = System.Drawing.Color.Transparent;
         appearance4.BackColor2 = System.Drawing.Color.Transparent;
         appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
         appearance4.BorderColor = System.Drawing.Color.White;
         appearance4.BorderColor2 = System.Drawing.Color.White;
         appearance4.BorderColor3DBase = System.Drawing.Color.White;
         this.ultraGrid.DisplayLayout.Appearance = appearance4;
         ultraGridColumn1.Header.VisiblePosition = 0;
         ultraGridColumn2.Header.VisiblePosition = 1;
         ultraGridColumn2.Width = 285;
         appearance5.TextHAlignAsString = "Right";
         ultraGridColumn3.CellAppearance = appearance5;
         ultraGridColumn3.Format = "0";
         ultraGridColumn3.Header.VisiblePosition = 2;
         ultraGridColumn3.Width = 100;
         appearance6.TextHAlignAsString = "Right";
         ultraGridColumn4.CellAppearance = appearance6;
         ultraGridColumn4.Format = "0";
         ultraGridColumn4.Header.VisiblePosition = 3;
         ultraGridColumn4.Width = 134;
         appearance7.TextHAlignAsString = "Right";
         ultraGridColumn5.CellAppearance = appearance7;
         ultraGridColumn5.Format = "0";
         ultraGridColumn5.Header.VisiblePosition = 4;
         appearance8.TextHAlignAsString = "Right";
         ultraGridColumn6.CellAppearance = appearance8;
         ultraGridColumn6.Format = "0";
         ultraGridColumn6.Header.VisiblePosition = 5;
         ultraGridColumn6.Width = 132;
         ultraGridColumn7.Header.VisiblePosition = 6;
         ultraGridColumn8.Header.VisiblePosition = 7;
         ultraGridColumn8.Hidden = true;
         ultraGridColumn9.Header.VisiblePosition = 8;
         ultraGridColumn10.Header.VisiblePosition = 9;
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
            ultraGridColumn10});
         ultraGridColumn11.Header.VisiblePosition = 0;
         ultraGridColumn11.RowLayoutColumnInfo.OriginX = 0;
         ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn12.Header.VisiblePosition = 1;
         ultraGridColumn12.RowLayoutColumnInfo.OriginX = 2;
         ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(307, 0);
         ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn13.Header.VisiblePosition = 2;
         ultraGridColumn13.RowLayoutColumnInfo.OriginX = 6;
         ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn14.Format = "0";
         ultraGridColumn14.Header.VisiblePosition = 3;
         ultraGridColumn14.RowLayoutColumnInfo.OriginX = 4;
         ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
         ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
         ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
         ultraGridColumn15.Header.VisiblePosition = 0;
         ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
         ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(243, 0);
         ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn16.Header.VisiblePosition = 1;
         ultraGridColumn16.RowLayoutColumnInfo.OriginX = 4;
         ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn17.Header.VisiblePosition = 2;
         ultraGridColumn17.RowLayoutColumnInfo.OriginX = 6;
         ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn18.Header.VisiblePosition = 3;
         ultraGridColumn18.RowLayoutColumnInfo.OriginX = 8;
         ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn19.Header.VisiblePosition = 4;
         ultraGridColumn19.RowLayoutColumnInfo.OriginX = 10;
         ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn20.Header.VisiblePosition = 5;
         ultraGridColumn20.RowLayoutColumnInfo.OriginX = 12;
         ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
         ultraGridColumn21.Format = "0";
         ultraGridColumn21.Header.VisiblePosition = 6;
         ultraGridColumn21.RowLayoutColumnInfo.OriginX = 2;
         ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
         ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
         ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
         ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21});
         ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
         this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
         this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
         this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
         this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
         this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
         this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
         this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
         appearance9.BackColor = System.Drawing.Color.Transparent;
         this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
         this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
         appearance10.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
         appearance10.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
         appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance10.ForeColor = System.Drawing.Color.White;
         appearance10.TextHAlignAsString = "Left";
         appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
         this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
         this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
         appearance11.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
         this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance11;
         appearance12.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
         appearance12.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
         appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance12;
         this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
         this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
         appearance13.BackColor = System.Drawing.Color.Orange;
         appearance13.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
         appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
         appearance13.ForeColor = System.Drawing.Color.Black;
         this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance13;
         this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
         this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
         this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
         this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
         this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
         this.ultraGrid.Location = new System.Drawing.Point(6, 8);
         this.ultraGrid.Name = "ultraGrid";
         this.ultraGrid.Size = new System.Drawing.Size(996, 321);
         this.ultraGrid.TabIndex = 49;
         // 
         // ultraCalcManager1
         // 
         this.ultraCalcManager1.ContainingControl = this;
         // 
         // ultraDataSource1
         // 
         ultraDataColumn3.DataType = typeof(System.DateTime);
         ultraDataColumn4.DataType = typeof(decimal);
         ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
         ultraDataColumn6.DataType = typeof(System.DateTime);
         ultraDataColumn7.DataType = typeof(System.DateTime);
         ultraDataColumn8.DataType = typeof(System.DateTime);
         ultraDataColumn9.DataType = typeof(System.DateTime);
         ultraDataColumn11.DataType = typeof(decimal);
         ultraDataBand2.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
         this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1,
            ultraDataBand2});
         ultraDataColumn12.DataType = typeof(int);
         ultraDataColumn14.DataType = typeof(decimal);
         ultraDataColumn15.DataType = typeof(decimal);
         ultraDataColumn16.DataType = typeof(decimal);
         ultraDataColumn17.DataType = typeof(decimal);
         this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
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
         // FormListeArticlesACommander
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(1008, 450);
         this.Controls.Add(this.ultraGroupBox2);
         this.Controls.Add(this.ultraGroupBox5);
         this.Controls.Add(this.toolStrip1);
         this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
         this.KeyPreview = true;
         this.Name = "FormListeArticlesACommander";
         this.Text = "ARTICLES A COMMANDER";
         this.Load += new System.EventHandler(this.FormListeArticlesACommander_Load);
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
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
         ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.Windows.Forms.ToolStrip toolStrip1;
      private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
      private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
      public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
      private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
      private System.Windows.Forms.Panel periode_panel;
      private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
      private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
      private Infragistics.Win.Misc.UltraLabel ultraLabel2;
      private Infragistics.Win.Misc.UltraLabel ultraLabel3;
      public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
      private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
      private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
      private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
      private System.Windows.Forms.PrintDialog printDialog1;
      private System.Windows.Forms.SaveFileDialog saveFileDialog1;
      private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
      private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
   }
}
