namespace BraleZo.GestionCommerciale.stocks.categorie_melverio {
    partial class Form_attrib_fam_cat {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_attrib_fam_cat));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liaison_famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liaison_categorie_melverio_ref_famille1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liaison_categorie_melverio_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liaison_categorie_melverio_ref_article", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_fam");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liaison_categorie_melverio_ref_famille1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_fam");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lisaison_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liaison_categorie_melverio_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liaison_categorie_melverio_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lct_fam");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cat_comboBox1 = new System.Windows.Forms.ComboBox();
            this.categorietamoilBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_categorie_melverio = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverio();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fam_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_fam_button1 = new System.Windows.Forms.Button();
            this.fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.fam_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.liaisonfamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.art_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.art_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.art_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lisaisonarticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.categorie_melverioTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.familleTableAdapter();
            this.liaison_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.liaison_familleTableAdapter();
            this.lisaison_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.lisaison_articleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categorietamoilBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_categorie_melverio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraGroupBox2)).BeginInit();
            this.fam_ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liaisonfamilleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGroupBox1)).BeginInit();
            this.art_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lisaisonarticleBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_toolStripButton,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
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
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.cat_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 57);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance2;
            this.valid_ultraButton1.Location = new System.Drawing.Point(529, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 51;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // cat_comboBox1
            // 
            this.cat_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cat_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cat_comboBox1.DataSource = this.categorietamoilBindingSource;
            this.cat_comboBox1.DisplayMember = "ct_libelle";
            this.cat_comboBox1.FormattingEnabled = true;
            this.cat_comboBox1.Location = new System.Drawing.Point(101, 14);
            this.cat_comboBox1.Name = "cat_comboBox1";
            this.cat_comboBox1.Size = new System.Drawing.Size(368, 28);
            this.cat_comboBox1.TabIndex = 50;
            this.cat_comboBox1.ValueMember = "ct_id";
            // 
            // categorietamoilBindingSource
            // 
            this.categorietamoilBindingSource.DataMember = "categorie_melverio";
            this.categorietamoilBindingSource.DataSource = this.dataSet_categorie_melverio;
            // 
            // dataSet_categorie_melverio
            // 
            this.dataSet_categorie_melverio.DataSetName = "DataSet_categorie_melverio";
            this.dataSet_categorie_melverio.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Catégorie :";
            // 
            // fam_ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.LemonChiffon;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.fam_ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.fam_ultraGroupBox2.Controls.Add(this.ok_fam_button1);
            this.fam_ultraGroupBox2.Controls.Add(this.fam_comboBox1);
            this.fam_ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.fam_ultraGroupBox2.Controls.Add(this.fam_ultraGrid);
            this.fam_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.fam_ultraGroupBox2.Enabled = false;
            this.fam_ultraGroupBox2.Location = new System.Drawing.Point(0, 82);
            this.fam_ultraGroupBox2.Name = "fam_ultraGroupBox2";
            this.fam_ultraGroupBox2.Size = new System.Drawing.Size(425, 380);
            this.fam_ultraGroupBox2.TabIndex = 63;
            // 
            // ok_fam_button1
            // 
            this.ok_fam_button1.Location = new System.Drawing.Point(380, 1);
            this.ok_fam_button1.Name = "ok_fam_button1";
            this.ok_fam_button1.Size = new System.Drawing.Size(43, 28);
            this.ok_fam_button1.TabIndex = 52;
            this.ok_fam_button1.Text = "OK";
            this.ok_fam_button1.UseVisualStyleBackColor = true;
            this.ok_fam_button1.Click += new System.EventHandler(this.ok_fam_button1_Click);
            // 
            // fam_comboBox1
            // 
            this.fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_comboBox1.DataSource = this.familleBindingSource;
            this.fam_comboBox1.DisplayMember = "fam_libelle";
            this.fam_comboBox1.FormattingEnabled = true;
            this.fam_comboBox1.Location = new System.Drawing.Point(160, 1);
            this.fam_comboBox1.Name = "fam_comboBox1";
            this.fam_comboBox1.Size = new System.Drawing.Size(214, 28);
            this.fam_comboBox1.TabIndex = 51;
            this.fam_comboBox1.ValueMember = "fam_id";
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.dataSet_categorie_melverio;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(157, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Ajouter une famille :";
            // 
            // fam_ultraGrid
            // 
            this.fam_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fam_ultraGrid.DataSource = this.liaisonfamilleBindingSource;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.fam_ultraGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.Caption = "Libellé";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 301;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Code";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn17.Header.VisiblePosition = 11;
            ultraGridColumn18.Header.VisiblePosition = 12;
            ultraGridColumn19.Header.VisiblePosition = 13;
            ultraGridColumn20.Header.VisiblePosition = 14;
            ultraGridColumn21.Header.VisiblePosition = 15;
            ultraGridColumn22.Header.VisiblePosition = 16;
            ultraGridColumn23.Header.VisiblePosition = 17;
            ultraGridColumn24.Header.VisiblePosition = 18;
            ultraGridColumn25.Header.VisiblePosition = 19;
            ultraGridColumn26.Header.VisiblePosition = 20;
            ultraGridColumn27.Header.VisiblePosition = 21;
            ultraGridColumn28.Header.VisiblePosition = 22;
            ultraGridColumn29.Header.VisiblePosition = 23;
            ultraGridColumn30.Header.VisiblePosition = 24;
            ultraGridColumn31.Header.VisiblePosition = 25;
            ultraGridColumn32.Header.VisiblePosition = 26;
            ultraGridColumn33.Header.VisiblePosition = 27;
            ultraGridColumn34.Header.VisiblePosition = 28;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            this.fam_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.fam_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.fam_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.fam_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.fam_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.fam_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.fam_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            this.fam_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.fam_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fam_ultraGrid.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.fam_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.fam_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.fam_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.fam_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.fam_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fam_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.fam_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.fam_ultraGrid.Location = new System.Drawing.Point(6, 35);
            this.fam_ultraGrid.Name = "fam_ultraGrid";
            this.fam_ultraGrid.Size = new System.Drawing.Size(413, 337);
            this.fam_ultraGrid.TabIndex = 49;
            // 
            // liaisonfamilleBindingSource
            // 
            this.liaisonfamilleBindingSource.DataMember = "liaison_famille";
            this.liaisonfamilleBindingSource.DataSource = this.dataSet_categorie_melverio;
            // 
            // art_ultraGroupBox1
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.art_ultraGroupBox1.ContentAreaAppearance = appearance12;
            this.art_ultraGroupBox1.Controls.Add(this.art_textBox1);
            this.art_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.art_ultraGroupBox1.Controls.Add(this.art_ultraGrid1);
            this.art_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.art_ultraGroupBox1.Enabled = false;
            this.art_ultraGroupBox1.Location = new System.Drawing.Point(425, 82);
            this.art_ultraGroupBox1.Name = "art_ultraGroupBox1";
            this.art_ultraGroupBox1.Size = new System.Drawing.Size(559, 380);
            this.art_ultraGroupBox1.TabIndex = 64;
            // 
            // art_textBox1
            // 
            this.art_textBox1.Location = new System.Drawing.Point(143, 3);
            this.art_textBox1.Name = "art_textBox1";
            this.art_textBox1.Size = new System.Drawing.Size(241, 26);
            this.art_textBox1.TabIndex = 52;
            this.art_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Art_textBox1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 6);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Ajouter un article :";
            // 
            // art_ultraGrid1
            // 
            this.art_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.art_ultraGrid1.DataSource = this.lisaisonarticleBindingSource;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            appearance14.BorderColor3DBase = System.Drawing.Color.White;
            this.art_ultraGrid1.DisplayLayout.Appearance = appearance14;
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.Width = 42;
            ultraGridColumn42.Header.Caption = "Id";
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridColumn42.Width = 64;
            ultraGridColumn43.Header.Caption = "Libellé";
            ultraGridColumn43.Header.VisiblePosition = 2;
            ultraGridColumn43.Width = 307;
            ultraGridColumn44.Header.Caption = "capa";
            ultraGridColumn44.Header.VisiblePosition = 3;
            ultraGridColumn44.Width = 59;
            ultraGridColumn45.Header.Caption = "unite";
            ultraGridColumn45.Header.VisiblePosition = 4;
            ultraGridColumn45.Width = 52;
            ultraGridColumn46.Header.VisiblePosition = 5;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridColumn49.Header.VisiblePosition = 2;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49});
            this.art_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.art_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.art_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.art_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.art_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance15;
            this.art_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Left";
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.art_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.art_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.art_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.art_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.art_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.art_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.art_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.art_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.art_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.art_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.art_ultraGrid1.Location = new System.Drawing.Point(6, 35);
            this.art_ultraGrid1.Name = "art_ultraGrid1";
            this.art_ultraGrid1.Size = new System.Drawing.Size(547, 337);
            this.art_ultraGrid1.TabIndex = 49;
            // 
            // lisaisonarticleBindingSource
            // 
            this.lisaisonarticleBindingSource.DataMember = "lisaison_article";
            this.lisaisonarticleBindingSource.DataSource = this.dataSet_categorie_melverio;
            // 
            // categorie_melverioTableAdapter
            // 
            this.categorie_melverioTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // liaison_familleTableAdapter
            // 
            this.liaison_familleTableAdapter.ClearBeforeFill = true;
            // 
            // lisaison_articleTableAdapter
            // 
            this.lisaison_articleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_attrib_fam_cat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.art_ultraGroupBox1);
            this.Controls.Add(this.fam_ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_attrib_fam_cat";
            this.Text = "ATTRIBUTION DES CATEGORIES";
            this.Load += new System.EventHandler(this.Form_attrib_fam_cat_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_attrib_fam_cat_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.categorietamoilBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_categorie_melverio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraGroupBox2)).EndInit();
            this.fam_ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liaisonfamilleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGroupBox1)).EndInit();
            this.art_ultraGroupBox1.ResumeLayout(false);
            this.art_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lisaisonarticleBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox cat_comboBox1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox fam_ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid fam_ultraGrid;
        public Infragistics.Win.Misc.UltraGroupBox art_ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid art_ultraGrid1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox fam_comboBox1;
        private System.Windows.Forms.Button ok_fam_button1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.TextBox art_textBox1;
        private BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverio dataSet_categorie_melverio;
        private System.Windows.Forms.BindingSource categorietamoilBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter categorie_melverioTableAdapter;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.familleTableAdapter familleTableAdapter;
        private System.Windows.Forms.BindingSource liaisonfamilleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.liaison_familleTableAdapter liaison_familleTableAdapter;
        private System.Windows.Forms.BindingSource lisaisonarticleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.lisaison_articleTableAdapter lisaison_articleTableAdapter;
    }
}
