using System;
using System.Data.SqlClient;
using Infragistics.Win;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    partial class Form_fourn_famille_part
    {
        bool _montant = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fourn_famille_part));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("achats_fam", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _achats_fam_fam_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _achats_fam_fam_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _achats_fam_ft_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _achats_fam_ft_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _achats_fam_HT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _achats_fam_FK_achats_fam_CA_FOURN_FAM = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_achats_fam_CA_FOURN_FAM");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_achats_fam_CA_FOURN_FAM", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _FK_achats_fam_CA_FOURN_FAM_fam_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _FK_achats_fam_CA_FOURN_FAM_FOURNISSEUR = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FOURNISSEUR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _FK_achats_fam_CA_FOURN_FAM_ft_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _FK_achats_fam_CA_FOURN_FAM_fourn_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _FK_achats_fam_CA_FOURN_FAM_HT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn _FK_achats_fam_CA_FOURN_FAM_ft_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _FK_achats_fam_CA_FOURN_FAM_fam_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn _FK_achats_fam_CA_FOURN_FAM_pourc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc", 0);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.achatsfamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_3 = new BraleZo.GestionCommerciale.datasets.DataSet_3();
            this.cAFOURNFAMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cA_FOURN_FAMTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters.CA_FOURN_FAMTableAdapter();
            this.achats_famTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters.achats_famTableAdapter();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.montant_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achatsfamBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAFOURNFAMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.montant_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 52;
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
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditor1);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance2;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.BoxShadow;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 69);
            this.ultraGroupBox4.TabIndex = 53;
            this.ultraGroupBox4.Text = "Sélection de la période de référence";
            // 
            // valid_ultraButton1
            // 
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(416, 35);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 53;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            this.valid_ultraButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.valid_ultraButton1_KeyDown);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(241, 35);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 52;
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fin_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(79, 35);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 51;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(206, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "au :";
            // 
            // ultraLabel1
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance29;
            this.ultraLabel1.Location = new System.Drawing.Point(32, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 96);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 568);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.DataSource = this.achatsfamBindingSource;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance5;
            _achats_fam_fam_libelle.Header.Caption = "FAMILLE INTERNE";
            _achats_fam_fam_libelle.Header.VisiblePosition = 1;
            _achats_fam_fam_libelle.RowLayoutColumnInfo.OriginX = 0;
            _achats_fam_fam_libelle.RowLayoutColumnInfo.OriginY = 0;
            _achats_fam_fam_libelle.RowLayoutColumnInfo.SpanX = 2;
            _achats_fam_fam_libelle.RowLayoutColumnInfo.SpanY = 2;
            _achats_fam_fam_libelle.Width = 227;
            _achats_fam_fam_id.Header.VisiblePosition = 4;
            _achats_fam_fam_id.Hidden = true;
            _achats_fam_ft_libelle.Header.Caption = "FAMILLE";
            _achats_fam_ft_libelle.Header.VisiblePosition = 0;
            _achats_fam_ft_libelle.RowLayoutColumnInfo.OriginX = 2;
            _achats_fam_ft_libelle.RowLayoutColumnInfo.OriginY = 0;
            _achats_fam_ft_libelle.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(204, 0);
            _achats_fam_ft_libelle.RowLayoutColumnInfo.SpanX = 2;
            _achats_fam_ft_libelle.RowLayoutColumnInfo.SpanY = 2;
            _achats_fam_ft_libelle.Width = 205;
            _achats_fam_ft_id.Header.VisiblePosition = 3;
            _achats_fam_ft_id.Hidden = true;
            appearance8.TextHAlignAsString = "Right";
            _achats_fam_HT.CellAppearance = appearance8;
            _achats_fam_HT.Header.VisiblePosition = 2;
            _achats_fam_HT.Hidden = true;
            _achats_fam_HT.RowLayoutColumnInfo.OriginX = 4;
            _achats_fam_HT.RowLayoutColumnInfo.OriginY = 0;
            _achats_fam_HT.RowLayoutColumnInfo.SpanX = 2;
            _achats_fam_HT.RowLayoutColumnInfo.SpanY = 2;
            _achats_fam_HT.Width = 128;
            _achats_fam_FK_achats_fam_CA_FOURN_FAM.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            _achats_fam_fam_libelle,
            _achats_fam_fam_id,
            _achats_fam_ft_libelle,
            _achats_fam_ft_id,
            _achats_fam_HT,
            _achats_fam_FK_achats_fam_CA_FOURN_FAM});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            _FK_achats_fam_CA_FOURN_FAM_fam_libelle.Header.VisiblePosition = 0;
            _FK_achats_fam_CA_FOURN_FAM_fam_libelle.Hidden = true;
            _FK_achats_fam_CA_FOURN_FAM_FOURNISSEUR.Header.VisiblePosition = 1;
            _FK_achats_fam_CA_FOURN_FAM_FOURNISSEUR.Width = 355;
            _FK_achats_fam_CA_FOURN_FAM_ft_libelle.Header.VisiblePosition = 2;
            _FK_achats_fam_CA_FOURN_FAM_ft_libelle.Hidden = true;
            _FK_achats_fam_CA_FOURN_FAM_fourn_id.Header.VisiblePosition = 3;
            _FK_achats_fam_CA_FOURN_FAM_fourn_id.Hidden = true;
            appearance12.TextHAlignAsString = "Right";
            _FK_achats_fam_CA_FOURN_FAM_HT.CellAppearance = appearance12;
            _FK_achats_fam_CA_FOURN_FAM_HT.Header.VisiblePosition = 4;
            _FK_achats_fam_CA_FOURN_FAM_HT.Hidden = true;
            _FK_achats_fam_CA_FOURN_FAM_HT.Width = 129;
            _FK_achats_fam_CA_FOURN_FAM_ft_id.Header.VisiblePosition = 5;
            _FK_achats_fam_CA_FOURN_FAM_ft_id.Hidden = true;
            _FK_achats_fam_CA_FOURN_FAM_fam_id.Header.VisiblePosition = 6;
            _FK_achats_fam_CA_FOURN_FAM_fam_id.Hidden = true;
            appearance13.TextHAlignAsString = "Right";
            _FK_achats_fam_CA_FOURN_FAM_pourc.CellAppearance = appearance13;
            _FK_achats_fam_CA_FOURN_FAM_pourc.Format = "0.00";
            _FK_achats_fam_CA_FOURN_FAM_pourc.Formula = "[HT] *100/ [../../ht]";
            _FK_achats_fam_CA_FOURN_FAM_pourc.Header.Caption = "PART (%)";
            _FK_achats_fam_CA_FOURN_FAM_pourc.Header.VisiblePosition = 7;
            _FK_achats_fam_CA_FOURN_FAM_pourc.Width = 83;
            ultraGridBand2.Columns.AddRange(new object[] {
            _FK_achats_fam_CA_FOURN_FAM_fam_libelle,
            _FK_achats_fam_CA_FOURN_FAM_FOURNISSEUR,
            _FK_achats_fam_CA_FOURN_FAM_ft_libelle,
            _FK_achats_fam_CA_FOURN_FAM_fourn_id,
            _FK_achats_fam_CA_FOURN_FAM_HT,
            _FK_achats_fam_CA_FOURN_FAM_ft_id,
            _FK_achats_fam_CA_FOURN_FAM_fam_id,
            _FK_achats_fam_CA_FOURN_FAM_pourc});
            ultraGridBand2.Indentation = 70;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 0;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance10;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraGrid1.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(976, 552);
            this.ultraGrid1.TabIndex = 50;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // achatsfamBindingSource
            // 
            this.achatsfamBindingSource.DataMember = "achats_fam";
            this.achatsfamBindingSource.DataSource = this.dataSet_3;
            // 
            // dataSet_3
            // 
            this.dataSet_3.DataSetName = "DataSet_3";
            this.dataSet_3.EnforceConstraints = false;
            this.dataSet_3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cAFOURNFAMBindingSource
            // 
            this.cAFOURNFAMBindingSource.DataMember = "CA_FOURN_FAM";
            this.cAFOURNFAMBindingSource.DataSource = this.dataSet_3;
            // 
            // cA_FOURN_FAMTableAdapter
            // 
            this.cA_FOURN_FAMTableAdapter.ClearBeforeFill = true;
            // 
            // achats_famTableAdapter
            // 
            this.achats_famTableAdapter.ClearBeforeFill = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            appearance20.FontData.SizeInPoints = 12F;
            this.ultraGridPrintDocument1.Header.Appearance = appearance20;
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Location = new System.Drawing.Point(786, 35);
            this.ultraNumericEditor1.MaskInput = "nn";
            this.ultraNumericEditor1.MaxValue = 10;
            this.ultraNumericEditor1.MinValue = 0;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(32, 28);
            this.ultraNumericEditor1.TabIndex = 54;
            this.ultraNumericEditor1.Value = 6;
            this.ultraNumericEditor1.ValueChanged += new System.EventHandler(this.ultraNumericEditor1_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(658, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel3.TabIndex = 55;
            this.ultraLabel3.Text = "Nb Fourn Max :";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // montant_toolStripButton2
            // 
            this.montant_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("montant_toolStripButton2.Image")));
            this.montant_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.montant_toolStripButton2.Name = "montant_toolStripButton2";
            this.montant_toolStripButton2.Size = new System.Drawing.Size(204, 22);
            this.montant_toolStripButton2.Text = "Montrer/Cacher le Montant";
            this.montant_toolStripButton2.Click += new System.EventHandler(this.montant_toolStripButton2_Click);
            // 
            // Form_fourn_famille_part
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fourn_famille_part";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "LISTE DES FOURNISSEURS PAR FAMILLE AVEC PART DE MARCHE";
            this.Load += new System.EventHandler(this.Form_fourn_famille_part_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fourn_famille_part_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achatsfamBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAFOURNFAMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private datasets.DataSet_3 dataSet_3;
        private System.Windows.Forms.BindingSource cAFOURNFAMBindingSource;
        private datasets.DataSet_3TableAdapters.CA_FOURN_FAMTableAdapter cA_FOURN_FAMTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource achatsfamBindingSource;
        private datasets.DataSet_3TableAdapters.achats_famTableAdapter achats_famTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton montant_toolStripButton2;


    }
}
