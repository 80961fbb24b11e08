namespace BraleZo.GestionCommerciale.STATS.boutique
{
    partial class Form_comp_vente_prod_periode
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
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect2 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance2 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_comp_vente_prod_periode));
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance columnChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance chartTextAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect3 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cyl_ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bat_ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.art_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.art_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.art_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chiffre_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.donnees_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cyl_ultraChart1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bat_ultraChart1)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGroupBox2)).BeginInit();
            this.art_ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chiffre_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cyl_ultraChart1);
            this.ultraTabPageControl1.Controls.Add(this.toolStrip2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(978, 219);
            // 
            // cyl_ultraChart1
            // 
            this.cyl_ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.CylinderAreaChart;
            this.cyl_ultraChart1.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.cyl_ultraChart1.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.cyl_ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.cyl_ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.cyl_ultraChart1.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.cyl_ultraChart1.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.cyl_ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.cyl_ultraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.cyl_ultraChart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.cyl_ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.X.LineThickness = 1;
            this.cyl_ultraChart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.cyl_ultraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.X.MajorGridLines.Visible = true;
            this.cyl_ultraChart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.cyl_ultraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.X.MinorGridLines.Visible = false;
            this.cyl_ultraChart1.Axis.X.ScrollScale.Visible = true;
            this.cyl_ultraChart1.Axis.X.ScrollScale.Width = 10;
            this.cyl_ultraChart1.Axis.X.TickmarkInterval = 20D;
            this.cyl_ultraChart1.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.cyl_ultraChart1.Axis.X.Visible = true;
            this.cyl_ultraChart1.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.cyl_ultraChart1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.cyl_ultraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.cyl_ultraChart1.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.cyl_ultraChart1.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.cyl_ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.cyl_ultraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.cyl_ultraChart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.cyl_ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.X2.Labels.Visible = false;
            this.cyl_ultraChart1.Axis.X2.LineThickness = 1;
            this.cyl_ultraChart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.cyl_ultraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.cyl_ultraChart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.cyl_ultraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.cyl_ultraChart1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.cyl_ultraChart1.Axis.X2.Visible = false;
            this.cyl_ultraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.cyl_ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.cyl_ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.cyl_ultraChart1.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.cyl_ultraChart1.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.cyl_ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.cyl_ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.cyl_ultraChart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.cyl_ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.Y.LineThickness = 1;
            this.cyl_ultraChart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.cyl_ultraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.cyl_ultraChart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.cyl_ultraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.Y.MinorGridLines.Visible = false;
            this.cyl_ultraChart1.Axis.Y.ScrollScale.Visible = true;
            this.cyl_ultraChart1.Axis.Y.ScrollScale.Width = 10;
            this.cyl_ultraChart1.Axis.Y.TickmarkInterval = 10D;
            this.cyl_ultraChart1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.cyl_ultraChart1.Axis.Y.Visible = true;
            this.cyl_ultraChart1.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.cyl_ultraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.cyl_ultraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.cyl_ultraChart1.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.cyl_ultraChart1.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.cyl_ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.cyl_ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.cyl_ultraChart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.cyl_ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.Y2.Labels.Visible = false;
            this.cyl_ultraChart1.Axis.Y2.LineThickness = 1;
            this.cyl_ultraChart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.cyl_ultraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.cyl_ultraChart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.cyl_ultraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.cyl_ultraChart1.Axis.Y2.TickmarkInterval = 10D;
            this.cyl_ultraChart1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.cyl_ultraChart1.Axis.Y2.Visible = false;
            this.cyl_ultraChart1.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.cyl_ultraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.cyl_ultraChart1.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.cyl_ultraChart1.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.cyl_ultraChart1.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.cyl_ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.cyl_ultraChart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.cyl_ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.Z.LineThickness = 1;
            this.cyl_ultraChart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.cyl_ultraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.cyl_ultraChart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.cyl_ultraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.cyl_ultraChart1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.cyl_ultraChart1.Axis.Z.Visible = true;
            this.cyl_ultraChart1.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.cyl_ultraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.cyl_ultraChart1.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.cyl_ultraChart1.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.cyl_ultraChart1.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.cyl_ultraChart1.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.cyl_ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.cyl_ultraChart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.cyl_ultraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.cyl_ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.cyl_ultraChart1.Axis.Z2.Labels.Visible = false;
            this.cyl_ultraChart1.Axis.Z2.LineThickness = 1;
            this.cyl_ultraChart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.cyl_ultraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.cyl_ultraChart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.cyl_ultraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.cyl_ultraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.cyl_ultraChart1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.cyl_ultraChart1.Axis.Z2.Visible = false;
            this.cyl_ultraChart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cyl_ultraChart1.Border.CornerRadius = 2;
            this.cyl_ultraChart1.ColorModel.AlphaLevel = ((byte)(255));
            this.cyl_ultraChart1.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.cyl_ultraChart1.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.cyl_ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearReversed;
            this.cyl_ultraChart1.Data.SwapRowsAndColumns = true;
            this.cyl_ultraChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            gradientEffect2.Style = Infragistics.UltraChart.Shared.Styles.GradientStyle.Center;
            this.cyl_ultraChart1.Effects.Effects.Add(gradientEffect2);
            this.cyl_ultraChart1.EmptyChartText = "";
            this.cyl_ultraChart1.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Left;
            this.cyl_ultraChart1.Legend.Visible = true;
            this.cyl_ultraChart1.Location = new System.Drawing.Point(0, 25);
            this.cyl_ultraChart1.Name = "cyl_ultraChart1";
            this.cyl_ultraChart1.Size = new System.Drawing.Size(978, 194);
            this.cyl_ultraChart1.TabIndex = 56;
            this.cyl_ultraChart1.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cyl_ultraChart1.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.cyl_ultraChart1.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.cyl_ultraChart1.Tooltips.TooltipControl = null;
            view3DAppearance2.Perspective = 23F;
            view3DAppearance2.XRotation = 134F;
            view3DAppearance2.YRotation = 8F;
            this.cyl_ultraChart1.Transform3D = view3DAppearance2;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripLabel2});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(978, 25);
            this.toolStrip2.TabIndex = 57;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(93, 22);
            this.toolStripButton2.Text = "Imprimer ";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(483, 22);
            this.toolStripLabel1.Text = "NB : Maintenir ALT enfoncé et faire rouler la mollette de la souris pour agrandir" +
    "/réduire le graphique";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(288, 22);
            this.toolStripLabel2.Text = "ALT+ Maintenir bouton souris et bouger  pour faire pivoter";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.bat_ultraChart1);
            this.ultraTabPageControl2.Controls.Add(this.toolStrip3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 27);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(978, 219);
            // 
            // bat_ultraChart1
            // 
            this.bat_ultraChart1.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.bat_ultraChart1.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.bat_ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.bat_ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.bat_ultraChart1.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.bat_ultraChart1.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.bat_ultraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.bat_ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.X.LineThickness = 1;
            this.bat_ultraChart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.bat_ultraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.X.MajorGridLines.Visible = true;
            this.bat_ultraChart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.bat_ultraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.X.MinorGridLines.Visible = false;
            this.bat_ultraChart1.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.bat_ultraChart1.Axis.X.Visible = true;
            this.bat_ultraChart1.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.bat_ultraChart1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.bat_ultraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.bat_ultraChart1.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.bat_ultraChart1.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.bat_ultraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.bat_ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.X2.Labels.Visible = false;
            this.bat_ultraChart1.Axis.X2.LineThickness = 1;
            this.bat_ultraChart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.bat_ultraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.bat_ultraChart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.bat_ultraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.bat_ultraChart1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.bat_ultraChart1.Axis.X2.Visible = false;
            this.bat_ultraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.bat_ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.bat_ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.bat_ultraChart1.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.bat_ultraChart1.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.bat_ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.bat_ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.bat_ultraChart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.bat_ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.Y.LineThickness = 1;
            this.bat_ultraChart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.bat_ultraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.bat_ultraChart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.bat_ultraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.Y.MinorGridLines.Visible = false;
            this.bat_ultraChart1.Axis.Y.TickmarkInterval = 40D;
            this.bat_ultraChart1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.bat_ultraChart1.Axis.Y.Visible = true;
            this.bat_ultraChart1.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.bat_ultraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.bat_ultraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.bat_ultraChart1.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.bat_ultraChart1.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.bat_ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.bat_ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.bat_ultraChart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.bat_ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.Y2.Labels.Visible = false;
            this.bat_ultraChart1.Axis.Y2.LineThickness = 1;
            this.bat_ultraChart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.bat_ultraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.bat_ultraChart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.bat_ultraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.bat_ultraChart1.Axis.Y2.TickmarkInterval = 40D;
            this.bat_ultraChart1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.bat_ultraChart1.Axis.Y2.Visible = false;
            this.bat_ultraChart1.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.bat_ultraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.bat_ultraChart1.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.bat_ultraChart1.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.bat_ultraChart1.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.bat_ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.bat_ultraChart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.bat_ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.Z.Labels.Visible = false;
            this.bat_ultraChart1.Axis.Z.LineThickness = 1;
            this.bat_ultraChart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.bat_ultraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.bat_ultraChart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.bat_ultraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.bat_ultraChart1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.bat_ultraChart1.Axis.Z.Visible = false;
            this.bat_ultraChart1.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.bat_ultraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.bat_ultraChart1.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.bat_ultraChart1.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.bat_ultraChart1.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.bat_ultraChart1.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.bat_ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.bat_ultraChart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.bat_ultraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.bat_ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.bat_ultraChart1.Axis.Z2.Labels.Visible = false;
            this.bat_ultraChart1.Axis.Z2.LineThickness = 1;
            this.bat_ultraChart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.bat_ultraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.bat_ultraChart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.bat_ultraChart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.bat_ultraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.bat_ultraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.bat_ultraChart1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.bat_ultraChart1.Axis.Z2.Visible = false;
            this.bat_ultraChart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bat_ultraChart1.Border.CornerRadius = 3;
            this.bat_ultraChart1.ColorModel.AlphaLevel = ((byte)(150));
            this.bat_ultraChart1.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.bat_ultraChart1.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.bat_ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearReversed;
            chartTextAppearance1.ChartTextFont = new System.Drawing.Font("Arial", 7F);
            chartTextAppearance1.Column = -2;
            chartTextAppearance1.ItemFormatString = "<DATA_VALUE:00.00>";
            chartTextAppearance1.Row = -2;
            chartTextAppearance1.Visible = true;
            columnChartAppearance1.ChartText.Add(chartTextAppearance1);
            this.bat_ultraChart1.ColumnChart = columnChartAppearance1;
            this.bat_ultraChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bat_ultraChart1.Effects.Effects.Add(gradientEffect3);
            this.bat_ultraChart1.EmptyChartText = "";
            this.bat_ultraChart1.Legend.Visible = true;
            this.bat_ultraChart1.Location = new System.Drawing.Point(0, 25);
            this.bat_ultraChart1.Name = "bat_ultraChart1";
            this.bat_ultraChart1.Size = new System.Drawing.Size(978, 194);
            this.bat_ultraChart1.TabIndex = 57;
            this.bat_ultraChart1.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bat_ultraChart1.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.bat_ultraChart1.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.bat_ultraChart1.Tooltips.TooltipControl = null;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(978, 25);
            this.toolStrip3.TabIndex = 58;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(93, 22);
            this.toolStripButton3.Text = "Imprimer ";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(980, 25);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(175, 22);
            this.impr_toolStripButton1.Text = "Imprimer grille (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.donnees_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance6;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(980, 69);
            this.ultraGroupBox4.TabIndex = 55;
            this.ultraGroupBox4.Text = "Sélection de la période";
            // 
            // valid_ultraButton1
            // 
            appearance19.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance19;
            this.valid_ultraButton1.Location = new System.Drawing.Point(858, 30);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 33);
            this.valid_ultraButton1.TabIndex = 53;
            this.valid_ultraButton1.Text = "Charger";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(263, 35);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 52;
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(89, 35);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 51;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance74;
            this.ultraLabel2.Location = new System.Drawing.Point(226, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "au :";
            // 
            // ultraLabel1
            // 
            appearance146.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance146;
            this.ultraLabel1.Location = new System.Drawing.Point(42, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Du :";
            // 
            // art_ultraGroupBox2
            // 
            appearance92.BackColor = System.Drawing.Color.White;
            appearance92.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance92.BorderColor = System.Drawing.Color.White;
            this.art_ultraGroupBox2.ContentAreaAppearance = appearance92;
            this.art_ultraGroupBox2.Controls.Add(this.art_ultraTextEditor1);
            this.art_ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.art_ultraGroupBox2.Controls.Add(this.art_ultraGrid);
            this.art_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            appearance87.FontData.BoldAsString = "True";
            this.art_ultraGroupBox2.HeaderAppearance = appearance87;
            this.art_ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.art_ultraGroupBox2.Name = "art_ultraGroupBox2";
            this.art_ultraGroupBox2.Size = new System.Drawing.Size(229, 313);
            this.art_ultraGroupBox2.TabIndex = 56;
            this.art_ultraGroupBox2.Text = "Sélection des articles";
            // 
            // art_ultraTextEditor1
            // 
            this.art_ultraTextEditor1.Location = new System.Drawing.Point(6, 57);
            this.art_ultraTextEditor1.MaxLength = 20;
            this.art_ultraTextEditor1.Name = "art_ultraTextEditor1";
            this.art_ultraTextEditor1.Size = new System.Drawing.Size(207, 28);
            this.art_ultraTextEditor1.TabIndex = 51;
            this.art_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.art_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance90;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 30);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "Rechercher :";
            // 
            // art_ultraGrid
            // 
            this.art_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.art_ultraGrid.DataSource = this.ultraDataSource1;
            appearance91.BackColor = System.Drawing.Color.Transparent;
            appearance91.BackColor2 = System.Drawing.Color.Transparent;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance91.BorderColor = System.Drawing.Color.White;
            appearance91.BorderColor2 = System.Drawing.Color.White;
            appearance91.BorderColor3DBase = System.Drawing.Color.White;
            this.art_ultraGrid.DisplayLayout.Appearance = appearance91;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn4.Header.Caption = "Libellé";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 199;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn4});
            this.art_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.art_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.art_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance85.BackColor = System.Drawing.Color.Transparent;
            this.art_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance85;
            appearance84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance84.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance84.ForeColor = System.Drawing.Color.White;
            appearance84.TextHAlignAsString = "Left";
            appearance84.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.art_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance84;
            appearance88.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.art_ultraGrid.DisplayLayout.Override.RowAppearance = appearance88;
            appearance89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance89.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.art_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance89;
            this.art_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.art_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance83.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance83.ForeColor = System.Drawing.Color.Black;
            this.art_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance83;
            this.art_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.art_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.art_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.art_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.art_ultraGrid.Location = new System.Drawing.Point(6, 91);
            this.art_ultraGrid.Name = "art_ultraGrid";
            this.art_ultraGrid.Size = new System.Drawing.Size(217, 214);
            this.art_ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn3});
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(980, 247);
            this.ultraTabControl1.TabIndex = 58;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Graphique en lignes 3D";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Batons 2D";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(978, 219);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 96);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.art_ultraGroupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(980, 564);
            this.splitContainer1.SplitterDistance = 313;
            this.splitContainer1.TabIndex = 59;
            // 
            // ultraGroupBox1
            // 
            appearance130.BackColor = System.Drawing.Color.White;
            appearance130.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance130.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance130.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance130;
            this.ultraGroupBox1.Controls.Add(this.chiffre_ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance131.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance131;
            this.ultraGroupBox1.Location = new System.Drawing.Point(229, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(751, 313);
            this.ultraGroupBox1.TabIndex = 57;
            this.ultraGroupBox1.Text = "Chiffres";
            // 
            // chiffre_ultraGrid1
            // 
            this.chiffre_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chiffre_ultraGrid1.DataSource = this.ultraDataSource2;
            appearance134.BackColor = System.Drawing.Color.Transparent;
            appearance134.BackColor2 = System.Drawing.Color.Transparent;
            appearance134.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance134.BorderColor = System.Drawing.Color.White;
            appearance134.BorderColor2 = System.Drawing.Color.White;
            appearance134.BorderColor3DBase = System.Drawing.Color.White;
            this.chiffre_ultraGrid1.DisplayLayout.Appearance = appearance134;
            this.chiffre_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.chiffre_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance135.BackColor = System.Drawing.Color.Transparent;
            this.chiffre_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance135;
            this.chiffre_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance136.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance136.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance136.ForeColor = System.Drawing.Color.White;
            appearance136.TextHAlignAsString = "Left";
            appearance136.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.chiffre_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance136;
            appearance137.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.chiffre_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance137;
            appearance138.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance138.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance138.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.chiffre_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance138;
            this.chiffre_ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.chiffre_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.chiffre_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance139.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance139.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance139.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance139.ForeColor = System.Drawing.Color.Black;
            this.chiffre_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance139;
            this.chiffre_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.chiffre_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.chiffre_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.chiffre_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.chiffre_ultraGrid1.Location = new System.Drawing.Point(6, 31);
            this.chiffre_ultraGrid1.Name = "chiffre_ultraGrid1";
            this.chiffre_ultraGrid1.Size = new System.Drawing.Size(739, 274);
            this.chiffre_ultraGrid1.TabIndex = 49;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.chiffre_ultraGrid1;
            // 
            // donnees_comboBox1
            // 
            this.donnees_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.donnees_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.donnees_comboBox1.FormattingEnabled = true;
            this.donnees_comboBox1.Items.AddRange(new object[] {
            "Quantités",
            "CA TTC",
            "CA HT",
            "Marge"});
            this.donnees_comboBox1.Location = new System.Drawing.Point(528, 35);
            this.donnees_comboBox1.Name = "donnees_comboBox1";
            this.donnees_comboBox1.Size = new System.Drawing.Size(229, 28);
            this.donnees_comboBox1.TabIndex = 54;
            this.donnees_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance140.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance140;
            this.ultraLabel3.Location = new System.Drawing.Point(447, 38);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel3.TabIndex = 55;
            this.ultraLabel3.Text = "Données :";
            // 
            // Form_comp_vente_prod_periode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_comp_vente_prod_periode";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "COMPARAISON DES VENTES DE PRODUITS PAR PERIODE";
            this.Load += new System.EventHandler(this.Form_comp_vente_prod_periode_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_comp_vente_prod_periode_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cyl_ultraChart1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bat_ultraChart1)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGroupBox2)).EndInit();
            this.art_ultraGroupBox2.ResumeLayout(false);
            this.art_ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chiffre_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox art_ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid art_ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor art_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinChart.UltraChart cyl_ultraChart1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinChart.UltraChart bat_ultraChart1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid chiffre_ultraGrid1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ComboBox donnees_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
