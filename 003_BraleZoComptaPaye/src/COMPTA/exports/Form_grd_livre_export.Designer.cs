namespace BraleZo.ComptaPaye.COMPTA.exports
{
    partial class Form_grd_livre_export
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grd_livre_export));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("visu_compte", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debit");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("credit");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_valid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_piece");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_num_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_export");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_client", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nom", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_poste", 2);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pc_POSTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_journal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_REF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_lettrage");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.texte_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.jo_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fin_cpt_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.deb_cpt_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.deb_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.visucompteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compta_paye_DataSet = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.visu_compteTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_cpt_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_cpt_ultraTextEditor1)).BeginInit();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visucompteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.texte_toolStripButton1,
            this.jo_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 53;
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
            // texte_toolStripButton1
            // 
            this.texte_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("texte_toolStripButton1.Image")));
            this.texte_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.texte_toolStripButton1.Name = "texte_toolStripButton1";
            this.texte_toolStripButton1.Size = new System.Drawing.Size(171, 22);
            this.texte_toolStripButton1.Text = "Exporter format texte";
            this.texte_toolStripButton1.Click += new System.EventHandler(this.texte_toolStripButton1_Click);
            // 
            // jo_toolStripButton1
            // 
            this.jo_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jo_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("jo_toolStripButton1.Image")));
            this.jo_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jo_toolStripButton1.Name = "jo_toolStripButton1";
            this.jo_toolStripButton1.Size = new System.Drawing.Size(156, 22);
            this.jo_toolStripButton1.Text = "Présentation Journaux";
            this.jo_toolStripButton1.Click += new System.EventHandler(this.jo_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleRounded;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.fin_cpt_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.deb_cpt_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.periode_panel);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance3;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 77);
            this.ultraGroupBox1.TabIndex = 54;
            this.ultraGroupBox1.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // fin_cpt_ultraTextEditor1
            // 
            this.fin_cpt_ultraTextEditor1.Location = new System.Drawing.Point(641, 36);
            this.fin_cpt_ultraTextEditor1.MaxLength = 8;
            this.fin_cpt_ultraTextEditor1.Name = "fin_cpt_ultraTextEditor1";
            this.fin_cpt_ultraTextEditor1.Size = new System.Drawing.Size(129, 29);
            this.fin_cpt_ultraTextEditor1.TabIndex = 5;
            // 
            // deb_cpt_ultraTextEditor1
            // 
            this.deb_cpt_ultraTextEditor1.Location = new System.Drawing.Point(478, 36);
            this.deb_cpt_ultraTextEditor1.MaxLength = 8;
            this.deb_cpt_ultraTextEditor1.Name = "deb_cpt_ultraTextEditor1";
            this.deb_cpt_ultraTextEditor1.Size = new System.Drawing.Size(129, 29);
            this.deb_cpt_ultraTextEditor1.TabIndex = 4;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(613, 40);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "à";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(371, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Comptes de :";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(801, 37);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 27);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraMaskedEdit1);
            this.periode_panel.Controls.Add(this.deb_ultraMaskedEdit1);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Location = new System.Drawing.Point(9, 37);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(342, 28);
            this.periode_panel.TabIndex = 0;
            this.periode_panel.Visible = false;
            // 
            // fin_ultraMaskedEdit1
            // 
            this.fin_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.fin_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.fin_ultraMaskedEdit1.Location = new System.Drawing.Point(240, 1);
            this.fin_ultraMaskedEdit1.Name = "fin_ultraMaskedEdit1";
            this.fin_ultraMaskedEdit1.Size = new System.Drawing.Size(97, 27);
            this.fin_ultraMaskedEdit1.TabIndex = 3;
            this.fin_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.fin_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraMaskedEdit1_KeyDown);
            // 
            // deb_ultraMaskedEdit1
            // 
            this.deb_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.deb_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.deb_ultraMaskedEdit1.Location = new System.Drawing.Point(95, 1);
            this.deb_ultraMaskedEdit1.Name = "deb_ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.Size = new System.Drawing.Size(97, 27);
            this.deb_ultraMaskedEdit1.TabIndex = 2;
            this.deb_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(198, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 104);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 560);
            this.ultraGroupBox2.TabIndex = 55;
            this.ultraGroupBox2.Visible = false;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.visucompteBindingSource;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance5;
            ultraGridColumn1.Header.Caption = "POSTE";
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.Caption = "DATE";
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 96;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance6;
            ultraGridColumn3.Header.Caption = "JO";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 36;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "LIBELLE";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 222;
            ultraGridColumn6.Header.Caption = "REF";
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Width = 100;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Header.Caption = "DEBIT";
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Width = 90;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Header.Caption = "CREDIT";
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn8.Width = 90;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn9.CellAppearance = appearance9;
            ultraGridColumn9.Header.Caption = "LT";
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Width = 38;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 15;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 17;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "INTITULE";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Width = 177;
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 19;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 20;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 24;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 25;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.Caption = "N°";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 80;
            ultraGridColumn25.Header.Caption = "CLIENT";
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 169;
            ultraGridColumn26.Header.VisiblePosition = 23;
            ultraGridColumn26.Hidden = true;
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
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 6);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(976, 548);
            this.ultraGrid1.TabIndex = 50;
            // 
            // ultraDataSource4
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(System.DateTime);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.ultraDataSource4.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.ultraDataSource4_CellDataRequested);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // visucompteBindingSource
            // 
            this.visucompteBindingSource.DataMember = "visu_compte";
            this.visucompteBindingSource.DataSource = this.compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet.EnforceConstraints = false;
            this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // visu_compteTableAdapter
            // 
            this.visu_compteTableAdapter.ClearBeforeFill = true;
            // 
            // Form_grd_livre_export
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_grd_livre_export";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "GRAND LIVRE";
            this.Load += new System.EventHandler(this.Form_grd_livre_export_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_grd_livre_export_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_cpt_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_cpt_ultraTextEditor1)).EndInit();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visucompteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton texte_toolStripButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fin_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit deb_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private System.Windows.Forms.BindingSource visucompteBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter visu_compteTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fin_cpt_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor deb_cpt_ultraTextEditor1;
        private System.Windows.Forms.ToolStripButton jo_toolStripButton1;
    }
}
