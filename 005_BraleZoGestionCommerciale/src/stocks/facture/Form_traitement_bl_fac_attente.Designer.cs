namespace BraleZo.GestionCommerciale.stocks.facture
{
    partial class Form_traitement_bl_fac_attente
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_traitement_bl_fac_attente));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESIGNATION_ART");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESIGNATION_DOC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE DOC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MULT_ART");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU_ART");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUMP_ART");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU_CALC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODE_TVA_ART");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ECOTAXE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stock");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stock nvo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PuvTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PuvTTC nvo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gestion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("type");
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESIGNATION_ART");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESIGNATION_DOC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE DOC");
            Infragistics.Win.Appearance appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MULT_ART");
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE");
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU_ART");
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUMP_ART");
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU_CALC");
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE_TVA_ART");
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ECOTAXE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock");
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock nvo");
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PuvTTC");
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PuvTTC nvo");
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dif_pu", 0);
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dif_pump", 1);
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge", 2);
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 3);
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge nvo", 4);
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff nvo", 5);
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dif_marge", 6);
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maj pu", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("maj_mult", 8);
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            this.exo_mt_ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.exo_ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ttc_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_tva_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ht_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.scan_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.entrees_non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.suppr_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.model_manuel_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statistiquesDocsScannésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rechargerRefsctrlRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiq_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.visu_doc_button1 = new System.Windows.Forms.Button();
            this.traitement_panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.var_marge_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.doc_type_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.puvultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.margecoeffultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DLultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.DLultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.tvatotal_ttc_radioButton1 = new System.Windows.Forms.RadioButton();
            this.tva_total_ht_radioButton1 = new System.Windows.Forms.RadioButton();
            this.tva_ligne_radioButton1 = new System.Windows.Forms.RadioButton();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.calc_stock_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.taxe_exo_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.REMISE_panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.pourc_remise_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.remise_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.depot_v_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ajout_ligne_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.tva_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ht_saisi_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_comboBox = new System.Windows.Forms.ComboBox();
            this.fourn_comboBox = new System.Windows.Forms.ComboBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel_entete = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox3)).BeginInit();
            ultraGroupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.traitement_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.puvultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.margecoeffultraCheckEditor1)).BeginInit();
            this.DLultraPanel3.ClientArea.SuspendLayout();
            this.DLultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DLultraDateTimeEditor1)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calc_stock_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxe_exo_ultraCheckEditor1)).BeginInit();
            this.REMISE_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panel_entete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            ultraGroupBox3.Appearance = appearance4;
            ultraGroupBox3.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance84.BackColor = System.Drawing.Color.White;
            appearance84.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance84.BorderColor = System.Drawing.Color.White;
            appearance84.BorderColor2 = System.Drawing.Color.White;
            ultraGroupBox3.ContentAreaAppearance = appearance84;
            ultraGroupBox3.ContentPadding.Bottom = 6;
            ultraGroupBox3.ContentPadding.Left = 6;
            ultraGroupBox3.ContentPadding.Right = 6;
            ultraGroupBox3.ContentPadding.Top = 6;
            ultraGroupBox3.Controls.Add(this.exo_mt_ultraLabel15);
            ultraGroupBox3.Controls.Add(this.exo_ultraLabel15);
            ultraGroupBox3.Controls.Add(this.tot_ttc_calc_ultraLabel);
            ultraGroupBox3.Controls.Add(this.tot_tva_calc_ultraLabel);
            ultraGroupBox3.Controls.Add(this.tot_ht_calc_ultraLabel);
            ultraGroupBox3.Controls.Add(this.ultraLabel7);
            ultraGroupBox3.Controls.Add(this.ultraLabel6);
            ultraGroupBox3.Controls.Add(this.ultraLabel5);
            ultraGroupBox3.Controls.Add(this.ultraButton1);
            ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.InBorderTopCenter;
            ultraGroupBox3.Location = new System.Drawing.Point(0, 225);
            ultraGroupBox3.Name = "tot_ultraGroupBox1";
            ultraGroupBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            ultraGroupBox3.Size = new System.Drawing.Size(1008, 41);
            ultraGroupBox3.StyleSetName = " ";
            ultraGroupBox3.TabIndex = 64;
            ultraGroupBox3.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.LeftToRight;
            ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // exo_mt_ultraLabel15
            // 
            this.exo_mt_ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.exo_mt_ultraLabel15.Location = new System.Drawing.Point(189, 9);
            this.exo_mt_ultraLabel15.Name = "exo_mt_ultraLabel15";
            this.exo_mt_ultraLabel15.Size = new System.Drawing.Size(100, 23);
            this.exo_mt_ultraLabel15.TabIndex = 15;
            this.exo_mt_ultraLabel15.Text = "0,00";
            this.exo_mt_ultraLabel15.Visible = false;
            // 
            // exo_ultraLabel15
            // 
            appearance93.TextHAlignAsString = "Right";
            this.exo_ultraLabel15.Appearance = appearance93;
            this.exo_ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.exo_ultraLabel15.Location = new System.Drawing.Point(49, 9);
            this.exo_ultraLabel15.Name = "exo_ultraLabel15";
            this.exo_ultraLabel15.Size = new System.Drawing.Size(134, 23);
            this.exo_ultraLabel15.TabIndex = 14;
            this.exo_ultraLabel15.Text = "Total taxe exo :";
            this.exo_ultraLabel15.Visible = false;
            // 
            // tot_ttc_calc_ultraLabel
            // 
            this.tot_ttc_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tot_ttc_calc_ultraLabel.Location = new System.Drawing.Point(850, 9);
            this.tot_ttc_calc_ultraLabel.Name = "tot_ttc_calc_ultraLabel";
            this.tot_ttc_calc_ultraLabel.Size = new System.Drawing.Size(120, 23);
            this.tot_ttc_calc_ultraLabel.TabIndex = 13;
            this.tot_ttc_calc_ultraLabel.Text = "0,00";
            // 
            // tot_tva_calc_ultraLabel
            // 
            this.tot_tva_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tot_tva_calc_ultraLabel.Location = new System.Drawing.Point(675, 9);
            this.tot_tva_calc_ultraLabel.Name = "tot_tva_calc_ultraLabel";
            this.tot_tva_calc_ultraLabel.Size = new System.Drawing.Size(81, 23);
            this.tot_tva_calc_ultraLabel.TabIndex = 12;
            this.tot_tva_calc_ultraLabel.Text = "0,00";
            // 
            // tot_ht_calc_ultraLabel
            // 
            this.tot_ht_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.tot_ht_calc_ultraLabel.Location = new System.Drawing.Point(457, 9);
            this.tot_ht_calc_ultraLabel.Name = "tot_ht_calc_ultraLabel";
            this.tot_ht_calc_ultraLabel.Size = new System.Drawing.Size(100, 23);
            this.tot_ht_calc_ultraLabel.TabIndex = 11;
            this.tot_ht_calc_ultraLabel.Text = "0,00";
            // 
            // ultraLabel7
            // 
            appearance95.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance95;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel7.Location = new System.Drawing.Point(751, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Total TTC :";
            // 
            // ultraLabel6
            // 
            appearance90.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance90;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel6.Location = new System.Drawing.Point(576, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Total TVA :";
            // 
            // ultraLabel5
            // 
            appearance87.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance87;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel5.Location = new System.Drawing.Point(363, 9);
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
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.scan_toolStripButton2,
            this.entrees_non_valid_toolStripDropDownButton1,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.valid_toolStripButton1,
            this.suppr_toolStripButton2,
            this.outils_toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.toolStripButton1.Text = "NOUVEAU (ctrl+N)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // scan_toolStripButton2
            // 
            this.scan_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.scan_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("scan_toolStripButton2.Image")));
            this.scan_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.scan_toolStripButton2.Name = "scan_toolStripButton2";
            this.scan_toolStripButton2.Size = new System.Drawing.Size(106, 22);
            this.scan_toolStripButton2.Text = "Scanner (test)";
            this.scan_toolStripButton2.Click += new System.EventHandler(this.Scan_toolStripButton2_Click);
            // 
            // entrees_non_valid_toolStripDropDownButton1
            // 
            this.entrees_non_valid_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("entrees_non_valid_toolStripDropDownButton1.Image")));
            this.entrees_non_valid_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.entrees_non_valid_toolStripDropDownButton1.Name = "entrees_non_valid_toolStripDropDownButton1";
            this.entrees_non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(171, 22);
            this.entrees_non_valid_toolStripDropDownButton1.Text = "Entrées non validées";
            this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Visible = false;
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Visible = false;
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(128, 22);
            this.enr_toolStripButton.Text = "Sauver (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.valid_toolStripButton1.Text = "Valider (F1)";
            this.valid_toolStripButton1.Visible = false;
            this.valid_toolStripButton1.Click += new System.EventHandler(this.Valid_toolStripButton1_Click);
            // 
            // suppr_toolStripButton2
            // 
            this.suppr_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.suppr_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton2.Image")));
            this.suppr_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton2.Name = "suppr_toolStripButton2";
            this.suppr_toolStripButton2.Size = new System.Drawing.Size(77, 22);
            this.suppr_toolStripButton2.Text = "Supprimer";
            this.suppr_toolStripButton2.Visible = false;
            this.suppr_toolStripButton2.Click += new System.EventHandler(this.Suppr_toolStripButton2_Click);
            // 
            // outils_toolStripDropDownButton1
            // 
            this.outils_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.model_manuel_toolStripMenuItem1,
            this.statistiquesDocsScannésToolStripMenuItem,
            this.enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem,
            this.rechargerRefsctrlRToolStripMenuItem,
            this.etiq_toolStripMenuItem1});
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(56, 22);
            this.outils_toolStripDropDownButton1.Text = "Outils";
            // 
            // model_manuel_toolStripMenuItem1
            // 
            this.model_manuel_toolStripMenuItem1.Name = "model_manuel_toolStripMenuItem1";
            this.model_manuel_toolStripMenuItem1.Size = new System.Drawing.Size(488, 22);
            this.model_manuel_toolStripMenuItem1.Text = "Modèles manuels";
            this.model_manuel_toolStripMenuItem1.Click += new System.EventHandler(this.Model_manuel_toolStripMenuItem1_Click);
            // 
            // statistiquesDocsScannésToolStripMenuItem
            // 
            this.statistiquesDocsScannésToolStripMenuItem.Name = "statistiquesDocsScannésToolStripMenuItem";
            this.statistiquesDocsScannésToolStripMenuItem.Size = new System.Drawing.Size(488, 22);
            this.statistiquesDocsScannésToolStripMenuItem.Text = "Statistiques docs scannés";
            this.statistiquesDocsScannésToolStripMenuItem.Click += new System.EventHandler(this.StatistiquesDocsScannésToolStripMenuItem_Click);
            // 
            // enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem
            // 
            this.enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem.Name = "enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem";
            this.enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem.Size = new System.Drawing.Size(488, 22);
            this.enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem.Text = "Enregistrer uniquement le document sans mvt stock et compta";
            this.enregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem.Click += new System.EventHandler(this.EnregistrerUniquementLeDocumentSansMvtStockEtComptaToolStripMenuItem_Click);
            // 
            // rechargerRefsctrlRToolStripMenuItem
            // 
            this.rechargerRefsctrlRToolStripMenuItem.Name = "rechargerRefsctrlRToolStripMenuItem";
            this.rechargerRefsctrlRToolStripMenuItem.Size = new System.Drawing.Size(488, 22);
            this.rechargerRefsctrlRToolStripMenuItem.Text = "Recharger Refs (ctrl+R)";
            this.rechargerRefsctrlRToolStripMenuItem.Click += new System.EventHandler(this.RechargerRefsctrlRToolStripMenuItem_Click);
            // 
            // etiq_toolStripMenuItem1
            // 
            this.etiq_toolStripMenuItem1.Name = "etiq_toolStripMenuItem1";
            this.etiq_toolStripMenuItem1.Size = new System.Drawing.Size(488, 22);
            this.etiq_toolStripMenuItem1.Text = "Etiquettes";
            this.etiq_toolStripMenuItem1.Click += new System.EventHandler(this.Etiq_toolStripMenuItem1_Click);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22});
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn15.DataType = typeof(int);
            ultraDataColumn16.DataType = typeof(decimal);
            ultraDataColumn17.DataType = typeof(decimal);
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn19.DataType = typeof(decimal);
            ultraDataColumn20.DataType = typeof(decimal);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.DocumentName = "docment";
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance119.BackColor = System.Drawing.Color.Transparent;
            appearance119.BackColor2 = System.Drawing.Color.Transparent;
            appearance119.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance119.BorderColor = System.Drawing.Color.White;
            appearance119.BorderColor2 = System.Drawing.Color.White;
            appearance119.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance119;
            ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn93.Width = 101;
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn94.Width = 145;
            ultraGridColumn95.Header.Caption = "DESIGNATION FICHE ARTICLE";
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridColumn95.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn95.Width = 224;
            ultraGridColumn96.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn96.Header.Caption = "DESIGNATION DOC";
            ultraGridColumn96.Header.VisiblePosition = 3;
            ultraGridColumn96.Width = 238;
            appearance164.TextHAlignAsString = "Right";
            ultraGridColumn97.CellAppearance = appearance164;
            ultraGridColumn97.Format = "0.00";
            ultraGridColumn97.Header.VisiblePosition = 4;
            ultraGridColumn97.Width = 93;
            ultraGridColumn98.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance153.TextHAlignAsString = "Right";
            ultraGridColumn98.CellAppearance = appearance153;
            ultraGridColumn98.Header.Caption = "Mult";
            ultraGridColumn98.Header.VisiblePosition = 5;
            ultraGridColumn98.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn98.Width = 55;
            ultraGridColumn99.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance154.TextHAlignAsString = "Right";
            ultraGridColumn99.CellAppearance = appearance154;
            ultraGridColumn99.Format = "0.00";
            ultraGridColumn99.Header.VisiblePosition = 7;
            ultraGridColumn99.Width = 92;
            ultraGridColumn100.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance155.TextHAlignAsString = "Right";
            ultraGridColumn100.CellAppearance = appearance155;
            ultraGridColumn100.Format = "0.00";
            ultraGridColumn100.Header.Caption = "PU HT ARTICLE";
            ultraGridColumn100.Header.VisiblePosition = 13;
            ultraGridColumn100.Width = 84;
            ultraGridColumn101.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance156.TextHAlignAsString = "Right";
            ultraGridColumn101.CellAppearance = appearance156;
            ultraGridColumn101.Format = "0.00";
            ultraGridColumn101.Header.Caption = "PUMP HT ARTICLE";
            ultraGridColumn101.Header.VisiblePosition = 15;
            ultraGridColumn101.Width = 100;
            ultraGridColumn102.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance157.TextHAlignAsString = "Right";
            ultraGridColumn102.CellAppearance = appearance157;
            ultraGridColumn102.Format = "0.00";
            ultraGridColumn102.Header.Caption = "PU HT DOC CALCULE";
            ultraGridColumn102.Header.VisiblePosition = 11;
            ultraGridColumn102.Width = 98;
            appearance158.TextHAlignAsString = "Right";
            ultraGridColumn103.CellAppearance = appearance158;
            ultraGridColumn103.Format = "0.00";
            ultraGridColumn103.Header.VisiblePosition = 8;
            appearance159.TextHAlignAsString = "Right";
            ultraGridColumn104.CellAppearance = appearance159;
            ultraGridColumn104.Format = "0.00";
            ultraGridColumn104.Header.VisiblePosition = 9;
            ultraGridColumn104.Width = 84;
            appearance160.TextHAlignAsString = "Right";
            ultraGridColumn105.CellAppearance = appearance160;
            ultraGridColumn105.Format = "0.00";
            ultraGridColumn105.Header.VisiblePosition = 10;
            ultraGridColumn105.Width = 113;
            ultraGridColumn106.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance161.TextHAlignAsString = "Right";
            ultraGridColumn106.CellAppearance = appearance161;
            ultraGridColumn106.Header.Caption = "CODE TVA";
            ultraGridColumn106.Header.VisiblePosition = 17;
            ultraGridColumn106.Width = 50;
            ultraGridColumn107.Format = "0.00";
            ultraGridColumn107.Header.Caption = "TAXE EXO";
            ultraGridColumn107.Header.VisiblePosition = 29;
            ultraGridColumn108.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance162.TextHAlignAsString = "Right";
            ultraGridColumn108.CellAppearance = appearance162;
            ultraGridColumn108.Format = "0.00";
            ultraGridColumn108.Header.VisiblePosition = 27;
            ultraGridColumn108.Width = 114;
            ultraGridColumn109.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance163.TextHAlignAsString = "Right";
            ultraGridColumn109.CellAppearance = appearance163;
            ultraGridColumn109.Format = "0.00";
            ultraGridColumn109.Header.VisiblePosition = 28;
            ultraGridColumn110.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance165.TextHAlignAsString = "Right";
            ultraGridColumn110.CellAppearance = appearance165;
            ultraGridColumn110.Format = "0.00";
            ultraGridColumn110.Header.VisiblePosition = 18;
            ultraGridColumn110.Width = 88;
            appearance166.TextHAlignAsString = "Right";
            ultraGridColumn111.CellAppearance = appearance166;
            ultraGridColumn111.Format = "0.00";
            ultraGridColumn111.Header.VisiblePosition = 23;
            ultraGridColumn111.Width = 91;
            ultraGridColumn112.Header.VisiblePosition = 19;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 20;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance167.TextHAlignAsString = "Right";
            ultraGridColumn114.CellAppearance = appearance167;
            ultraGridColumn114.DataType = typeof(decimal);
            ultraGridColumn114.Format = "0.00";
            ultraGridColumn114.Header.Caption = "Variation  PU %";
            ultraGridColumn114.Header.VisiblePosition = 14;
            ultraGridColumn114.Width = 82;
            ultraGridColumn115.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance168.TextHAlignAsString = "Right";
            ultraGridColumn115.CellAppearance = appearance168;
            ultraGridColumn115.DataType = typeof(decimal);
            ultraGridColumn115.Format = "0.00";
            ultraGridColumn115.Header.Caption = "Variation Pump %";
            ultraGridColumn115.Header.VisiblePosition = 16;
            ultraGridColumn115.Width = 84;
            ultraGridColumn116.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance169.TextHAlignAsString = "Right";
            ultraGridColumn116.CellAppearance = appearance169;
            ultraGridColumn116.DataType = typeof(decimal);
            ultraGridColumn116.Format = "0.00";
            ultraGridColumn116.Header.Caption = "Marge avant";
            ultraGridColumn116.Header.VisiblePosition = 21;
            ultraGridColumn116.Width = 84;
            ultraGridColumn117.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance170.TextHAlignAsString = "Right";
            ultraGridColumn117.CellAppearance = appearance170;
            ultraGridColumn117.DataType = typeof(decimal);
            ultraGridColumn117.Format = "0.00";
            ultraGridColumn117.Header.Caption = "Coeff avant";
            ultraGridColumn117.Header.VisiblePosition = 22;
            ultraGridColumn117.Width = 81;
            appearance171.TextHAlignAsString = "Right";
            ultraGridColumn118.CellAppearance = appearance171;
            ultraGridColumn118.DataType = typeof(decimal);
            ultraGridColumn118.Format = "0.00";
            ultraGridColumn118.Header.VisiblePosition = 24;
            ultraGridColumn118.Width = 79;
            appearance172.TextHAlignAsString = "Right";
            ultraGridColumn119.CellAppearance = appearance172;
            appearance173.TextHAlignAsString = "Right";
            ultraGridColumn119.CellButtonAppearance = appearance173;
            ultraGridColumn119.DataType = typeof(decimal);
            ultraGridColumn119.Format = "0.00";
            ultraGridColumn119.Header.VisiblePosition = 25;
            ultraGridColumn119.Width = 66;
            ultraGridColumn120.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance174.TextHAlignAsString = "Right";
            ultraGridColumn120.CellAppearance = appearance174;
            ultraGridColumn120.DataType = typeof(decimal);
            ultraGridColumn120.Format = "0.00";
            ultraGridColumn120.Header.Caption = "Variation Marge %";
            ultraGridColumn120.Header.VisiblePosition = 26;
            ultraGridColumn120.Width = 89;
            ultraGridColumn121.DataType = typeof(bool);
            ultraGridColumn121.Header.Caption = "maj PU ?";
            ultraGridColumn121.Header.VisiblePosition = 12;
            ultraGridColumn121.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn121.Width = 54;
            ultraGridColumn122.DataType = typeof(bool);
            ultraGridColumn122.Header.Caption = "maj Mult";
            ultraGridColumn122.Header.VisiblePosition = 6;
            ultraGridColumn122.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn122.Width = 43;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance175.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance175;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance176.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance176.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance176.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance176.ForeColor = System.Drawing.Color.White;
            appearance176.TextHAlignAsString = "Left";
            appearance176.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance176;
            appearance177.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance177;
            appearance178.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance178.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance178.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance178;
            this.ultraGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 40;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance179.BackColor = System.Drawing.Color.Orange;
            appearance179.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance179.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical3DFlatStart1;
            appearance179.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance179;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(996, 209);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.AfterEnterEditMode += new System.EventHandler(this.UltraGrid_AfterEnterEditMode);
            this.ultraGrid.AfterRowsDeleted += new System.EventHandler(this.UltraGrid_AfterRowsDeleted);
            this.ultraGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_ClickCellButton);
            this.ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.UltraGrid_ClickCell);
            this.ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid_DoubleClickCell);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            this.ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid_KeyPress);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ShowBorderRowPreview;
            appearance180.BackColor = System.Drawing.Color.White;
            appearance180.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance180.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance180.BorderColor = System.Drawing.Color.White;
            appearance180.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance180;
            this.ultraGroupBox5.Controls.Add(this.visu_doc_button1);
            this.ultraGroupBox5.Controls.Add(this.traitement_panel1);
            this.ultraGroupBox5.Controls.Add(this.var_marge_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox5.Controls.Add(this.doc_type_comboBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox5.Controls.Add(this.puvultraCheckEditor1);
            this.ultraGroupBox5.Controls.Add(this.margecoeffultraCheckEditor1);
            this.ultraGroupBox5.Controls.Add(this.DLultraPanel3);
            this.ultraGroupBox5.Controls.Add(this.ultraPanel2);
            this.ultraGroupBox5.Controls.Add(this.calc_stock_ultraCheckEditor1);
            this.ultraGroupBox5.Controls.Add(this.taxe_exo_ultraCheckEditor1);
            this.ultraGroupBox5.Controls.Add(this.REMISE_panel1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.fourn_ultraTextEditor1);
            this.ultraGroupBox5.Controls.Add(this.depot_v_ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox5.Controls.Add(this.ajout_ligne_ultraButton);
            this.ultraGroupBox5.Controls.Add(this.tva_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox5.Controls.Add(this.ht_saisi_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.ref_ultraTextEditor);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.stock_comboBox);
            this.ultraGroupBox5.Controls.Add(this.fourn_comboBox);
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance181.BackColor = System.Drawing.Color.White;
            appearance181.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance181.BackGradientStyle = Infragistics.Win.GradientStyle.DarkBottom;
            appearance181.BorderColor = System.Drawing.Color.White;
            appearance181.BorderColor2 = System.Drawing.Color.White;
            appearance181.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance181;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.InBorderTopLeft;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1008, 255);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "TRAITEMENT FACTURE BL ATTENTE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // visu_doc_button1
            // 
            this.visu_doc_button1.Location = new System.Drawing.Point(692, 38);
            this.visu_doc_button1.Name = "visu_doc_button1";
            this.visu_doc_button1.Size = new System.Drawing.Size(204, 29);
            this.visu_doc_button1.TabIndex = 87;
            this.visu_doc_button1.Text = "Visualiser le document";
            this.visu_doc_button1.UseVisualStyleBackColor = true;
            this.visu_doc_button1.Visible = false;
            this.visu_doc_button1.Click += new System.EventHandler(this.Visu_doc_button1_Click);
            // 
            // traitement_panel1
            // 
            this.traitement_panel1.BackColor = System.Drawing.Color.Transparent;
            this.traitement_panel1.Controls.Add(this.progressBar1);
            this.traitement_panel1.Controls.Add(this.ultraLabel18);
            this.traitement_panel1.Location = new System.Drawing.Point(528, 39);
            this.traitement_panel1.Name = "traitement_panel1";
            this.traitement_panel1.Size = new System.Drawing.Size(461, 28);
            this.traitement_panel1.TabIndex = 86;
            this.traitement_panel1.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(190, 2);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(239, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 86;
            // 
            // ultraLabel18
            // 
            appearance182.BackColor = System.Drawing.Color.Transparent;
            appearance182.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance182;
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel18.Location = new System.Drawing.Point(7, 3);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(177, 23);
            this.ultraLabel18.TabIndex = 85;
            this.ultraLabel18.Text = "Traitement en cours ....";
            // 
            // var_marge_ultraMaskedEdit1
            // 
            appearance183.TextHAlignAsString = "Right";
            this.var_marge_ultraMaskedEdit1.Appearance = appearance183;
            this.var_marge_ultraMaskedEdit1.AutoSize = false;
            this.var_marge_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.var_marge_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.var_marge_ultraMaskedEdit1.InputMask = "{double:2.1}";
            this.var_marge_ultraMaskedEdit1.Location = new System.Drawing.Point(183, 193);
            this.var_marge_ultraMaskedEdit1.Name = "var_marge_ultraMaskedEdit1";
            this.var_marge_ultraMaskedEdit1.Size = new System.Drawing.Size(47, 28);
            this.var_marge_ultraMaskedEdit1.TabIndex = 85;
            this.var_marge_ultraMaskedEdit1.Text = "5,0";
            this.var_marge_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.Var_marge_ultraMaskedEdit1_ValueChanged);
            // 
            // ultraLabel17
            // 
            appearance184.BackColor = System.Drawing.Color.Transparent;
            appearance184.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance184;
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel17.Location = new System.Drawing.Point(3, 198);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(174, 23);
            this.ultraLabel17.TabIndex = 84;
            this.ultraLabel17.Text = "Variation marge  :";
            // 
            // doc_type_comboBox1
            // 
            this.doc_type_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.doc_type_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.doc_type_comboBox1.FormattingEnabled = true;
            this.doc_type_comboBox1.Items.AddRange(new object[] {
            "FACTURE",
            "BL",
            "IMPORTATION",
            "AVOIR"});
            this.doc_type_comboBox1.Location = new System.Drawing.Point(199, 38);
            this.doc_type_comboBox1.Name = "doc_type_comboBox1";
            this.doc_type_comboBox1.Size = new System.Drawing.Size(315, 28);
            this.doc_type_comboBox1.TabIndex = 83;
            // 
            // ultraLabel16
            // 
            appearance185.BackColor = System.Drawing.Color.Transparent;
            appearance185.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance185;
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel16.Location = new System.Drawing.Point(6, 38);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(187, 23);
            this.ultraLabel16.TabIndex = 82;
            this.ultraLabel16.Text = "Type de document :";
            // 
            // ultraLabel15
            // 
            appearance186.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance186;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.ultraLabel15.Location = new System.Drawing.Point(658, 196);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(306, 20);
            this.ultraLabel15.TabIndex = 81;
            this.ultraLabel15.Text = "Le total HT tient compte des taxes exo";
            // 
            // puvultraCheckEditor1
            // 
            appearance187.BackColor = System.Drawing.Color.Transparent;
            appearance187.FontData.BoldAsString = "False";
            appearance187.FontData.SizeInPoints = 12F;
            this.puvultraCheckEditor1.Appearance = appearance187;
            this.puvultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.puvultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.puvultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.puvultraCheckEditor1.Checked = true;
            this.puvultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.puvultraCheckEditor1.Location = new System.Drawing.Point(398, 198);
            this.puvultraCheckEditor1.Name = "puvultraCheckEditor1";
            this.puvultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.puvultraCheckEditor1.Size = new System.Drawing.Size(238, 20);
            this.puvultraCheckEditor1.TabIndex = 80;
            this.puvultraCheckEditor1.Text = "Afficher prix de vente";
            this.puvultraCheckEditor1.CheckedChanged += new System.EventHandler(this.PuvultraCheckEditor1_CheckedChanged);
            // 
            // margecoeffultraCheckEditor1
            // 
            appearance188.BackColor = System.Drawing.Color.Transparent;
            appearance188.FontData.BoldAsString = "False";
            appearance188.FontData.SizeInPoints = 12F;
            this.margecoeffultraCheckEditor1.Appearance = appearance188;
            this.margecoeffultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.margecoeffultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.margecoeffultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.margecoeffultraCheckEditor1.Location = new System.Drawing.Point(398, 175);
            this.margecoeffultraCheckEditor1.Name = "margecoeffultraCheckEditor1";
            this.margecoeffultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.margecoeffultraCheckEditor1.Size = new System.Drawing.Size(238, 20);
            this.margecoeffultraCheckEditor1.TabIndex = 79;
            this.margecoeffultraCheckEditor1.Text = "Cacher colonnes marge/coeff";
            this.margecoeffultraCheckEditor1.CheckedChanged += new System.EventHandler(this.MargecoeffultraCheckEditor1_CheckedChanged);
            // 
            // DLultraPanel3
            // 
            appearance189.BackColor = System.Drawing.Color.Transparent;
            this.DLultraPanel3.Appearance = appearance189;
            // 
            // DLultraPanel3.ClientArea
            // 
            this.DLultraPanel3.ClientArea.Controls.Add(this.DLultraDateTimeEditor1);
            this.DLultraPanel3.ClientArea.Controls.Add(this.ultraLabel14);
            this.DLultraPanel3.Location = new System.Drawing.Point(1032, 145);
            this.DLultraPanel3.Name = "DLultraPanel3";
            this.DLultraPanel3.Size = new System.Drawing.Size(393, 67);
            this.DLultraPanel3.TabIndex = 78;
            this.DLultraPanel3.Visible = false;
            // 
            // DLultraDateTimeEditor1
            // 
            this.DLultraDateTimeEditor1.DateTime = new System.DateTime(2022, 1, 6, 0, 0, 0, 0);
            this.DLultraDateTimeEditor1.Location = new System.Drawing.Point(129, 3);
            this.DLultraDateTimeEditor1.Name = "DLultraDateTimeEditor1";
            this.DLultraDateTimeEditor1.Size = new System.Drawing.Size(135, 29);
            this.DLultraDateTimeEditor1.TabIndex = 16;
            this.DLultraDateTimeEditor1.Value = new System.DateTime(2022, 1, 6, 0, 0, 0, 0);
            // 
            // ultraLabel14
            // 
            appearance190.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance190;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel14.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel14.TabIndex = 15;
            this.ultraLabel14.Text = "Date limite :";
            // 
            // ultraPanel2
            // 
            appearance191.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel2.Appearance = appearance191;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.tvatotal_ttc_radioButton1);
            this.ultraPanel2.ClientArea.Controls.Add(this.tva_total_ht_radioButton1);
            this.ultraPanel2.ClientArea.Controls.Add(this.tva_ligne_radioButton1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel2.Location = new System.Drawing.Point(9, 220);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(986, 26);
            this.ultraPanel2.TabIndex = 77;
            // 
            // tvatotal_ttc_radioButton1
            // 
            this.tvatotal_ttc_radioButton1.AutoSize = true;
            this.tvatotal_ttc_radioButton1.Location = new System.Drawing.Point(539, 1);
            this.tvatotal_ttc_radioButton1.Name = "tvatotal_ttc_radioButton1";
            this.tvatotal_ttc_radioButton1.Size = new System.Drawing.Size(125, 24);
            this.tvatotal_ttc_radioButton1.TabIndex = 15;
            this.tvatotal_ttc_radioButton1.TabStop = true;
            this.tvatotal_ttc_radioButton1.Text = "sur total TTC";
            this.tvatotal_ttc_radioButton1.UseVisualStyleBackColor = true;
            this.tvatotal_ttc_radioButton1.Visible = false;
            // 
            // tva_total_ht_radioButton1
            // 
            this.tva_total_ht_radioButton1.AutoSize = true;
            this.tva_total_ht_radioButton1.Location = new System.Drawing.Point(389, 1);
            this.tva_total_ht_radioButton1.Name = "tva_total_ht_radioButton1";
            this.tva_total_ht_radioButton1.Size = new System.Drawing.Size(116, 24);
            this.tva_total_ht_radioButton1.TabIndex = 14;
            this.tva_total_ht_radioButton1.TabStop = true;
            this.tva_total_ht_radioButton1.Text = "sur total HT";
            this.tva_total_ht_radioButton1.UseVisualStyleBackColor = true;
            this.tva_total_ht_radioButton1.Visible = false;
            // 
            // tva_ligne_radioButton1
            // 
            this.tva_ligne_radioButton1.AutoSize = true;
            this.tva_ligne_radioButton1.Checked = true;
            this.tva_ligne_radioButton1.Location = new System.Drawing.Point(215, 1);
            this.tva_ligne_radioButton1.Name = "tva_ligne_radioButton1";
            this.tva_ligne_radioButton1.Size = new System.Drawing.Size(131, 24);
            this.tva_ligne_radioButton1.TabIndex = 13;
            this.tva_ligne_radioButton1.TabStop = true;
            this.tva_ligne_radioButton1.Text = "ligne par ligne";
            this.tva_ligne_radioButton1.UseVisualStyleBackColor = true;
            // 
            // ultraLabel13
            // 
            appearance192.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance192;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel13.Location = new System.Drawing.Point(9, 3);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel13.TabIndex = 12;
            this.ultraLabel13.Text = "CALCUL DE LA TVA :";
            // 
            // calc_stock_ultraCheckEditor1
            // 
            appearance193.BackColor = System.Drawing.Color.Transparent;
            appearance193.FontData.SizeInPoints = 12F;
            this.calc_stock_ultraCheckEditor1.Appearance = appearance193;
            this.calc_stock_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.calc_stock_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.calc_stock_ultraCheckEditor1.Checked = true;
            this.calc_stock_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.calc_stock_ultraCheckEditor1.Location = new System.Drawing.Point(25, 175);
            this.calc_stock_ultraCheckEditor1.Name = "calc_stock_ultraCheckEditor1";
            this.calc_stock_ultraCheckEditor1.Size = new System.Drawing.Size(357, 20);
            this.calc_stock_ultraCheckEditor1.TabIndex = 76;
            this.calc_stock_ultraCheckEditor1.Text = "Calcul des stocks ( peut ralentir le traitement)";
            this.calc_stock_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Calc_stock_ultraCheckEditor1_CheckedChanged);
            // 
            // taxe_exo_ultraCheckEditor1
            // 
            appearance194.BackColor = System.Drawing.Color.Transparent;
            this.taxe_exo_ultraCheckEditor1.Appearance = appearance194;
            this.taxe_exo_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.taxe_exo_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.taxe_exo_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.taxe_exo_ultraCheckEditor1.Location = new System.Drawing.Point(658, 175);
            this.taxe_exo_ultraCheckEditor1.Name = "taxe_exo_ultraCheckEditor1";
            this.taxe_exo_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.taxe_exo_ultraCheckEditor1.Size = new System.Drawing.Size(238, 20);
            this.taxe_exo_ultraCheckEditor1.TabIndex = 75;
            this.taxe_exo_ultraCheckEditor1.Text = "Taxe éxonérée de tva ?";
            // 
            // REMISE_panel1
            // 
            this.REMISE_panel1.BackColor = System.Drawing.Color.Transparent;
            this.REMISE_panel1.Controls.Add(this.ultraLabel11);
            this.REMISE_panel1.Controls.Add(this.ultraLabel12);
            this.REMISE_panel1.Controls.Add(this.pourc_remise_ultraMaskedEdit1);
            this.REMISE_panel1.Controls.Add(this.remise_comboBox1);
            this.REMISE_panel1.Location = new System.Drawing.Point(1029, 42);
            this.REMISE_panel1.Name = "REMISE_panel1";
            this.REMISE_panel1.Size = new System.Drawing.Size(465, 100);
            this.REMISE_panel1.TabIndex = 74;
            this.REMISE_panel1.Visible = false;
            // 
            // ultraLabel11
            // 
            appearance195.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance195;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel11.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(292, 23);
            this.ultraLabel11.TabIndex = 14;
            this.ultraLabel11.Text = "%  REMISE / PRIX DE VENTE  :";
            // 
            // ultraLabel12
            // 
            appearance196.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance196;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraLabel12.Location = new System.Drawing.Point(39, 34);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(415, 71);
            this.ultraLabel12.TabIndex = 49;
            this.ultraLabel12.Text = "(A renseigner uniquement si la facture présente le prix de vente \"normal\" avec u" +
    "ne réduction sur la globalité de la facture)";
            // 
            // pourc_remise_ultraMaskedEdit1
            // 
            appearance197.TextHAlignAsString = "Right";
            this.pourc_remise_ultraMaskedEdit1.Appearance = appearance197;
            this.pourc_remise_ultraMaskedEdit1.AutoSize = false;
            this.pourc_remise_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.pourc_remise_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pourc_remise_ultraMaskedEdit1.InputMask = "{double:-2.2}";
            this.pourc_remise_ultraMaskedEdit1.Location = new System.Drawing.Point(300, 4);
            this.pourc_remise_ultraMaskedEdit1.Name = "pourc_remise_ultraMaskedEdit1";
            this.pourc_remise_ultraMaskedEdit1.Size = new System.Drawing.Size(75, 28);
            this.pourc_remise_ultraMaskedEdit1.TabIndex = 15;
            this.pourc_remise_ultraMaskedEdit1.Text = ",";
            // 
            // remise_comboBox1
            // 
            this.remise_comboBox1.FormattingEnabled = true;
            this.remise_comboBox1.Items.AddRange(new object[] {
            "HT",
            "TTC"});
            this.remise_comboBox1.Location = new System.Drawing.Point(388, 3);
            this.remise_comboBox1.Name = "remise_comboBox1";
            this.remise_comboBox1.Size = new System.Drawing.Size(66, 28);
            this.remise_comboBox1.TabIndex = 16;
            // 
            // ultraLabel10
            // 
            appearance198.BackColor = System.Drawing.Color.Transparent;
            appearance198.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance198;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.ultraLabel10.Location = new System.Drawing.Point(388, 107);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(264, 24);
            this.ultraLabel10.TabIndex = 73;
            this.ultraLabel10.Text = "libellé dans le compte fournisseur";
            // 
            // fourn_ultraTextEditor1
            // 
            this.fourn_ultraTextEditor1.Location = new System.Drawing.Point(388, 73);
            this.fourn_ultraTextEditor1.MaxLength = 30;
            this.fourn_ultraTextEditor1.Name = "fourn_ultraTextEditor1";
            this.fourn_ultraTextEditor1.Size = new System.Drawing.Size(264, 29);
            this.fourn_ultraTextEditor1.TabIndex = 59;
            // 
            // depot_v_ultraLabel10
            // 
            appearance199.BackColor = System.Drawing.Color.Transparent;
            appearance199.ForeColor = System.Drawing.Color.Maroon;
            this.depot_v_ultraLabel10.Appearance = appearance199;
            this.depot_v_ultraLabel10.Location = new System.Drawing.Point(548, 147);
            this.depot_v_ultraLabel10.Name = "depot_v_ultraLabel10";
            this.depot_v_ultraLabel10.Size = new System.Drawing.Size(282, 23);
            this.depot_v_ultraLabel10.TabIndex = 72;
            this.depot_v_ultraLabel10.Text = "Commencez par \"D\" si dépot vente";
            this.depot_v_ultraLabel10.Visible = false;
            // 
            // ultraLabel9
            // 
            appearance200.BackColor = System.Drawing.Color.Transparent;
            appearance200.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance200;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel9.Location = new System.Drawing.Point(658, 108);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel9.TabIndex = 68;
            this.ultraLabel9.Text = "Total TVA :";
            // 
            // ultraLabel8
            // 
            appearance201.BackColor = System.Drawing.Color.Transparent;
            appearance201.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance201;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel8.Location = new System.Drawing.Point(658, 76);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel8.TabIndex = 69;
            this.ultraLabel8.Text = "Total HT :";
            // 
            // ajout_ligne_ultraButton
            // 
            this.ajout_ligne_ultraButton.Location = new System.Drawing.Point(919, 112);
            this.ajout_ligne_ultraButton.Name = "ajout_ligne_ultraButton";
            this.ajout_ligne_ultraButton.Size = new System.Drawing.Size(83, 60);
            this.ajout_ligne_ultraButton.TabIndex = 66;
            this.ajout_ligne_ultraButton.Text = "Ajouter Ligne";
            this.ajout_ligne_ultraButton.Click += new System.EventHandler(this.Ajout_ligne_ultraButton_Click);
            // 
            // tva_ultraMaskedEdit1
            // 
            appearance202.TextHAlignAsString = "Right";
            this.tva_ultraMaskedEdit1.Appearance = appearance202;
            this.tva_ultraMaskedEdit1.AutoSize = false;
            this.tva_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tva_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tva_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.tva_ultraMaskedEdit1.Location = new System.Drawing.Point(770, 103);
            this.tva_ultraMaskedEdit1.Name = "tva_ultraMaskedEdit1";
            this.tva_ultraMaskedEdit1.Size = new System.Drawing.Size(126, 28);
            this.tva_ultraMaskedEdit1.TabIndex = 65;
            this.tva_ultraMaskedEdit1.Text = ",";
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.DateTime = new System.DateTime(2016, 8, 16, 0, 0, 0, 0);
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(134, 142);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(134, 29);
            this.date_ultraDateTimeEditor1.TabIndex = 62;
            this.date_ultraDateTimeEditor1.Value = new System.DateTime(2016, 8, 16, 0, 0, 0, 0);
            // 
            // ht_saisi_ultraMaskedEdit1
            // 
            appearance203.TextHAlignAsString = "Right";
            this.ht_saisi_ultraMaskedEdit1.Appearance = appearance203;
            this.ht_saisi_ultraMaskedEdit1.AutoSize = false;
            this.ht_saisi_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ht_saisi_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ht_saisi_ultraMaskedEdit1.InputMask = "{double:-7.2}";
            this.ht_saisi_ultraMaskedEdit1.Location = new System.Drawing.Point(770, 71);
            this.ht_saisi_ultraMaskedEdit1.Name = "ht_saisi_ultraMaskedEdit1";
            this.ht_saisi_ultraMaskedEdit1.Size = new System.Drawing.Size(126, 28);
            this.ht_saisi_ultraMaskedEdit1.TabIndex = 64;
            this.ht_saisi_ultraMaskedEdit1.Text = ",";
            // 
            // ultraLabel3
            // 
            appearance204.BackColor = System.Drawing.Color.Transparent;
            appearance204.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance204;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel3.Location = new System.Drawing.Point(55, 110);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel3.TabIndex = 70;
            this.ultraLabel3.Text = "Stock :";
            // 
            // ultraLabel2
            // 
            appearance205.BackColor = System.Drawing.Color.Transparent;
            appearance205.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance205;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel2.Location = new System.Drawing.Point(6, 77);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel2.TabIndex = 67;
            this.ultraLabel2.Text = "Fournisseur :";
            // 
            // ref_ultraTextEditor
            // 
            this.ref_ultraTextEditor.Location = new System.Drawing.Point(413, 143);
            this.ref_ultraTextEditor.MaxLength = 10;
            this.ref_ultraTextEditor.Name = "ref_ultraTextEditor";
            this.ref_ultraTextEditor.Size = new System.Drawing.Size(129, 29);
            this.ref_ultraTextEditor.TabIndex = 63;
            // 
            // ultraLabel4
            // 
            appearance206.BackColor = System.Drawing.Color.Transparent;
            appearance206.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance206;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel4.Location = new System.Drawing.Point(285, 147);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel4.TabIndex = 71;
            this.ultraLabel4.Text = "N° de pièce :";
            // 
            // ultraLabel1
            // 
            appearance207.BackColor = System.Drawing.Color.Transparent;
            appearance207.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance207;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraLabel1.Location = new System.Drawing.Point(25, 147);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel1.TabIndex = 61;
            this.ultraLabel1.Text = "Date  doc :";
            // 
            // stock_comboBox
            // 
            this.stock_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_comboBox.DisplayMember = "stk_libelle";
            this.stock_comboBox.FormattingEnabled = true;
            this.stock_comboBox.Location = new System.Drawing.Point(134, 107);
            this.stock_comboBox.Name = "stock_comboBox";
            this.stock_comboBox.Size = new System.Drawing.Size(248, 28);
            this.stock_comboBox.TabIndex = 60;
            this.stock_comboBox.ValueMember = "stk_id";
            // 
            // fourn_comboBox
            // 
            this.fourn_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox.DisplayMember = "pers_nom";
            this.fourn_comboBox.FormattingEnabled = true;
            this.fourn_comboBox.Location = new System.Drawing.Point(134, 72);
            this.fourn_comboBox.Name = "fourn_comboBox";
            this.fourn_comboBox.Size = new System.Drawing.Size(248, 28);
            this.fourn_comboBox.TabIndex = 58;
            this.fourn_comboBox.ValueMember = "fourn_id";
            this.fourn_comboBox.SelectedValueChanged += new System.EventHandler(this.Fourn_comboBox_SelectedValueChanged);
            // 
            // ultraGroupBox2
            // 
            appearance208.BackColor = System.Drawing.Color.White;
            appearance208.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance208.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance208.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance208;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 225);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // panel_entete
            // 
            this.panel_entete.AutoScroll = true;
            this.panel_entete.Controls.Add(this.ultraGroupBox5);
            this.panel_entete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_entete.Location = new System.Drawing.Point(0, 0);
            this.panel_entete.Name = "panel_entete";
            this.panel_entete.Size = new System.Drawing.Size(1008, 255);
            this.panel_entete.TabIndex = 65;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel_entete);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox2);
            this.splitContainer1.Panel2.Controls.Add(ultraGroupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 525);
            this.splitContainer1.SplitterDistance = 255;
            this.splitContainer1.TabIndex = 63;
            // 
            // Form_traitement_bl_fac_attente
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 550);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KeyPreview = true;
            this.Name = "Form_traitement_bl_fac_attente";
            this.Text = "TRAITEMENT DES BLS ET FACTURES EN ATTENTE";
            this.Load += new System.EventHandler(this.Form_traitement_bl_fac_attente_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.doc_ultraTextEditor1_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.doc_ultraTextEditor1_DragOver);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox3)).EndInit();
            ultraGroupBox3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            this.traitement_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.puvultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.margecoeffultraCheckEditor1)).EndInit();
            this.DLultraPanel3.ClientArea.ResumeLayout(false);
            this.DLultraPanel3.ClientArea.PerformLayout();
            this.DLultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DLultraDateTimeEditor1)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calc_stock_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxe_exo_ultraCheckEditor1)).EndInit();
            this.REMISE_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.panel_entete.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
