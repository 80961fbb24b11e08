namespace BraleZo.GestionCommerciale.sav
{
    partial class Form_fiche_sav_petit_electro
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fiche_sav_commentaire", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_comm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_ordre");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_sav_petit_electro));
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.num_serie_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pret_ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pret_ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.import_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.situ_comboBox1 = new System.Windows.Forms.ComboBox();
            this.situationsavBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_sav = new BraleZo.GestionCommerciale.datasets.DataSet_sav();
            this.date_entree_depot_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.garantie_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ref_fiche_fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_recup_cli_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.date_recup_fourn_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.comm_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.fichesavcommentaireBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pret_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.situ_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_demande_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ville_textBox1 = new System.Windows.Forms.TextBox();
            this.cpost_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.email_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gsm_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tel_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.adr1_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr2_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.prenom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gros_electro_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.marque_comboBox1 = new System.Windows.Forms.ComboBox();
            this.marqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.probleme_ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ref_art_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.article_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_fac_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.fac_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.marqueTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.marqueTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.situation_savTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.situation_savTableAdapter();
            this.fiche_sav_commentaireTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.fiche_sav_commentaireTableAdapter();
            this.fourn_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_serie_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pret_ultraGroupBox3)).BeginInit();
            this.pret_ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.situationsavBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_sav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_entree_depot_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.garantie_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fiche_fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_recup_cli_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_recup_fourn_ultraDateTimeEditor1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fichesavcommentaireBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
            this.produit_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gros_electro_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.probleme_ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_art_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_fac_ultraDateTimeEditor1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.num_serie_ultraTextEditor1);
            this.ultraTabPageControl1.Controls.Add(this.pret_ultraGroupBox3);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.import_ultraButton1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.situ_comboBox1);
            this.ultraTabPageControl1.Controls.Add(this.date_entree_depot_ultraDateTimeEditor1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl1.Controls.Add(this.garantie_ultraTextEditor1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl1.Controls.Add(this.fourn_ultraTextEditor1);
            this.ultraTabPageControl1.Controls.Add(this.ref_fiche_fourn_ultraTextEditor1);
            this.ultraTabPageControl1.Controls.Add(this.date_recup_cli_ultraDateTimeEditor1);
            this.ultraTabPageControl1.Controls.Add(this.date_recup_fourn_ultraDateTimeEditor1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(28, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(935, 194);
            // 
            // num_serie_ultraTextEditor1
            // 
            this.num_serie_ultraTextEditor1.Location = new System.Drawing.Point(209, 8);
            this.num_serie_ultraTextEditor1.MaxLength = 25;
            this.num_serie_ultraTextEditor1.Name = "num_serie_ultraTextEditor1";
            this.num_serie_ultraTextEditor1.Size = new System.Drawing.Size(219, 28);
            this.num_serie_ultraTextEditor1.TabIndex = 1;
            this.num_serie_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_serie_ultraTextEditor1_KeyDown);
            // 
            // pret_ultraGroupBox3
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.pret_ultraGroupBox3.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.pret_ultraGroupBox3.ContentAreaAppearance = appearance2;
            this.pret_ultraGroupBox3.ContentPadding.Bottom = 6;
            this.pret_ultraGroupBox3.ContentPadding.Left = 6;
            this.pret_ultraGroupBox3.ContentPadding.Right = 6;
            this.pret_ultraGroupBox3.ContentPadding.Top = 6;
            this.pret_ultraGroupBox3.Controls.Add(this.pret_ultraLabel28);
            this.pret_ultraGroupBox3.Controls.Add(this.ultraLabel26);
            this.pret_ultraGroupBox3.Controls.Add(this.ultraLabel27);
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.Yellow;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.pret_ultraGroupBox3.HeaderAppearance = appearance3;
            this.pret_ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.pret_ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.pret_ultraGroupBox3.Location = new System.Drawing.Point(563, 76);
            this.pret_ultraGroupBox3.Name = "pret_ultraGroupBox3";
            this.pret_ultraGroupBox3.Size = new System.Drawing.Size(367, 60);
            this.pret_ultraGroupBox3.TabIndex = 77;
            this.pret_ultraGroupBox3.Text = "Article de prêt";
            // 
            // pret_ultraLabel28
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Center";
            this.pret_ultraLabel28.Appearance = appearance4;
            this.pret_ultraLabel28.Location = new System.Drawing.Point(11, 33);
            this.pret_ultraLabel28.Name = "pret_ultraLabel28";
            this.pret_ultraLabel28.Size = new System.Drawing.Size(344, 20);
            this.pret_ultraLabel28.TabIndex = 73;
            // 
            // ultraLabel26
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance5;
            this.ultraLabel26.Location = new System.Drawing.Point(266, 261);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(134, 22);
            this.ultraLabel26.TabIndex = 48;
            // 
            // ultraLabel27
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance6;
            this.ultraLabel27.Location = new System.Drawing.Point(15, 261);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(245, 22);
            this.ultraLabel27.TabIndex = 47;
            this.ultraLabel27.Text = "DATE DEMANDE SAV :";
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Location = new System.Drawing.Point(62, 44);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(141, 20);
            this.ultraLabel3.TabIndex = 60;
            this.ultraLabel3.Text = "FOURNISSEUR : ";
            // 
            // import_ultraButton1
            // 
            this.import_ultraButton1.Location = new System.Drawing.Point(563, 164);
            this.import_ultraButton1.Name = "import_ultraButton1";
            this.import_ultraButton1.Size = new System.Drawing.Size(367, 30);
            this.import_ultraButton1.TabIndex = 76;
            this.import_ultraButton1.Text = "Echanger  et inscrire dans suivi fournisseur";
            this.import_ultraButton1.Click += new System.EventHandler(this.import_ultraButton1_Click);
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 76);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(193, 20);
            this.ultraLabel4.TabIndex = 61;
            this.ultraLabel4.Text = "N° DOSSIER FOURN : ";
            // 
            // ultraLabel25
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.UnderlineAsString = "True";
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel25.Appearance = appearance9;
            this.ultraLabel25.Location = new System.Drawing.Point(545, 142);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel25.TabIndex = 75;
            this.ultraLabel25.Text = "IMPORT : ";
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.Location = new System.Drawing.Point(34, 12);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(169, 20);
            this.ultraLabel5.TabIndex = 62;
            this.ultraLabel5.Text = "N° SERIE MACHINE : ";
            // 
            // situ_comboBox1
            // 
            this.situ_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.situ_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.situ_comboBox1.DataSource = this.situationsavBindingSource;
            this.situ_comboBox1.DisplayMember = "ss_libelle";
            this.situ_comboBox1.FormattingEnabled = true;
            this.situ_comboBox1.Location = new System.Drawing.Point(664, 43);
            this.situ_comboBox1.Name = "situ_comboBox1";
            this.situ_comboBox1.Size = new System.Drawing.Size(266, 28);
            this.situ_comboBox1.TabIndex = 4;
            this.situ_comboBox1.ValueMember = "ss_id";
            // 
            // situationsavBindingSource
            // 
            this.situationsavBindingSource.DataMember = "situation_sav";
            this.situationsavBindingSource.DataSource = this.dataSet_sav;
            // 
            // dataSet_sav
            // 
            this.dataSet_sav.DataSetName = "DataSet_sav";
            this.dataSet_sav.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // date_entree_depot_ultraDateTimeEditor1
            // 
            this.date_entree_depot_ultraDateTimeEditor1.Location = new System.Drawing.Point(297, 104);
            this.date_entree_depot_ultraDateTimeEditor1.Name = "date_entree_depot_ultraDateTimeEditor1";
            this.date_entree_depot_ultraDateTimeEditor1.Size = new System.Drawing.Size(131, 28);
            this.date_entree_depot_ultraDateTimeEditor1.TabIndex = 73;
            // 
            // ultraLabel23
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance11;
            this.ultraLabel23.Location = new System.Drawing.Point(476, 46);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(169, 20);
            this.ultraLabel23.TabIndex = 72;
            this.ultraLabel23.Text = "SITUATION : ";
            // 
            // ultraLabel14
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance12;
            this.ultraLabel14.Location = new System.Drawing.Point(10, 140);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(260, 20);
            this.ultraLabel14.TabIndex = 64;
            this.ultraLabel14.Text = "DATE RECUP FOURNISSEUR  : ";
            // 
            // garantie_ultraTextEditor1
            // 
            this.garantie_ultraTextEditor1.Location = new System.Drawing.Point(664, 8);
            this.garantie_ultraTextEditor1.MaxLength = 15;
            this.garantie_ultraTextEditor1.Name = "garantie_ultraTextEditor1";
            this.garantie_ultraTextEditor1.ReadOnly = true;
            this.garantie_ultraTextEditor1.Size = new System.Drawing.Size(266, 28);
            this.garantie_ultraTextEditor1.TabIndex = 69;
            // 
            // ultraLabel24
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel24.Appearance = appearance13;
            this.ultraLabel24.Location = new System.Drawing.Point(10, 109);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(260, 20);
            this.ultraLabel24.TabIndex = 74;
            this.ultraLabel24.Text = "DATE ENTREE DEPOT  : ";
            // 
            // ultraLabel12
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance14;
            this.ultraLabel12.Location = new System.Drawing.Point(476, 12);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(169, 20);
            this.ultraLabel12.TabIndex = 63;
            this.ultraLabel12.Text = "GARANTIE : ";
            // 
            // ultraLabel22
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance15;
            this.ultraLabel22.Location = new System.Drawing.Point(68, 171);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(202, 20);
            this.ultraLabel22.TabIndex = 65;
            this.ultraLabel22.Text = "DATE RECUP CLIENT :";
            // 
            // fourn_ultraTextEditor1
            // 
            this.fourn_ultraTextEditor1.Location = new System.Drawing.Point(209, 40);
            this.fourn_ultraTextEditor1.MaxLength = 15;
            this.fourn_ultraTextEditor1.Name = "fourn_ultraTextEditor1";
            this.fourn_ultraTextEditor1.ReadOnly = true;
            this.fourn_ultraTextEditor1.Size = new System.Drawing.Size(219, 28);
            this.fourn_ultraTextEditor1.TabIndex = 67;
            // 
            // ref_fiche_fourn_ultraTextEditor1
            // 
            this.ref_fiche_fourn_ultraTextEditor1.Location = new System.Drawing.Point(209, 72);
            this.ref_fiche_fourn_ultraTextEditor1.MaxLength = 10;
            this.ref_fiche_fourn_ultraTextEditor1.Name = "ref_fiche_fourn_ultraTextEditor1";
            this.ref_fiche_fourn_ultraTextEditor1.Size = new System.Drawing.Size(219, 28);
            this.ref_fiche_fourn_ultraTextEditor1.TabIndex = 2;
            // 
            // date_recup_cli_ultraDateTimeEditor1
            // 
            this.date_recup_cli_ultraDateTimeEditor1.Location = new System.Drawing.Point(297, 166);
            this.date_recup_cli_ultraDateTimeEditor1.Name = "date_recup_cli_ultraDateTimeEditor1";
            this.date_recup_cli_ultraDateTimeEditor1.Size = new System.Drawing.Size(131, 28);
            this.date_recup_cli_ultraDateTimeEditor1.TabIndex = 5;
            // 
            // date_recup_fourn_ultraDateTimeEditor1
            // 
            this.date_recup_fourn_ultraDateTimeEditor1.Location = new System.Drawing.Point(297, 135);
            this.date_recup_fourn_ultraDateTimeEditor1.Name = "date_recup_fourn_ultraDateTimeEditor1";
            this.date_recup_fourn_ultraDateTimeEditor1.Size = new System.Drawing.Size(131, 28);
            this.date_recup_fourn_ultraDateTimeEditor1.TabIndex = 3;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.comm_ultraGrid);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(935, 194);
            // 
            // comm_ultraGrid
            // 
            this.comm_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comm_ultraGrid.DataSource = this.fichesavcommentaireBindingSource;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor2 = System.Drawing.Color.White;
            appearance16.BorderColor3DBase = System.Drawing.Color.White;
            this.comm_ultraGrid.DisplayLayout.Appearance = appearance16;
            this.comm_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 896;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.comm_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.comm_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.comm_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.comm_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.comm_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.comm_ultraGrid.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.comm_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.comm_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.comm_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.comm_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance21.BackColor = System.Drawing.Color.Orange;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.comm_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.comm_ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.comm_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.comm_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.comm_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.comm_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.comm_ultraGrid.Location = new System.Drawing.Point(3, 3);
            this.comm_ultraGrid.MinimumSize = new System.Drawing.Size(0, 160);
            this.comm_ultraGrid.Name = "comm_ultraGrid";
            this.comm_ultraGrid.Size = new System.Drawing.Size(896, 188);
            this.comm_ultraGrid.TabIndex = 52;
            this.comm_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraGrid_KeyDown);
            // 
            // fichesavcommentaireBindingSource
            // 
            this.fichesavcommentaireBindingSource.DataMember = "fiche_sav_commentaire";
            this.fichesavcommentaireBindingSource.DataSource = this.dataSet_sav;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.pret_toolStripButton1,
            this.situ_toolStripButton1,
            this.fourn_toolStripButton1});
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
            this.impr_toolStripButton1.Visible = false;
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
            this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Visible = false;
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // pret_toolStripButton1
            // 
            this.pret_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("pret_toolStripButton1.Image")));
            this.pret_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pret_toolStripButton1.Name = "pret_toolStripButton1";
            this.pret_toolStripButton1.Size = new System.Drawing.Size(130, 22);
            this.pret_toolStripButton1.Text = "Préter un article";
            this.pret_toolStripButton1.Click += new System.EventHandler(this.pret_toolStripButton1_Click);
            // 
            // situ_toolStripButton1
            // 
            this.situ_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.situ_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("situ_toolStripButton1.Image")));
            this.situ_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.situ_toolStripButton1.Name = "situ_toolStripButton1";
            this.situ_toolStripButton1.Size = new System.Drawing.Size(146, 22);
            this.situ_toolStripButton1.Text = "Ajouter une situation";
            this.situ_toolStripButton1.Click += new System.EventHandler(this.situ_toolStripButton1_Click);
            // 
            // produit_ultraGroupBox1
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance23.BorderColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance23;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.date_demande_ultraLabel12);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.produit_ultraGroupBox1.Controls.Add(this.ville_textBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.cpost_ultraMaskedEdit3);
            this.produit_ultraGroupBox1.Controls.Add(this.email_ultraTextEditor1);
            this.produit_ultraGroupBox1.Controls.Add(this.gsm_ultraMaskedEdit2);
            this.produit_ultraGroupBox1.Controls.Add(this.tel_ultraMaskedEdit1);
            this.produit_ultraGroupBox1.Controls.Add(this.adr1_ultraTextEditor3);
            this.produit_ultraGroupBox1.Controls.Add(this.adr2_ultraTextEditor2);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel17);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel19);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel20);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel21);
            this.produit_ultraGroupBox1.Controls.Add(this.prenom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.produit_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance24.BackColor = System.Drawing.Color.Black;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.FontData.BoldAsString = "True";
            appearance24.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance24;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.produit_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(487, 0);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(497, 295);
            this.produit_ultraGroupBox1.TabIndex = 2;
            this.produit_ultraGroupBox1.Text = "Client";
            // 
            // date_demande_ultraLabel12
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            this.date_demande_ultraLabel12.Appearance = appearance25;
            this.date_demande_ultraLabel12.Location = new System.Drawing.Point(266, 244);
            this.date_demande_ultraLabel12.Name = "date_demande_ultraLabel12";
            this.date_demande_ultraLabel12.Size = new System.Drawing.Size(134, 22);
            this.date_demande_ultraLabel12.TabIndex = 48;
            // 
            // ultraLabel9
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance26;
            this.ultraLabel9.Location = new System.Drawing.Point(74, 244);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(186, 22);
            this.ultraLabel9.TabIndex = 47;
            this.ultraLabel9.Text = "DATE DEMANDE SAV :";
            // 
            // ville_textBox1
            // 
            this.ville_textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ville_textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ville_textBox1.Location = new System.Drawing.Point(266, 152);
            this.ville_textBox1.MaxLength = 25;
            this.ville_textBox1.Name = "ville_textBox1";
            this.ville_textBox1.ReadOnly = true;
            this.ville_textBox1.Size = new System.Drawing.Size(214, 26);
            this.ville_textBox1.TabIndex = 35;
            // 
            // cpost_ultraMaskedEdit3
            // 
            this.cpost_ultraMaskedEdit3.AutoSize = false;
            this.cpost_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.cpost_ultraMaskedEdit3.InputMask = "99999";
            this.cpost_ultraMaskedEdit3.Location = new System.Drawing.Point(124, 151);
            this.cpost_ultraMaskedEdit3.Name = "cpost_ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.ReadOnly = true;
            this.cpost_ultraMaskedEdit3.Size = new System.Drawing.Size(71, 28);
            this.cpost_ultraMaskedEdit3.TabIndex = 34;
            this.cpost_ultraMaskedEdit3.Text = "ultraMaskedEdit3";
            // 
            // email_ultraTextEditor1
            // 
            this.email_ultraTextEditor1.Location = new System.Drawing.Point(124, 210);
            this.email_ultraTextEditor1.MaxLength = 40;
            this.email_ultraTextEditor1.Name = "email_ultraTextEditor1";
            this.email_ultraTextEditor1.ReadOnly = true;
            this.email_ultraTextEditor1.Size = new System.Drawing.Size(356, 28);
            this.email_ultraTextEditor1.TabIndex = 39;
            // 
            // gsm_ultraMaskedEdit2
            // 
            this.gsm_ultraMaskedEdit2.AutoSize = false;
            this.gsm_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.gsm_ultraMaskedEdit2.InputMask = "## ##  ## ## ##";
            this.gsm_ultraMaskedEdit2.Location = new System.Drawing.Point(354, 180);
            this.gsm_ultraMaskedEdit2.Name = "gsm_ultraMaskedEdit2";
            this.gsm_ultraMaskedEdit2.ReadOnly = true;
            this.gsm_ultraMaskedEdit2.Size = new System.Drawing.Size(126, 28);
            this.gsm_ultraMaskedEdit2.TabIndex = 37;
            this.gsm_ultraMaskedEdit2.Text = "ultraMaskedEdit2";
            // 
            // tel_ultraMaskedEdit1
            // 
            this.tel_ultraMaskedEdit1.AutoSize = false;
            this.tel_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.tel_ultraMaskedEdit1.InputMask = "## ##  ## ## ##";
            this.tel_ultraMaskedEdit1.Location = new System.Drawing.Point(124, 180);
            this.tel_ultraMaskedEdit1.Name = "tel_ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.ReadOnly = true;
            this.tel_ultraMaskedEdit1.Size = new System.Drawing.Size(133, 28);
            this.tel_ultraMaskedEdit1.TabIndex = 36;
            this.tel_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            // 
            // adr1_ultraTextEditor3
            // 
            this.adr1_ultraTextEditor3.Location = new System.Drawing.Point(124, 92);
            this.adr1_ultraTextEditor3.MaxLength = 30;
            this.adr1_ultraTextEditor3.Name = "adr1_ultraTextEditor3";
            this.adr1_ultraTextEditor3.ReadOnly = true;
            this.adr1_ultraTextEditor3.Size = new System.Drawing.Size(356, 28);
            this.adr1_ultraTextEditor3.TabIndex = 32;
            // 
            // adr2_ultraTextEditor2
            // 
            this.adr2_ultraTextEditor2.Location = new System.Drawing.Point(124, 122);
            this.adr2_ultraTextEditor2.MaxLength = 30;
            this.adr2_ultraTextEditor2.Name = "adr2_ultraTextEditor2";
            this.adr2_ultraTextEditor2.ReadOnly = true;
            this.adr2_ultraTextEditor2.Size = new System.Drawing.Size(356, 28);
            this.adr2_ultraTextEditor2.TabIndex = 33;
            // 
            // ultraLabel15
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance27;
            this.ultraLabel15.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel15.TabIndex = 40;
            this.ultraLabel15.Text = "Adresse :";
            // 
            // ultraLabel16
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance28;
            this.ultraLabel16.Location = new System.Drawing.Point(12, 159);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel16.TabIndex = 44;
            this.ultraLabel16.Text = "Code postal :";
            // 
            // ultraLabel17
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance29;
            this.ultraLabel17.Location = new System.Drawing.Point(12, 129);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel17.TabIndex = 43;
            this.ultraLabel17.Text = "Compl. adr. :";
            // 
            // ultraLabel18
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance30;
            this.ultraLabel18.Location = new System.Drawing.Point(214, 155);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(46, 28);
            this.ultraLabel18.TabIndex = 41;
            this.ultraLabel18.Text = "Ville :";
            this.ultraLabel18.Click += new System.EventHandler(this.ultraLabel18_Click);
            // 
            // ultraLabel19
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance31;
            this.ultraLabel19.Location = new System.Drawing.Point(12, 215);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel19.TabIndex = 45;
            this.ultraLabel19.Text = "E-mail :";
            // 
            // ultraLabel20
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance32;
            this.ultraLabel20.Location = new System.Drawing.Point(291, 185);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(57, 28);
            this.ultraLabel20.TabIndex = 42;
            this.ultraLabel20.Text = "Gsm :";
            // 
            // ultraLabel21
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel21.Appearance = appearance33;
            this.ultraLabel21.Location = new System.Drawing.Point(12, 192);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel21.TabIndex = 46;
            this.ultraLabel21.Text = "Tel :";
            // 
            // prenom_ultraTextEditor
            // 
            this.prenom_ultraTextEditor.Location = new System.Drawing.Point(124, 62);
            this.prenom_ultraTextEditor.MaxLength = 25;
            this.prenom_ultraTextEditor.Name = "prenom_ultraTextEditor";
            this.prenom_ultraTextEditor.ReadOnly = true;
            this.prenom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.prenom_ultraTextEditor.TabIndex = 2;
            // 
            // nom_ultraTextEditor
            // 
            this.nom_ultraTextEditor.Location = new System.Drawing.Point(124, 32);
            this.nom_ultraTextEditor.MaxLength = 25;
            this.nom_ultraTextEditor.Name = "nom_ultraTextEditor";
            this.nom_ultraTextEditor.ReadOnly = true;
            this.nom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.nom_ultraTextEditor.TabIndex = 1;
            // 
            // ultraLabel11
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance34;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 65);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel11.TabIndex = 15;
            this.ultraLabel11.Text = "Prénom :";
            // 
            // ultraLabel13
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance35;
            this.ultraLabel13.Location = new System.Drawing.Point(12, 35);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel13.TabIndex = 14;
            this.ultraLabel13.Text = "Nom :";
            // 
            // ultraGroupBox2
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance37.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance37;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.gros_electro_ultraCheckEditor2);
            this.ultraGroupBox2.Controls.Add(this.marque_comboBox1);
            this.ultraGroupBox2.Controls.Add(this.probleme_ultraTextEditor4);
            this.ultraGroupBox2.Controls.Add(this.ref_art_ultraTextEditor2);
            this.ultraGroupBox2.Controls.Add(this.article_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.date_fac_ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.fac_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            appearance38.BackColor = System.Drawing.Color.Black;
            appearance38.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.FontData.BoldAsString = "True";
            appearance38.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance38;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(487, 295);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "INFORMATIONS APPAREIL";
            // 
            // gros_electro_ultraCheckEditor2
            // 
            this.gros_electro_ultraCheckEditor2.Location = new System.Drawing.Point(355, 156);
            this.gros_electro_ultraCheckEditor2.Name = "gros_electro_ultraCheckEditor2";
            this.gros_electro_ultraCheckEditor2.Size = new System.Drawing.Size(120, 20);
            this.gros_electro_ultraCheckEditor2.TabIndex = 80;
            this.gros_electro_ultraCheckEditor2.Text = "Gros électro";
            // 
            // marque_comboBox1
            // 
            this.marque_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.marque_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marque_comboBox1.DataSource = this.marqueBindingSource;
            this.marque_comboBox1.DisplayMember = "m_libelle";
            this.marque_comboBox1.FormattingEnabled = true;
            this.marque_comboBox1.Location = new System.Drawing.Point(138, 123);
            this.marque_comboBox1.Name = "marque_comboBox1";
            this.marque_comboBox1.Size = new System.Drawing.Size(337, 28);
            this.marque_comboBox1.TabIndex = 5;
            this.marque_comboBox1.ValueMember = "m_id";
            this.marque_comboBox1.SelectedIndexChanged += new System.EventHandler(this.marque_comboBox1_SelectedIndexChanged);
            this.marque_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marque_comboBox1_KeyDown);
            this.marque_comboBox1.TextChanged += new System.EventHandler(this.marque_comboBox1_TextChanged);
            // 
            // marqueBindingSource
            // 
            this.marqueBindingSource.DataMember = "marque";
            this.marqueBindingSource.DataSource = this.dataSet_sav;
            // 
            // probleme_ultraTextEditor4
            // 
            this.probleme_ultraTextEditor4.Location = new System.Drawing.Point(12, 180);
            this.probleme_ultraTextEditor4.MaxLength = 70;
            this.probleme_ultraTextEditor4.Multiline = true;
            this.probleme_ultraTextEditor4.Name = "probleme_ultraTextEditor4";
            this.probleme_ultraTextEditor4.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.probleme_ultraTextEditor4.Size = new System.Drawing.Size(463, 107);
            this.probleme_ultraTextEditor4.TabIndex = 6;
            // 
            // ref_art_ultraTextEditor2
            // 
            this.ref_art_ultraTextEditor2.Location = new System.Drawing.Point(138, 93);
            this.ref_art_ultraTextEditor2.MaxLength = 40;
            this.ref_art_ultraTextEditor2.Name = "ref_art_ultraTextEditor2";
            this.ref_art_ultraTextEditor2.ReadOnly = true;
            this.ref_art_ultraTextEditor2.Size = new System.Drawing.Size(337, 28);
            this.ref_art_ultraTextEditor2.TabIndex = 4;
            // 
            // article_ultraTextEditor1
            // 
            this.article_ultraTextEditor1.Location = new System.Drawing.Point(138, 63);
            this.article_ultraTextEditor1.MaxLength = 40;
            this.article_ultraTextEditor1.Name = "article_ultraTextEditor1";
            this.article_ultraTextEditor1.ReadOnly = true;
            this.article_ultraTextEditor1.Size = new System.Drawing.Size(337, 28);
            this.article_ultraTextEditor1.TabIndex = 3;
            // 
            // date_fac_ultraDateTimeEditor1
            // 
            this.date_fac_ultraDateTimeEditor1.Location = new System.Drawing.Point(356, 31);
            this.date_fac_ultraDateTimeEditor1.Name = "date_fac_ultraDateTimeEditor1";
            this.date_fac_ultraDateTimeEditor1.ReadOnly = true;
            this.date_fac_ultraDateTimeEditor1.Size = new System.Drawing.Size(119, 28);
            this.date_fac_ultraDateTimeEditor1.TabIndex = 2;
            // 
            // ultraLabel6
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance39;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 154);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel6.TabIndex = 61;
            this.ultraLabel6.Text = "PROBLEME : ";
            // 
            // ultraLabel7
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance40;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel7.TabIndex = 60;
            this.ultraLabel7.Text = "REFERENCE : ";
            // 
            // ultraLabel8
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance41;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 129);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel8.TabIndex = 59;
            this.ultraLabel8.Text = "MARQUE : ";
            // 
            // fac_ultraMaskedEdit1
            // 
            this.fac_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.fac_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
            this.fac_ultraMaskedEdit1.Location = new System.Drawing.Point(138, 35);
            this.fac_ultraMaskedEdit1.Name = "fac_ultraMaskedEdit1";
            this.fac_ultraMaskedEdit1.ReadOnly = true;
            this.fac_ultraMaskedEdit1.Size = new System.Drawing.Size(119, 26);
            this.fac_ultraMaskedEdit1.TabIndex = 1;
            this.fac_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fac_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel10
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance42;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 68);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel10.TabIndex = 56;
            this.ultraLabel10.Text = "ARTICLE : ";
            // 
            // ultraLabel1
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance43;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 39);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel1.TabIndex = 57;
            this.ultraLabel1.Text = "N° FACTURE : ";
            // 
            // ultraLabel2
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance44;
            this.ultraLabel2.Location = new System.Drawing.Point(263, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(73, 20);
            this.ultraLabel2.TabIndex = 58;
            this.ultraLabel2.Text = "DATE  : ";
            // 
            // marqueTableAdapter
            // 
            this.marqueTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.produit_ultraGroupBox1);
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 295);
            this.panel1.TabIndex = 62;
            // 
            // ultraGroupBox1
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance46.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance46;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance47.BackColor = System.Drawing.Color.Black;
            appearance47.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.FontData.BoldAsString = "True";
            appearance47.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance47;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 320);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 242);
            this.ultraGroupBox1.TabIndex = 63;
            this.ultraGroupBox1.Text = "  ";
            // 
            // ultraTabControl1
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance48;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(9, 35);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(966, 198);
            this.ultraTabControl1.TabIndex = 78;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            appearance49.BackColor = System.Drawing.Color.Transparent;
            ultraTab1.Appearance = appearance49;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "            ";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "COMM";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(935, 194);
            // 
            // situation_savTableAdapter
            // 
            this.situation_savTableAdapter.ClearBeforeFill = true;
            // 
            // fiche_sav_commentaireTableAdapter
            // 
            this.fiche_sav_commentaireTableAdapter.ClearBeforeFill = true;
            // 
            // fourn_toolStripButton1
            // 
            this.fourn_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fourn_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fourn_toolStripButton1.Image")));
            this.fourn_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fourn_toolStripButton1.Name = "fourn_toolStripButton1";
            this.fourn_toolStripButton1.Size = new System.Drawing.Size(163, 22);
            this.fourn_toolStripButton1.Text = "Changer de fournisseur";
            this.fourn_toolStripButton1.Click += new System.EventHandler(this.fourn_toolStripButton1_Click);
            // 
            // Form_fiche_sav_petit_electro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 560);
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fiche_sav_petit_electro";
            this.Text = "FICHE SAV PETIT ELECTRO";
            this.Load += new System.EventHandler(this.Form_fiche_sav_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fiche_sav_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_serie_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pret_ultraGroupBox3)).EndInit();
            this.pret_ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.situationsavBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_sav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_entree_depot_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garantie_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fiche_fourn_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_recup_cli_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_recup_fourn_ultraDateTimeEditor1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fichesavcommentaireBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
            this.produit_ultraGroupBox1.ResumeLayout(false);
            this.produit_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gros_electro_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.probleme_ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_art_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_fac_ultraDateTimeEditor1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        public System.Windows.Forms.TextBox ville_textBox1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cpost_ultraMaskedEdit3;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor email_ultraTextEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gsm_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tel_ultraMaskedEdit1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr1_ultraTextEditor3;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr2_ultraTextEditor2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel17;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel18;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel19;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel20;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor probleme_ultraTextEditor4;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ref_art_ultraTextEditor2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor article_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_fac_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fac_ultraMaskedEdit1;
        private System.Windows.Forms.ComboBox marque_comboBox1;
        private BraleZo.GestionCommerciale.datasets.DataSet_sav dataSet_sav;
        private System.Windows.Forms.BindingSource marqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.marqueTableAdapter marqueTableAdapter;
        private System.Windows.Forms.Panel panel1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel date_demande_ultraLabel12;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fourn_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor num_serie_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_recup_cli_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_recup_fourn_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor garantie_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_fiche_fourn_ultraTextEditor1;
        private System.Windows.Forms.ComboBox situ_comboBox1;
        private System.Windows.Forms.BindingSource situationsavBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.situation_savTableAdapter situation_savTableAdapter;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_entree_depot_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraButton import_ultraButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton pret_toolStripButton1;
        protected internal Infragistics.Win.Misc.UltraGroupBox pret_ultraGroupBox3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel26;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel pret_ultraLabel28;
        private System.Windows.Forms.ToolStripButton situ_toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor gros_electro_ultraCheckEditor2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid comm_ultraGrid;
        private System.Windows.Forms.BindingSource fichesavcommentaireBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.fiche_sav_commentaireTableAdapter fiche_sav_commentaireTableAdapter;
        private System.Windows.Forms.ToolStripButton fourn_toolStripButton1;
    }
}
