namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_saisie_fac_FG_immos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraGroupBox tot_ultraGroupBox1;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_saisie_fac_FG_immos));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code TVA");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. HT");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. TTC", 0);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Poste", 1);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Intitulé", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Durée", 3);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("secteur", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coeff", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_immo", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("code_immo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne", 8);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            this.tva_np_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ttc_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_tva_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ht_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fourn_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.doc_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.type_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_comboBox = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compta_paye_DataSet = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.fournisseurTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseurTableAdapter();
            tot_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(tot_ultraGroupBox1)).BeginInit();
            tot_ultraGroupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).BeginInit();
            this.doc_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // tot_ultraGroupBox1
            // 
            tot_ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            tot_ultraGroupBox1.Appearance = appearance1;
            tot_ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            tot_ultraGroupBox1.ContentAreaAppearance = appearance2;
            tot_ultraGroupBox1.ContentPadding.Bottom = 6;
            tot_ultraGroupBox1.ContentPadding.Left = 6;
            tot_ultraGroupBox1.ContentPadding.Right = 6;
            tot_ultraGroupBox1.ContentPadding.Top = 6;
            tot_ultraGroupBox1.Controls.Add(this.tva_np_ultraLabel8);
            tot_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            tot_ultraGroupBox1.Controls.Add(this.tot_ttc_calc_ultraLabel);
            tot_ultraGroupBox1.Controls.Add(this.tot_tva_calc_ultraLabel);
            tot_ultraGroupBox1.Controls.Add(this.tot_ht_calc_ultraLabel);
            tot_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            tot_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            tot_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            tot_ultraGroupBox1.Controls.Add(this.ultraButton1);
            tot_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightOnBorder;
            tot_ultraGroupBox1.Location = new System.Drawing.Point(3, 522);
            tot_ultraGroupBox1.Name = "tot_ultraGroupBox1";
            tot_ultraGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tot_ultraGroupBox1.Size = new System.Drawing.Size(1006, 43);
            tot_ultraGroupBox1.StyleSetName = " ";
            tot_ultraGroupBox1.TabIndex = 46;
            tot_ultraGroupBox1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Horizontal;
            tot_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // tva_np_ultraLabel8
            // 
            this.tva_np_ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.tva_np_ultraLabel8.Appearance = appearance3;
            this.tva_np_ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tva_np_ultraLabel8.Location = new System.Drawing.Point(189, 9);
            this.tva_np_ultraLabel8.Name = "tva_np_ultraLabel8";
            this.tva_np_ultraLabel8.Size = new System.Drawing.Size(100, 23);
            this.tva_np_ultraLabel8.TabIndex = 15;
            this.tva_np_ultraLabel8.Text = "0,00";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(38, 9);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel9.TabIndex = 14;
            this.ultraLabel9.Text = "Total TVA NP :";
            // 
            // tot_ttc_calc_ultraLabel
            // 
            this.tot_ttc_calc_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.tot_ttc_calc_ultraLabel.Appearance = appearance5;
            this.tot_ttc_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_ttc_calc_ultraLabel.Location = new System.Drawing.Point(874, 9);
            this.tot_ttc_calc_ultraLabel.Name = "tot_ttc_calc_ultraLabel";
            this.tot_ttc_calc_ultraLabel.Size = new System.Drawing.Size(120, 23);
            this.tot_ttc_calc_ultraLabel.TabIndex = 13;
            this.tot_ttc_calc_ultraLabel.Text = "0,00";
            // 
            // tot_tva_calc_ultraLabel
            // 
            this.tot_tva_calc_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.tot_tva_calc_ultraLabel.Appearance = appearance6;
            this.tot_tva_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_tva_calc_ultraLabel.Location = new System.Drawing.Point(699, 9);
            this.tot_tva_calc_ultraLabel.Name = "tot_tva_calc_ultraLabel";
            this.tot_tva_calc_ultraLabel.Size = new System.Drawing.Size(81, 23);
            this.tot_tva_calc_ultraLabel.TabIndex = 12;
            this.tot_tva_calc_ultraLabel.Text = "0,00";
            // 
            // tot_ht_calc_ultraLabel
            // 
            this.tot_ht_calc_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.tot_ht_calc_ultraLabel.Appearance = appearance7;
            this.tot_ht_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_ht_calc_ultraLabel.Location = new System.Drawing.Point(484, 9);
            this.tot_ht_calc_ultraLabel.Name = "tot_ht_calc_ultraLabel";
            this.tot_ht_calc_ultraLabel.Size = new System.Drawing.Size(100, 23);
            this.tot_ht_calc_ultraLabel.TabIndex = 11;
            this.tot_ht_calc_ultraLabel.Text = "0,00";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(775, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Total TTC :";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(600, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Total TVA :";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(390, 9);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Total HT :";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(856, 69);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(63, 32);
            this.ultraButton1.TabIndex = 7;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.fourn_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1012, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(166, 23);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // fourn_toolStripButton1
            // 
            this.fourn_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fourn_toolStripButton1.Image")));
            this.fourn_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fourn_toolStripButton1.Name = "fourn_toolStripButton1";
            this.fourn_toolStripButton1.Size = new System.Drawing.Size(189, 23);
            this.fourn_toolStripButton1.Text = "Ajouter un fournisseur";
            this.fourn_toolStripButton1.Click += new System.EventHandler(this.Fourn_toolStripButton1_Click);
            // 
            // doc_ultraGroupBox1
            // 
            this.doc_ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.BorderColor2 = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.Appearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.ContentAreaAppearance = appearance12;
            this.doc_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.doc_ultraGroupBox1.ContentPadding.Left = 6;
            this.doc_ultraGroupBox1.ContentPadding.Right = 6;
            this.doc_ultraGroupBox1.ContentPadding.Top = 6;
            this.doc_ultraGroupBox1.Controls.Add(this.fourn_ultraTextEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.type_comboBox1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.doc_ultraGroupBox1.Controls.Add(this.ok_ultraButton);
            this.doc_ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.doc_ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.doc_ultraGroupBox1.Controls.Add(this.fourn_comboBox);
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            appearance13.FontData.BoldAsString = "True";
            appearance13.ForeColor = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.HeaderAppearance = appearance13;
            this.doc_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.doc_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.doc_ultraGroupBox1.Location = new System.Drawing.Point(3, 30);
            this.doc_ultraGroupBox1.Name = "doc_ultraGroupBox1";
            this.doc_ultraGroupBox1.Size = new System.Drawing.Size(1006, 115);
            this.doc_ultraGroupBox1.StyleSetName = " ";
            this.doc_ultraGroupBox1.TabIndex = 34;
            this.doc_ultraGroupBox1.Text = " ";
            this.doc_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // fourn_ultraTextEditor1
            // 
            this.fourn_ultraTextEditor1.Location = new System.Drawing.Point(390, 41);
            this.fourn_ultraTextEditor1.MaxLength = 30;
            this.fourn_ultraTextEditor1.Name = "fourn_ultraTextEditor1";
            this.fourn_ultraTextEditor1.Size = new System.Drawing.Size(264, 28);
            this.fourn_ultraTextEditor1.TabIndex = 14;
            this.fourn_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_ultraTextEditor1_KeyDown);
            // 
            // type_comboBox1
            // 
            this.type_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_comboBox1.FormattingEnabled = true;
            this.type_comboBox1.Items.AddRange(new object[] {
            "Frais généraux",
            "Immobilisations"});
            this.type_comboBox1.Location = new System.Drawing.Point(732, 41);
            this.type_comboBox1.Name = "type_comboBox1";
            this.type_comboBox1.Size = new System.Drawing.Size(262, 28);
            this.type_comboBox1.TabIndex = 13;
            this.type_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Type_comboBox1_SelectedIndexChanged);
            this.type_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Type_comboBox1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.FontData.BoldAsString = "True";
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance14;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(662, 45);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Type :";
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new System.Drawing.Point(856, 76);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new System.Drawing.Size(83, 32);
            this.ok_ultraButton.TabIndex = 7;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new System.EventHandler(this.Ok_ultraButton_Click);
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(132, 76);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(129, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 3;
            this.date_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Date_ultraDateTimeEditor1_Enter);
            this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_ultraDateTimeEditor1_KeyDown);
            this.date_ultraDateTimeEditor1.Leave += new System.EventHandler(this.Date_ultraDateTimeEditor1_Leave);
            this.date_ultraDateTimeEditor1.Validating += new System.ComponentModel.CancelEventHandler(this.Date_ultraDateTimeEditor1_Validating);
            // 
            // ultraLabel2
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "True";
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance15;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(5, 46);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(121, 23);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Fournisseur :";
            // 
            // ref_ultraTextEditor
            // 
            this.ref_ultraTextEditor.Location = new System.Drawing.Point(525, 74);
            this.ref_ultraTextEditor.MaxLength = 4;
            this.ref_ultraTextEditor.Name = "ref_ultraTextEditor";
            this.ref_ultraTextEditor.Size = new System.Drawing.Size(129, 28);
            this.ref_ultraTextEditor.TabIndex = 4;
            this.ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ref_ultraTextEditor_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.FontData.BoldAsString = "True";
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance16;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(267, 79);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(252, 23);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "N° de pièce (4 dern. chiffres)  :";
            // 
            // ultraLabel1
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.FontData.BoldAsString = "True";
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance17;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(27, 81);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 23);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Date doc :";
            // 
            // fourn_comboBox
            // 
            this.fourn_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox.DisplayMember = "Nom";
            this.fourn_comboBox.FormattingEnabled = true;
            this.fourn_comboBox.Location = new System.Drawing.Point(132, 41);
            this.fourn_comboBox.Name = "fourn_comboBox";
            this.fourn_comboBox.Size = new System.Drawing.Size(249, 28);
            this.fourn_comboBox.TabIndex = 1;
            this.fourn_comboBox.ValueMember = "fourn_id";
            this.fourn_comboBox.SelectedIndexChanged += new System.EventHandler(this.Fourn_comboBox_SelectedIndexChanged);
            this.fourn_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance18.BorderColor = System.Drawing.Color.White;
            appearance18.BorderColor2 = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance18;
            ultraGridColumn1.Header.Caption = "Libellé";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.MaxLength = 30;
            ultraGridColumn1.Width = 298;
            appearance19.TextHAlignAsString = "Center";
            ultraGridColumn2.CellAppearance = appearance19;
            ultraGridColumn2.Header.Caption = "TVA";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 44;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance20;
            ultraGridColumn3.Format = "0.00";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 105;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance21;
            ultraGridColumn4.Format = "0.00";
            ultraGridColumn4.Header.Caption = "Mt. TVA";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 73;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance22;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Formula = "[Mt. HT] +  [TVA]";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 119;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance23;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 111;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 215;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance24;
            ultraGridColumn8.DataType = typeof(decimal);
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 56;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 63;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 46;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Code immo";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.MaxLength = 10;
            ultraGridColumn12.Width = 94;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "";
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Width = 8;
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
            ultraGridColumn13});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Left";
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance26;
            appearance27.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance28;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(3, 148);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1006, 372);
            this.ultraGrid.TabIndex = 45;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.AfterRowsDeleted += new System.EventHandler(this.UltraGrid_AfterRowsDeleted);
            this.ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UltraGrid_AfterRowInsert);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn2.DataType = typeof(short);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // Form_saisie_fac_FG_immos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1012, 566);
            this.Controls.Add(tot_ultraGroupBox1);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.doc_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_saisie_fac_FG_immos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FACTURES FRAIS GENERAUX ET IMMOS";
            this.Load += new System.EventHandler(this.Form_saisie_fac_FG_immos_Load);
            this.Click += new System.EventHandler(this.Form_saisie_fac_FG_immos_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_saisie_fac_FG_immos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(tot_ultraGroupBox1)).EndInit();
            tot_ultraGroupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).EndInit();
            this.doc_ultraGroupBox1.ResumeLayout(false);
            this.doc_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal Infragistics.Win.Misc.UltraGroupBox doc_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ok_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox fourn_comboBox;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraLabel tot_ttc_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_tva_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tot_ht_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ComboBox type_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel tva_np_ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton fourn_toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fourn_ultraTextEditor1;
    }
}
