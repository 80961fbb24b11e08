#region

using System.ComponentModel;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace BraleZo.GestionCommerciale.STATS.boutique {
  public partial class FormStatsVentePUAHT : Form {
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStatsVentePUAHT));
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
      this.total_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
      this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
      this.periode_panel = new System.Windows.Forms.Panel();
      this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
      this.pouc_marque_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
      this.pourc_marge_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.tot_marge_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.tot_ht_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.tot_revient_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.fam_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
      this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
      this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
      this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ventearticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.printDialog1 = new System.Windows.Forms.PrintDialog();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
      this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
      this.vente_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_articleTableAdapter();
      this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
      this.ultraGroupBox5.SuspendLayout();
      this.periode_panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
      this.ultraGroupBox4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
      this.ultraGroupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ventearticleBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // toolStrip1
      // 
      this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripButton1});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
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
      // toolStripButton1
      // 
      this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
      this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Size = new System.Drawing.Size(70, 22);
      this.toolStripButton1.Text = "Colonnes";
      this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
      // 
      // ultraGroupBox5
      // 
      this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
      appearance6.BackColor = System.Drawing.Color.White;
      appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
      appearance6.BorderColor = System.Drawing.Color.White;
      appearance6.BorderColor2 = System.Drawing.Color.White;
      this.ultraGroupBox5.ContentAreaAppearance = appearance6;
      this.ultraGroupBox5.Controls.Add(this.total_ultraButton1);
      this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
      this.ultraGroupBox5.Controls.Add(this.periode_panel);
      this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
      this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance7.BackColor = System.Drawing.Color.White;
      appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Rotated180Degrees;
      appearance7.BorderColor = System.Drawing.Color.White;
      appearance7.BorderColor2 = System.Drawing.Color.White;
      appearance7.FontData.BoldAsString = "True";
      this.ultraGroupBox5.HeaderAppearance = appearance7;
      this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
      this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
      this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
      this.ultraGroupBox5.Name = "ultraGroupBox5";
      this.ultraGroupBox5.Size = new System.Drawing.Size(1000, 88);
      this.ultraGroupBox5.TabIndex = 62;
      this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
      this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Style3D;
      // 
      // total_ultraButton1
      // 
      this.total_ultraButton1.Location = new System.Drawing.Point(729, 42);
      this.total_ultraButton1.Name = "total_ultraButton1";
      this.total_ultraButton1.Size = new System.Drawing.Size(217, 29);
      this.total_ultraButton1.TabIndex = 6;
      this.total_ultraButton1.Text = "Recalculer total";
      this.total_ultraButton1.Click += new System.EventHandler(this.Total_ultraButton1_Click);
      // 
      // ok_date_ultraButton1
      // 
      this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
      this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
      this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
      this.ok_date_ultraButton1.TabIndex = 5;
      this.ok_date_ultraButton1.Text = "OK";
      this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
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
      this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
      this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
      // 
      // deb_ultraDateTimeEditor2
      // 
      this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
      this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
      this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
      this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
      this.deb_ultraDateTimeEditor2.TabIndex = 3;
      this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
      this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
      this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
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
      // ultraGroupBox4
      // 
      appearance14.BackColor = System.Drawing.Color.White;
      appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
      appearance14.BorderColor = System.Drawing.Color.White;
      this.ultraGroupBox4.ContentAreaAppearance = appearance14;
      this.ultraGroupBox4.Controls.Add(this.pouc_marque_ultraLabel12);
      this.ultraGroupBox4.Controls.Add(this.pourc_marge_ultraLabel11);
      this.ultraGroupBox4.Controls.Add(this.tot_marge_ultraLabel10);
      this.ultraGroupBox4.Controls.Add(this.tot_ht_ultraLabel9);
      this.ultraGroupBox4.Controls.Add(this.tot_revient_ultraLabel8);
      this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
      this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
      this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
      this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
      this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
      this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraGroupBox4.Location = new System.Drawing.Point(0, 412);
      this.ultraGroupBox4.Name = "ultraGroupBox4";
      this.ultraGroupBox4.Size = new System.Drawing.Size(1000, 38);
      this.ultraGroupBox4.TabIndex = 63;
      // 
      // pouc_marque_ultraLabel12
      // 
      appearance4.BackColor = System.Drawing.Color.Transparent;
      this.pouc_marque_ultraLabel12.Appearance = appearance4;
      this.pouc_marque_ultraLabel12.Location = new System.Drawing.Point(925, 6);
      this.pouc_marque_ultraLabel12.Name = "pouc_marque_ultraLabel12";
      this.pouc_marque_ultraLabel12.Size = new System.Drawing.Size(69, 23);
      this.pouc_marque_ultraLabel12.TabIndex = 58;
      this.pouc_marque_ultraLabel12.Text = "0.00";
      // 
      // pourc_marge_ultraLabel11
      // 
      appearance3.BackColor = System.Drawing.Color.Transparent;
      this.pourc_marge_ultraLabel11.Appearance = appearance3;
      this.pourc_marge_ultraLabel11.Location = new System.Drawing.Point(746, 6);
      this.pourc_marge_ultraLabel11.Name = "pourc_marge_ultraLabel11";
      this.pourc_marge_ultraLabel11.Size = new System.Drawing.Size(66, 23);
      this.pourc_marge_ultraLabel11.TabIndex = 57;
      this.pourc_marge_ultraLabel11.Text = "0.00";
      // 
      // tot_marge_ultraLabel10
      // 
      appearance1.BackColor = System.Drawing.Color.Transparent;
      this.tot_marge_ultraLabel10.Appearance = appearance1;
      this.tot_marge_ultraLabel10.Location = new System.Drawing.Point(535, 6);
      this.tot_marge_ultraLabel10.Name = "tot_marge_ultraLabel10";
      this.tot_marge_ultraLabel10.Size = new System.Drawing.Size(112, 23);
      this.tot_marge_ultraLabel10.TabIndex = 56;
      this.tot_marge_ultraLabel10.Text = "0.00";
      // 
      // tot_ht_ultraLabel9
      // 
      appearance23.BackColor = System.Drawing.Color.Transparent;
      this.tot_ht_ultraLabel9.Appearance = appearance23;
      this.tot_ht_ultraLabel9.Location = new System.Drawing.Point(296, 6);
      this.tot_ht_ultraLabel9.Name = "tot_ht_ultraLabel9";
      this.tot_ht_ultraLabel9.Size = new System.Drawing.Size(152, 23);
      this.tot_ht_ultraLabel9.TabIndex = 55;
      this.tot_ht_ultraLabel9.Text = "0.00";
      // 
      // tot_revient_ultraLabel8
      // 
      appearance13.BackColor = System.Drawing.Color.Transparent;
      this.tot_revient_ultraLabel8.Appearance = appearance13;
      this.tot_revient_ultraLabel8.Location = new System.Drawing.Point(144, 6);
      this.tot_revient_ultraLabel8.Name = "tot_revient_ultraLabel8";
      this.tot_revient_ultraLabel8.Size = new System.Drawing.Size(115, 23);
      this.tot_revient_ultraLabel8.TabIndex = 54;
      this.tot_revient_ultraLabel8.Text = "0.00";
      // 
      // ultraLabel7
      // 
      appearance24.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel7.Appearance = appearance24;
      this.ultraLabel7.Location = new System.Drawing.Point(6, 6);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(146, 23);
      this.ultraLabel7.TabIndex = 53;
      this.ultraLabel7.Text = "TOTAL REVIENT :";
      // 
      // ultraLabel6
      // 
      appearance34.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel6.Appearance = appearance34;
      this.ultraLabel6.Location = new System.Drawing.Point(818, 6);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(108, 23);
      this.ultraLabel6.TabIndex = 52;
      this.ultraLabel6.Text = "% MARQUE :";
      // 
      // ultraLabel5
      // 
      appearance35.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel5.Appearance = appearance35;
      this.ultraLabel5.Location = new System.Drawing.Point(653, 6);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(98, 23);
      this.ultraLabel5.TabIndex = 51;
      this.ultraLabel5.Text = "% MARGE :";
      // 
      // ultraLabel4
      // 
      appearance2.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel4.Appearance = appearance2;
      this.ultraLabel4.Location = new System.Drawing.Point(460, 6);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(79, 23);
      this.ultraLabel4.TabIndex = 50;
      this.ultraLabel4.Text = "MARGE :";
      // 
      // ultraLabel1
      // 
      appearance37.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel1.Appearance = appearance37;
      this.ultraLabel1.Location = new System.Drawing.Point(261, 6);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(46, 23);
      this.ultraLabel1.TabIndex = 49;
      this.ultraLabel1.Text = "HT :";
      // 
      // ultraGroupBox2
      // 
      appearance39.BackColor = System.Drawing.Color.White;
      appearance39.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
      appearance39.BorderColor = System.Drawing.Color.White;
      this.ultraGroupBox2.ContentAreaAppearance = appearance39;
      this.ultraGroupBox2.Controls.Add(this.fam_ultraDropDown1);
      this.ultraGroupBox2.Controls.Add(this.ultraGrid);
      this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.ultraGroupBox2.Size = new System.Drawing.Size(1000, 299);
      this.ultraGroupBox2.TabIndex = 64;
      // 
      // fam_ultraDropDown1
      // 
      this.fam_ultraDropDown1.CalcManager = this.ultraCalcManager1;
      this.fam_ultraDropDown1.DataSource = this.familleBindingSource;
      appearance40.BackColor = System.Drawing.SystemColors.Window;
      appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.fam_ultraDropDown1.DisplayLayout.Appearance = appearance40;
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
    }
  }
}
