namespace BraleZo.GestionCommerciale.stocks.inventaire.vetement
{
    partial class Form_liste_inventaire_zone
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_inventaire_zone));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inventaire_zone_vetement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("izv_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("izv_inventaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("izv_date_deb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("izv_date_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("izv_compteur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("izv_zone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("izv_agent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("izv_valid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_art_inv_zone_ref_inv_zone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_inv_zone_ref_inv_zone");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_art_inv_zone_ref_inv_zone", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_invd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_inv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_coul");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_inv_zone_vet_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_inv_zone_vet_ref_art", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_invd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_inv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_inv_zone_ref_inv_zone", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_invd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_inv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.inv_non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ajoute_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cumul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.refresh_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.inv_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.num_inv_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.creer_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.lib_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.stk_comboBox1 = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modif_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.inventairezonevetementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.inventaire_zone_vetementTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.inventaire_zone_vetementTableAdapter();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inv_ultraGroupBox4)).BeginInit();
            this.inv_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventairezonevetementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inv_non_valid_toolStripDropDownButton1,
            this.nvo_toolStripButton,
            this.ajoute_toolStripButton1,
            this.toolStripSeparator1,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1,
            this.cumul_toolStripButton1,
            this.refresh_toolStripButton1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // inv_non_valid_toolStripDropDownButton1
            // 
            this.inv_non_valid_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.inv_non_valid_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("inv_non_valid_toolStripDropDownButton1.Image")));
            this.inv_non_valid_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.inv_non_valid_toolStripDropDownButton1.Name = "inv_non_valid_toolStripDropDownButton1";
            this.inv_non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(171, 22);
            this.inv_non_valid_toolStripDropDownButton1.Text = "Inventaires non validés";
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(200, 22);
            this.nvo_toolStripButton.Text = "Nouvel Inventaire (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // ajoute_toolStripButton1
            // 
            this.ajoute_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ajoute_toolStripButton1.Image")));
            this.ajoute_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ajoute_toolStripButton1.Name = "ajoute_toolStripButton1";
            this.ajoute_toolStripButton1.Size = new System.Drawing.Size(225, 22);
            this.ajoute_toolStripButton1.Text = "Ajouter un inventaire par zone";
            this.ajoute_toolStripButton1.Visible = false;
            this.ajoute_toolStripButton1.Click += new System.EventHandler(this.ajoute_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Visible = false;
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Visible = false;
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Visible = false;
            // 
            // cumul_toolStripButton1
            // 
            this.cumul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cumul_toolStripButton1.Image")));
            this.cumul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cumul_toolStripButton1.Name = "cumul_toolStripButton1";
            this.cumul_toolStripButton1.Size = new System.Drawing.Size(150, 22);
            this.cumul_toolStripButton1.Text = "Cumuler les feuilles";
            this.cumul_toolStripButton1.Visible = false;
            this.cumul_toolStripButton1.Click += new System.EventHandler(this.cumul_toolStripButton1_Click);
            // 
            // refresh_toolStripButton1
            // 
            this.refresh_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("refresh_toolStripButton1.Image")));
            this.refresh_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refresh_toolStripButton1.Name = "refresh_toolStripButton1";
            this.refresh_toolStripButton1.Size = new System.Drawing.Size(94, 22);
            this.refresh_toolStripButton1.Text = "Recharger";
            this.refresh_toolStripButton1.Visible = false;
            this.refresh_toolStripButton1.Click += new System.EventHandler(this.refresh_toolStripButton1_Click);
            // 
            // inv_ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.inv_ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.inv_ultraGroupBox4.Controls.Add(this.num_inv_ultraLabel5);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.inv_ultraGroupBox4.Controls.Add(this.creer_ultraButton1);
            this.inv_ultraGroupBox4.Controls.Add(this.lib_ultraTextEditor1);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.inv_ultraGroupBox4.Controls.Add(this.date_ultraDateTimeEditor1);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.inv_ultraGroupBox4.Controls.Add(this.stk_comboBox1);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.inv_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.inv_ultraGroupBox4.Enabled = false;
            this.inv_ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.inv_ultraGroupBox4.Name = "inv_ultraGroupBox4";
            this.inv_ultraGroupBox4.Size = new System.Drawing.Size(984, 93);
            this.inv_ultraGroupBox4.TabIndex = 53;
            // 
            // num_inv_ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.num_inv_ultraLabel5.Appearance = appearance2;
            this.num_inv_ultraLabel5.Location = new System.Drawing.Point(546, 13);
            this.num_inv_ultraLabel5.Name = "num_inv_ultraLabel5";
            this.num_inv_ultraLabel5.Size = new System.Drawing.Size(152, 23);
            this.num_inv_ultraLabel5.TabIndex = 62;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(388, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(152, 23);
            this.ultraLabel3.TabIndex = 61;
            this.ultraLabel3.Text = "Numéro inventaire :";
            // 
            // creer_ultraButton1
            // 
            this.creer_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.creer_ultraButton1.Appearance = appearance12;
            this.creer_ultraButton1.Location = new System.Drawing.Point(793, 13);
            this.creer_ultraButton1.Name = "creer_ultraButton1";
            this.creer_ultraButton1.Size = new System.Drawing.Size(116, 29);
            this.creer_ultraButton1.TabIndex = 60;
            this.creer_ultraButton1.Text = "Enregistrer";
            this.creer_ultraButton1.Click += new System.EventHandler(this.creer_ultraButton1_Click);
            // 
            // lib_ultraTextEditor1
            // 
            this.lib_ultraTextEditor1.Location = new System.Drawing.Point(151, 14);
            this.lib_ultraTextEditor1.MaxLength = 15;
            this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            this.lib_ultraTextEditor1.Size = new System.Drawing.Size(201, 28);
            this.lib_ultraTextEditor1.TabIndex = 56;
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 18);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel4.TabIndex = 59;
            this.ultraLabel4.Text = "Libellé inventaire :";
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.DateTime = new System.DateTime(2012, 4, 2, 0, 0, 0, 0);
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(545, 46);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 55;
            this.date_ultraDateTimeEditor1.Value = new System.DateTime(2012, 4, 2, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(397, 51);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(154, 23);
            this.ultraLabel2.TabIndex = 58;
            this.ultraLabel2.Text = "Date de comptage :";
            // 
            // stk_comboBox1
            // 
            this.stk_comboBox1.DataSource = this.stockBindingSource;
            this.stk_comboBox1.DisplayMember = "stk_libelle";
            this.stk_comboBox1.FormattingEnabled = true;
            this.stk_comboBox1.Location = new System.Drawing.Point(72, 48);
            this.stk_comboBox1.Name = "stk_comboBox1";
            this.stk_comboBox1.Size = new System.Drawing.Size(280, 28);
            this.stk_comboBox1.TabIndex = 54;
            this.stk_comboBox1.ValueMember = "stk_id";
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 51);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel1.TabIndex = 57;
            this.ultraLabel1.Text = "Stock :";
            // 
            // ultraGroupBox2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 118);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 444);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid.DataSource = this.inventairezonevetementBindingSource;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            appearance8.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance8;
            ultraGridColumn1.Header.Caption = "N°";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.Caption = "Début";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskInput = "{date} {time}";
            ultraGridColumn3.Width = 140;
            ultraGridColumn4.Header.Caption = "Fin";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaskInput = "{date} {time}";
            ultraGridColumn4.Width = 140;
            ultraGridColumn5.Header.Caption = "Compteur";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "Zone";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 71;
            ultraGridColumn7.Header.Caption = "Saisi par";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 86;
            ultraGridColumn8.Header.Caption = "Valid";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 55;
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
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 428);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            this.ultraGrid.AfterRowActivate += new System.EventHandler(this.ultraGrid_AfterRowActivate);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modif_toolStripMenuItem1,
            this.nvo_toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 56);
            // 
            // modif_toolStripMenuItem1
            // 
            this.modif_toolStripMenuItem1.Name = "modif_toolStripMenuItem1";
            this.modif_toolStripMenuItem1.Size = new System.Drawing.Size(139, 26);
            this.modif_toolStripMenuItem1.Text = "Modifier";
            this.modif_toolStripMenuItem1.Click += new System.EventHandler(this.modif_toolStripMenuItem1_Click);
            // 
            // nvo_toolStripMenuItem2
            // 
            this.nvo_toolStripMenuItem2.Name = "nvo_toolStripMenuItem2";
            this.nvo_toolStripMenuItem2.Size = new System.Drawing.Size(139, 26);
            this.nvo_toolStripMenuItem2.Text = "Ajouter";
            this.nvo_toolStripMenuItem2.Click += new System.EventHandler(this.nvo_toolStripMenuItem2_Click);
            // 
            // inventairezonevetementBindingSource
            // 
            this.inventairezonevetementBindingSource.DataMember = "inventaire_zone_vetement";
            this.inventairezonevetementBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // inventaire_zone_vetementTableAdapter
            // 
            this.inventaire_zone_vetementTableAdapter.ClearBeforeFill = true;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(221, 22);
            this.toolStripButton1.Text = "Liste des articles non inventoriés";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // Form_liste_inventaire_zone
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.inv_ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_liste_inventaire_zone";
            this.Text = "INVENTAIRES PAR ZONE";
            this.Load += new System.EventHandler(this.Form_liste_inventaire_zone_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inv_ultraGroupBox4)).EndInit();
            this.inv_ultraGroupBox4.ResumeLayout(false);
            this.inv_ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inventairezonevetementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox inv_ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource inventairezonevetementBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.inventaire_zone_vetementTableAdapter inventaire_zone_vetementTableAdapter;
        private System.Windows.Forms.ToolStripDropDownButton inv_non_valid_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox stk_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter;
        public Infragistics.Win.Misc.UltraButton creer_ultraButton1;
        private System.Windows.Forms.ToolStripButton ajoute_toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem modif_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nvo_toolStripMenuItem2;
        private Infragistics.Win.Misc.UltraLabel num_inv_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.ToolStripButton cumul_toolStripButton1;
        private System.Windows.Forms.ToolStripButton refresh_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
