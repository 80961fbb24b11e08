namespace BraleZo.GestionCommerciale.stocks
{
    partial class Form_edit_etiquettes_impr
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_etiquettes_impr));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Impression", 0);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ecotaxe", 2);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_puvttc");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.impr_sel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.raz_toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.enr_offset_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.art_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.recherche_textBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.art_comboBox1 = new System.Windows.Forms.ComboBox();
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.offset_panel1 = new System.Windows.Forms.Panel();
            this.haut_textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.offset_g_textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.okbutton1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ecot_haut_textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ecot_gauche_textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ecotaxe_checkBox1 = new System.Windows.Forms.CheckBox();
            this.prix_checkBox1 = new System.Windows.Forms.CheckBox();
            this.art_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.articleTableAdapter();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGroupBox4)).BeginInit();
            this.art_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            this.offset_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.impr_sel_toolStripButton1,
            this.raz_toolStripSeparator2,
            this.raz_toolStripButton1,
            this.toolStripSeparator2,
            this.enr_offset_toolStripButton1,
            this.toolStripSeparator3,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // impr_sel_toolStripButton1
            // 
            this.impr_sel_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.impr_sel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_sel_toolStripButton1.Image")));
            this.impr_sel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_sel_toolStripButton1.Name = "impr_sel_toolStripButton1";
            this.impr_sel_toolStripButton1.Size = new System.Drawing.Size(147, 22);
            this.impr_sel_toolStripButton1.Text = "Imprimer la sélection";
            this.impr_sel_toolStripButton1.Click += new System.EventHandler(this.impr_sel_toolStripButton1_Click);
            // 
            // raz_toolStripSeparator2
            // 
            this.raz_toolStripSeparator2.Name = "raz_toolStripSeparator2";
            this.raz_toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // raz_toolStripButton1
            // 
            this.raz_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.raz_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton1.Image")));
            this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton1.Name = "raz_toolStripButton1";
            this.raz_toolStripButton1.Size = new System.Drawing.Size(263, 22);
            this.raz_toolStripButton1.Text = "Mettre a zéro les qtés pour impression";
            this.raz_toolStripButton1.Click += new System.EventHandler(this.raz_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // enr_offset_toolStripButton1
            // 
            this.enr_offset_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.enr_offset_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_offset_toolStripButton1.Image")));
            this.enr_offset_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_offset_toolStripButton1.Name = "enr_offset_toolStripButton1";
            this.enr_offset_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.enr_offset_toolStripButton1.Text = "Enregistrer décalage";
            this.enr_offset_toolStripButton1.Click += new System.EventHandler(this.enr_offset_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(103, 22);
            this.toolStripButton1.Text = "Impression=1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // art_ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.art_ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.art_ultraGroupBox4.Controls.Add(this.recherche_textBox2);
            this.art_ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.art_ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.art_ultraGroupBox4.Controls.Add(this.art_comboBox1);
            this.art_ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.art_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.art_ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.art_ultraGroupBox4.Name = "art_ultraGroupBox4";
            this.art_ultraGroupBox4.Size = new System.Drawing.Size(984, 85);
            this.art_ultraGroupBox4.TabIndex = 53;
            // 
            // recherche_textBox2
            // 
            this.recherche_textBox2.Location = new System.Drawing.Point(129, 49);
            this.recherche_textBox2.Name = "recherche_textBox2";
            this.recherche_textBox2.Size = new System.Drawing.Size(234, 26);
            this.recherche_textBox2.TabIndex = 53;
            this.recherche_textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Recherche_textBox2_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 52);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.TabIndex = 52;
            this.ultraLabel2.Text = "Rechercher :";
            // 
            // valid_ultraButton1
            // 
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(739, 13);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 51;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // art_comboBox1
            // 
            this.art_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.art_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.art_comboBox1.DataSource = this.articleBindingSource;
            this.art_comboBox1.DisplayMember = "art_libelle";
            this.art_comboBox1.FormattingEnabled = true;
            this.art_comboBox1.Location = new System.Drawing.Point(129, 15);
            this.art_comboBox1.Name = "art_comboBox1";
            this.art_comboBox1.Size = new System.Drawing.Size(571, 28);
            this.art_comboBox1.TabIndex = 50;
            this.art_comboBox1.ValueMember = "art_id";
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";
            this.articleBindingSource.DataSource = this.dataSet_stock;
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.EnforceConstraints = false;
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(56, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Article :";
            // 
            // offset_panel1
            // 
            this.offset_panel1.BackColor = System.Drawing.Color.Transparent;
            this.offset_panel1.Controls.Add(this.haut_textBox1);
            this.offset_panel1.Controls.Add(this.label2);
            this.offset_panel1.Controls.Add(this.offset_g_textBox1);
            this.offset_panel1.Controls.Add(this.label1);
            this.offset_panel1.Location = new System.Drawing.Point(12, 47);
            this.offset_panel1.Name = "offset_panel1";
            this.offset_panel1.Size = new System.Drawing.Size(228, 64);
            this.offset_panel1.TabIndex = 52;
            // 
            // haut_textBox1
            // 
            this.haut_textBox1.Location = new System.Drawing.Point(151, 34);
            this.haut_textBox1.MaxLength = 4;
            this.haut_textBox1.Name = "haut_textBox1";
            this.haut_textBox1.Size = new System.Drawing.Size(66, 26);
            this.haut_textBox1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Decalage haut :";
            // 
            // offset_g_textBox1
            // 
            this.offset_g_textBox1.Location = new System.Drawing.Point(151, 3);
            this.offset_g_textBox1.MaxLength = 4;
            this.offset_g_textBox1.Name = "offset_g_textBox1";
            this.offset_g_textBox1.Size = new System.Drawing.Size(66, 26);
            this.offset_g_textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Decalage gauche :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.okbutton1);
            this.ultraGroupBox2.Controls.Add(this.panel1);
            this.ultraGroupBox2.Controls.Add(this.ecotaxe_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.offset_panel1);
            this.ultraGroupBox2.Controls.Add(this.prix_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.art_ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Controls.Add(this.textBox1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 110);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 552);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // okbutton1
            // 
            this.okbutton1.Location = new System.Drawing.Point(832, 48);
            this.okbutton1.Name = "okbutton1";
            this.okbutton1.Size = new System.Drawing.Size(140, 30);
            this.okbutton1.TabIndex = 53;
            this.okbutton1.Text = "OK";
            this.okbutton1.UseVisualStyleBackColor = true;
            this.okbutton1.Visible = false;
            this.okbutton1.Click += new System.EventHandler(this.Okbutton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ecot_haut_textBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ecot_gauche_textBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(429, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 64);
            this.panel1.TabIndex = 55;
            // 
            // ecot_haut_textBox1
            // 
            this.ecot_haut_textBox1.Location = new System.Drawing.Point(151, 34);
            this.ecot_haut_textBox1.MaxLength = 4;
            this.ecot_haut_textBox1.Name = "ecot_haut_textBox1";
            this.ecot_haut_textBox1.Size = new System.Drawing.Size(66, 26);
            this.ecot_haut_textBox1.TabIndex = 3;
            this.ecot_haut_textBox1.Text = "190";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Ecotaxe haut :";
            // 
            // ecot_gauche_textBox2
            // 
            this.ecot_gauche_textBox2.Location = new System.Drawing.Point(151, 3);
            this.ecot_gauche_textBox2.MaxLength = 4;
            this.ecot_gauche_textBox2.Name = "ecot_gauche_textBox2";
            this.ecot_gauche_textBox2.Size = new System.Drawing.Size(66, 26);
            this.ecot_gauche_textBox2.TabIndex = 1;
            this.ecot_gauche_textBox2.Text = "470";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Ecotaxe gauche :";
            // 
            // ecotaxe_checkBox1
            // 
            this.ecotaxe_checkBox1.AutoSize = true;
            this.ecotaxe_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.ecotaxe_checkBox1.Checked = true;
            this.ecotaxe_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ecotaxe_checkBox1.Location = new System.Drawing.Point(268, 83);
            this.ecotaxe_checkBox1.Name = "ecotaxe_checkBox1";
            this.ecotaxe_checkBox1.Size = new System.Drawing.Size(145, 24);
            this.ecotaxe_checkBox1.TabIndex = 54;
            this.ecotaxe_checkBox1.Text = "Afficher Ecotaxe";
            this.ecotaxe_checkBox1.UseVisualStyleBackColor = false;
            this.ecotaxe_checkBox1.CheckedChanged += new System.EventHandler(this.ecotaxe_checkBox1_CheckedChanged);
            // 
            // prix_checkBox1
            // 
            this.prix_checkBox1.AutoSize = true;
            this.prix_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.prix_checkBox1.Checked = true;
            this.prix_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.prix_checkBox1.Location = new System.Drawing.Point(268, 53);
            this.prix_checkBox1.Name = "prix_checkBox1";
            this.prix_checkBox1.Size = new System.Drawing.Size(131, 24);
            this.prix_checkBox1.TabIndex = 53;
            this.prix_checkBox1.Text = "Afficher le prix ";
            this.prix_checkBox1.UseVisualStyleBackColor = false;
            // 
            // art_ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Navy;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextVAlignAsString = "Middle";
            this.art_ultraLabel1.Appearance = appearance4;
            this.art_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.art_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.art_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.art_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.art_ultraLabel1.Location = new System.Drawing.Point(3, 0);
            this.art_ultraLabel1.Name = "art_ultraLabel1";
            this.art_ultraLabel1.Size = new System.Drawing.Size(978, 44);
            this.art_ultraLabel1.TabIndex = 50;
            this.art_ultraLabel1.Text = "Article";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.BorderColor = System.Drawing.Color.White;
            appearance17.BorderColor2 = System.Drawing.Color.White;
            appearance17.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance17;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 68;
            ultraGridColumn2.Header.Caption = "LIBELLE";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 364;
            ultraGridColumn3.Header.Caption = "PUVTTC";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 80;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance18;
            ultraGridColumn4.DataType = typeof(int);
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn5.Header.Caption = "Référence";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 80;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance27.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance27;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance30;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 113);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 431);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            this.ultraDataSource1.Band.Key = "article";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(673, 84);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(299, 337);
            this.textBox1.TabIndex = 52;
            this.textBox1.Visible = false;
            // 
            // articleTableAdapter
            // 
            this.articleTableAdapter.ClearBeforeFill = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_edit_etiquettes_impr
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.art_ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_edit_etiquettes_impr";
            this.Text = "EDTION D\'ETIQUETTES";
            this.Load += new System.EventHandler(this.Form_edit_etiquettes_vetements_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_etiquettes_vetements_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGroupBox4)).EndInit();
            this.art_ultraGroupBox4.ResumeLayout(false);
            this.art_ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            this.offset_panel1.ResumeLayout(false);
            this.offset_panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox art_ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.ComboBox art_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private System.Windows.Forms.BindingSource articleBindingSource;
        private GestionCommerciale.datasets.DataSet_stockTableAdapters.articleTableAdapter articleTableAdapter;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel art_ultraLabel1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton impr_sel_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator raz_toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton1;
        private System.Windows.Forms.Panel offset_panel1;
        private System.Windows.Forms.TextBox offset_g_textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox prix_checkBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton enr_offset_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.TextBox haut_textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ecotaxe_checkBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox ecot_haut_textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ecot_gauche_textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button okbutton1;
        private System.Windows.Forms.TextBox recherche_textBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
