namespace BraleZo.GestionCommerciale.divers
{
    partial class FormGrilleClientCarbuBleu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGrilleClientCarbuBleu));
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_nom_personne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_adresse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_code_postale");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_localite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_nom_navire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_numero_navire");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_carburant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_date_entree");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_date_sortie");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ccb_actif");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Traité", 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_nom_personne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_adresse");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_code_postale");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_localite");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_nom_navire");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_numero_navire");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_carburant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_date_entree");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_date_sortie");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ccb_actif");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.colonnestoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.import_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.config_panel1 = new System.Windows.Forms.Panel();
            this.localite_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cpost_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.adresse_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.carbu_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.navire_numero_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.navire_nom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.armateur_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.recherche_panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.recherche_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.import_ultraGroupBox5)).BeginInit();
            this.import_ultraGroupBox5.SuspendLayout();
            this.config_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.localite_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpost_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresse_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carbu_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navire_numero_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navire_nom_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.armateur_ultraTextEditor1)).BeginInit();
            this.recherche_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.colonnestoolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1040, 25);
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
            // colonnestoolStripButton1
            // 
            this.colonnestoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.colonnestoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("colonnestoolStripButton1.Image")));
            this.colonnestoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.colonnestoolStripButton1.Name = "colonnestoolStripButton1";
            this.colonnestoolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.colonnestoolStripButton1.Text = "Colonnes";
            this.colonnestoolStripButton1.Visible = false;
            this.colonnestoolStripButton1.Click += new System.EventHandler(this.ColonnestoolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
            this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // import_ultraGroupBox5
            // 
            this.import_ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.import_ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.import_ultraGroupBox5.Controls.Add(this.config_panel1);
            this.import_ultraGroupBox5.Controls.Add(this.recherche_panel1);
            this.import_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.import_ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.import_ultraGroupBox5.HeaderAppearance = appearance2;
            this.import_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.import_ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.import_ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.import_ultraGroupBox5.Name = "import_ultraGroupBox5";
            this.import_ultraGroupBox5.Size = new System.Drawing.Size(1040, 116);
            this.import_ultraGroupBox5.TabIndex = 62;
            this.import_ultraGroupBox5.Text = "Client carburant bleu";
            this.import_ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // config_panel1
            // 
            this.config_panel1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.config_panel1.Controls.Add(this.ultraLabel8);
            this.config_panel1.Controls.Add(this.localite_ultraTextEditor1);
            this.config_panel1.Controls.Add(this.ultraLabel7);
            this.config_panel1.Controls.Add(this.cpost_ultraTextEditor1);
            this.config_panel1.Controls.Add(this.ultraLabel6);
            this.config_panel1.Controls.Add(this.adresse_ultraTextEditor1);
            this.config_panel1.Controls.Add(this.ultraLabel5);
            this.config_panel1.Controls.Add(this.carbu_ultraTextEditor1);
            this.config_panel1.Controls.Add(this.ultraLabel4);
            this.config_panel1.Controls.Add(this.navire_numero_ultraTextEditor2);
            this.config_panel1.Controls.Add(this.ultraLabel3);
            this.config_panel1.Controls.Add(this.navire_nom_ultraTextEditor1);
            this.config_panel1.Controls.Add(this.ultraLabel2);
            this.config_panel1.Controls.Add(this.armateur_ultraTextEditor1);
            this.config_panel1.Controls.Add(this.ultraLabel1);
            this.config_panel1.Controls.Add(this.ok_date_ultraButton1);
            this.config_panel1.Location = new System.Drawing.Point(389, 38);
            this.config_panel1.Name = "config_panel1";
            this.config_panel1.Size = new System.Drawing.Size(645, 72);
            this.config_panel1.TabIndex = 7;
            this.config_panel1.Visible = false;
            // 
            // localite_ultraTextEditor1
            // 
            this.localite_ultraTextEditor1.Location = new System.Drawing.Point(506, 39);
            this.localite_ultraTextEditor1.MaxLength = 1;
            this.localite_ultraTextEditor1.Name = "localite_ultraTextEditor1";
            this.localite_ultraTextEditor1.Size = new System.Drawing.Size(34, 29);
            this.localite_ultraTextEditor1.TabIndex = 28;
            this.localite_ultraTextEditor1.Text = "H";
            // 
            // ultraLabel7
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.Location = new System.Drawing.Point(438, 43);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel7.TabIndex = 29;
            this.ultraLabel7.Text = "Localité";
            // 
            // cpost_ultraTextEditor1
            // 
            this.cpost_ultraTextEditor1.Location = new System.Drawing.Point(400, 39);
            this.cpost_ultraTextEditor1.MaxLength = 1;
            this.cpost_ultraTextEditor1.Name = "cpost_ultraTextEditor1";
            this.cpost_ultraTextEditor1.Size = new System.Drawing.Size(34, 29);
            this.cpost_ultraTextEditor1.TabIndex = 26;
            this.cpost_ultraTextEditor1.Text = "G";
            // 
            // ultraLabel6
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance4;
            this.ultraLabel6.Location = new System.Drawing.Point(287, 43);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel6.TabIndex = 27;
            this.ultraLabel6.Text = "Code postal";
            // 
            // adresse_ultraTextEditor1
            // 
            this.adresse_ultraTextEditor1.Location = new System.Drawing.Point(225, 39);
            this.adresse_ultraTextEditor1.MaxLength = 1;
            this.adresse_ultraTextEditor1.Name = "adresse_ultraTextEditor1";
            this.adresse_ultraTextEditor1.Size = new System.Drawing.Size(34, 29);
            this.adresse_ultraTextEditor1.TabIndex = 24;
            this.adresse_ultraTextEditor1.Text = "F";
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(140, 43);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel5.TabIndex = 25;
            this.ultraLabel5.Text = "Adresse";
            // 
            // carbu_ultraTextEditor1
            // 
            this.carbu_ultraTextEditor1.Location = new System.Drawing.Point(506, 6);
            this.carbu_ultraTextEditor1.MaxLength = 1;
            this.carbu_ultraTextEditor1.Name = "carbu_ultraTextEditor1";
            this.carbu_ultraTextEditor1.Size = new System.Drawing.Size(34, 29);
            this.carbu_ultraTextEditor1.TabIndex = 22;
            this.carbu_ultraTextEditor1.Text = "E";
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(449, 10);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(58, 23);
            this.ultraLabel4.TabIndex = 23;
            this.ultraLabel4.Text = "Carbu";
            // 
            // navire_numero_ultraTextEditor2
            // 
            this.navire_numero_ultraTextEditor2.Location = new System.Drawing.Point(400, 6);
            this.navire_numero_ultraTextEditor2.MaxLength = 1;
            this.navire_numero_ultraTextEditor2.Name = "navire_numero_ultraTextEditor2";
            this.navire_numero_ultraTextEditor2.Size = new System.Drawing.Size(34, 29);
            this.navire_numero_ultraTextEditor2.TabIndex = 20;
            this.navire_numero_ultraTextEditor2.Text = "C";
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Location = new System.Drawing.Point(376, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(58, 23);
            this.ultraLabel3.TabIndex = 21;
            this.ultraLabel3.Text = "N°";
            // 
            // navire_nom_ultraTextEditor1
            // 
            this.navire_nom_ultraTextEditor1.Location = new System.Drawing.Point(327, 6);
            this.navire_nom_ultraTextEditor1.MaxLength = 1;
            this.navire_nom_ultraTextEditor1.Name = "navire_nom_ultraTextEditor1";
            this.navire_nom_ultraTextEditor1.Size = new System.Drawing.Size(34, 29);
            this.navire_nom_ultraTextEditor1.TabIndex = 18;
            this.navire_nom_ultraTextEditor1.Text = "D";
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(270, 10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(58, 23);
            this.ultraLabel2.TabIndex = 19;
            this.ultraLabel2.Text = "Navire";
            // 
            // armateur_ultraTextEditor1
            // 
            this.armateur_ultraTextEditor1.Location = new System.Drawing.Point(225, 6);
            this.armateur_ultraTextEditor1.MaxLength = 1;
            this.armateur_ultraTextEditor1.Name = "armateur_ultraTextEditor1";
            this.armateur_ultraTextEditor1.Size = new System.Drawing.Size(34, 29);
            this.armateur_ultraTextEditor1.TabIndex = 16;
            this.armateur_ultraTextEditor1.Text = "A";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(149, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel1.TabIndex = 17;
            this.ultraLabel1.Text = "Armateur :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(552, 5);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(86, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "Fichier";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // recherche_panel1
            // 
            this.recherche_panel1.BackColor = System.Drawing.Color.Transparent;
            this.recherche_panel1.Controls.Add(this.ultraLabel21);
            this.recherche_panel1.Controls.Add(this.recherche_ultraTextEditor);
            this.recherche_panel1.Location = new System.Drawing.Point(6, 38);
            this.recherche_panel1.Name = "recherche_panel1";
            this.recherche_panel1.Size = new System.Drawing.Size(325, 44);
            this.recherche_panel1.TabIndex = 6;
            // 
            // ultraLabel21
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.Image = resources.GetObject("appearance16.Image");
            this.ultraLabel21.Appearance = appearance10;
            this.ultraLabel21.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel21.TabIndex = 17;
            this.ultraLabel21.Text = "Recherche :";
            // 
            // recherche_ultraTextEditor
            // 
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(129, 3);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(189, 29);
            this.recherche_ultraTextEditor.TabIndex = 16;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.Recherche_ultraTextEditor_TextChanged);
            this.recherche_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Recherche_ultraTextEditor_KeyDown);
            // 
            // ultraGroupBox2
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance11;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 141);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1040, 309);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            appearance12.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance12;
            ultraGridColumn1.Header.Caption = "Armateur";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxLength = 60;
            ultraGridColumn1.Width = 393;
            ultraGridColumn2.Header.Caption = "Adresse";
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.MaxLength = 60;
            ultraGridColumn2.Width = 256;
            appearance13.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance13;
            ultraGridColumn3.Header.Caption = "Code postal";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.MaxLength = 5;
            ultraGridColumn3.Width = 122;
            ultraGridColumn4.Header.Caption = "Localité";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.MaxLength = 30;
            ultraGridColumn4.Width = 160;
            ultraGridColumn5.Header.Caption = "Nom du navire";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.MaxLength = 30;
            ultraGridColumn5.Width = 280;
            appearance14.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance14;
            ultraGridColumn6.Header.Caption = "N° navire";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.MaxLength = 6;
            ultraGridColumn6.Width = 128;
            ultraGridColumn7.Header.Caption = "Carburant";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 105;
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn8.CellAppearance = appearance15;
            ultraGridColumn8.Header.Caption = "Date entrée";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 110;
            appearance16.TextHAlignAsString = "Center";
            ultraGridColumn9.CellAppearance = appearance16;
            ultraGridColumn9.Header.Caption = "Date sortie";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 110;
            appearance17.TextHAlignAsString = "Center";
            ultraGridColumn10.CellAppearance = appearance17;
            ultraGridColumn10.Header.Caption = "Actif";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.MaxLength = 1;
            ultraGridColumn10.Width = 56;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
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
            ultraGridColumn11});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.White;
            appearance19.TextHAlignAsString = "Left";
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance21;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance22.BackColor = System.Drawing.Color.Orange;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1028, 293);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterRowActivate += new System.EventHandler(this.UltraGrid_AfterRowActivate);
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(System.DateTime);
            ultraDataColumn9.DataType = typeof(System.DateTime);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraLabel8
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance23;
            this.ultraLabel8.Location = new System.Drawing.Point(2, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(109, 43);
            this.ultraLabel8.TabIndex = 30;
            this.ultraLabel8.Text = "Paramètres import fichier";
            // 
            // FormGrilleClientCarbuBleu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1040, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.import_ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormGrilleClientCarbuBleu";
            this.Text = "Clients carburant bleu";
            this.Load += new System.EventHandler(this.Form_model_grille_dates_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.import_ultraGroupBox5)).EndInit();
            this.import_ultraGroupBox5.ResumeLayout(false);
            this.config_panel1.ResumeLayout(false);
            this.config_panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.localite_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpost_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adresse_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carbu_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navire_numero_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navire_nom_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.armateur_ultraTextEditor1)).EndInit();
            this.recherche_panel1.ResumeLayout(false);
            this.recherche_panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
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
        public Infragistics.Win.Misc.UltraGroupBox import_ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripButton colonnestoolStripButton1;
        private System.Windows.Forms.Panel recherche_panel1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.Panel config_panel1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor armateur_ultraTextEditor1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor localite_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor cpost_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor adresse_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor carbu_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor navire_numero_ultraTextEditor2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor navire_nom_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
    }
}
