namespace BraleZo.GestionCommerciale.depot
{
    partial class Form_valid_livraison_retrait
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_valid_livraison_retrait));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_stock_fac", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_qte");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_livre");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_traite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_code_liv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vsf_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mag", 0);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("depot", 1);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liv", 2);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmont", 3);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmag", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LivD", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("commentaire", 6);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.retrait_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.liv_toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.liv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.liv_mag_tool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.liv_mag = new System.Windows.Forms.ToolStripButton();
            this.expotoolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fac_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cli_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.immat_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.resp_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.reste_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.liv_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ventestockfacBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.vente_stock_facTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vente_stock_facTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.immat_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resp_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventestockfacBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.retrait_toolStripButton1,
            this.liv_toolStripSeparator2,
            this.liv_toolStripButton1,
            this.toolStripSeparator2,
            this.liv_mag_tool,
            this.toolStripSeparator4,
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.liv_mag,
            this.expotoolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(176, 23);
            this.impr_toolStripButton1.Text = "Imprimer reçu (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // retrait_toolStripButton1
            // 
            this.retrait_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.retrait_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("retrait_toolStripButton1.Image")));
            this.retrait_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.retrait_toolStripButton1.Name = "retrait_toolStripButton1";
            this.retrait_toolStripButton1.Size = new System.Drawing.Size(172, 23);
            this.retrait_toolStripButton1.Text = "Retraits dépot (ctrl+R)";
            this.retrait_toolStripButton1.Click += new System.EventHandler(this.Retrait_toolStripButton1_Click);
            // 
            // liv_toolStripSeparator2
            // 
            this.liv_toolStripSeparator2.Name = "liv_toolStripSeparator2";
            this.liv_toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // liv_toolStripButton1
            // 
            this.liv_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liv_toolStripButton1.Image")));
            this.liv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liv_toolStripButton1.Name = "liv_toolStripButton1";
            this.liv_toolStripButton1.Size = new System.Drawing.Size(142, 23);
            this.liv_toolStripButton1.Text = "Livraisons (ctrl+L)";
            this.liv_toolStripButton1.Click += new System.EventHandler(this.Liv_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // liv_mag_tool
            // 
            this.liv_mag_tool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liv_mag_tool.Image = ((System.Drawing.Image)(resources.GetObject("liv_mag_tool.Image")));
            this.liv_mag_tool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liv_mag_tool.Name = "liv_mag_tool";
            this.liv_mag_tool.Size = new System.Drawing.Size(95, 23);
            this.liv_mag_tool.Text = "Liv.Magasin";
            this.liv_mag_tool.Click += new System.EventHandler(this.Liv_mag_tool_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(167, 23);
            this.toolStripButton1.Text = "Factures déja validées";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // liv_mag
            // 
            this.liv_mag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liv_mag.Image = ((System.Drawing.Image)(resources.GetObject("liv_mag.Image")));
            this.liv_mag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liv_mag.Name = "liv_mag";
            this.liv_mag.Size = new System.Drawing.Size(154, 23);
            this.liv_mag.Text = "Edition Liv. Magasin";
            this.liv_mag.Click += new System.EventHandler(this.Liv_mag_Click);
            // 
            // expotoolStripButton2
            // 
            this.expotoolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.expotoolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("expotoolStripButton2.Image")));
            this.expotoolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.expotoolStripButton2.Name = "expotoolStripButton2";
            this.expotoolStripButton2.Size = new System.Drawing.Size(83, 23);
            this.expotoolStripButton2.Text = "Livr.EXPO";
            this.expotoolStripButton2.Click += new System.EventHandler(this.ExpotoolStripButton2_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.fac_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.cli_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 26);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(992, 83);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // fac_ultraMaskedEdit1
            // 
            this.fac_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.fac_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
            this.fac_ultraMaskedEdit1.Location = new System.Drawing.Point(366, 46);
            this.fac_ultraMaskedEdit1.Name = "fac_ultraMaskedEdit1";
            this.fac_ultraMaskedEdit1.Size = new System.Drawing.Size(228, 29);
            this.fac_ultraMaskedEdit1.TabIndex = 52;
            this.fac_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fac_ultraMaskedEdit1_KeyDown);
            // 
            // cli_ultraTextEditor1
            // 
            this.cli_ultraTextEditor1.Location = new System.Drawing.Point(366, 8);
            this.cli_ultraTextEditor1.Name = "cli_ultraTextEditor1";
            this.cli_ultraTextEditor1.Size = new System.Drawing.Size(228, 31);
            this.cli_ultraTextEditor1.TabIndex = 51;
            this.cli_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cli_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(216, 50);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "N° FACTURE :";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(348, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "RECHERCHE PAR                 CLIENT :";
            // 
            // ultraGroupBox3
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 609);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(992, 57);
            this.ultraGroupBox3.TabIndex = 52;
            // 
            // annul_ultraButton2
            // 
            appearance5.Image = resources.GetObject("appearance12.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance5;
            this.annul_ultraButton2.Location = new System.Drawing.Point(98, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = resources.GetObject("appearance10.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance6;
            this.valid_ultraButton1.Location = new System.Drawing.Point(778, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.immat_ultraTextEditor2);
            this.ultraGroupBox2.Controls.Add(this.resp_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.reste_ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.liv_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.titre_ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 109);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(992, 500);
            this.ultraGroupBox2.TabIndex = 53;
            // 
            // immat_ultraTextEditor2
            // 
            this.immat_ultraTextEditor2.Location = new System.Drawing.Point(185, 97);
            this.immat_ultraTextEditor2.Name = "immat_ultraTextEditor2";
            this.immat_ultraTextEditor2.Size = new System.Drawing.Size(228, 31);
            this.immat_ultraTextEditor2.TabIndex = 56;
            // 
            // resp_ultraTextEditor1
            // 
            this.resp_ultraTextEditor1.Location = new System.Drawing.Point(185, 64);
            this.resp_ultraTextEditor1.Name = "resp_ultraTextEditor1";
            this.resp_ultraTextEditor1.Size = new System.Drawing.Size(228, 31);
            this.resp_ultraTextEditor1.TabIndex = 55;
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 101);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(167, 21);
            this.ultraLabel4.TabIndex = 54;
            this.ultraLabel4.Text = "VEHICULE :";
            // 
            // ultraLabel3
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 68);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(167, 23);
            this.ultraLabel3.TabIndex = 53;
            this.ultraLabel3.Text = "CONTROLEUR :";
            // 
            // reste_ultraLabel3
            // 
            appearance13.BackColor = System.Drawing.Color.Black;
            appearance13.BackColor2 = System.Drawing.Color.Red;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance13.FontData.SizeInPoints = 20F;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextVAlignAsString = "Middle";
            this.reste_ultraLabel3.Appearance = appearance13;
            this.reste_ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.reste_ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.reste_ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.reste_ultraLabel3.Location = new System.Drawing.Point(432, 55);
            this.reste_ultraLabel3.Name = "reste_ultraLabel3";
            this.reste_ultraLabel3.Size = new System.Drawing.Size(388, 47);
            this.reste_ultraLabel3.TabIndex = 52;
            this.reste_ultraLabel3.Text = "Reste à payer :";
            this.reste_ultraLabel3.Visible = false;
            // 
            // liv_ultraButton1
            // 
            this.liv_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = resources.GetObject("appearance11.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.liv_ultraButton1.Appearance = appearance14;
            this.liv_ultraButton1.Location = new System.Drawing.Point(763, 113);
            this.liv_ultraButton1.Name = "liv_ultraButton1";
            this.liv_ultraButton1.Size = new System.Drawing.Size(217, 28);
            this.liv_ultraButton1.TabIndex = 50;
            this.liv_ultraButton1.Text = "Tout Livrer (ctrl+T)";
            this.liv_ultraButton1.Click += new System.EventHandler(this.Liv_ultraButton1_Click);
            // 
            // titre_ultraLabel1
            // 
            appearance15.BackColor = System.Drawing.Color.Black;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance15;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.titre_ultraLabel1.Location = new System.Drawing.Point(2, 2);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(818, 47);
            this.titre_ultraLabel1.TabIndex = 51;
            this.titre_ultraLabel1.Text = "Selectionner client ou  n° Facture";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ventestockfacBindingSource;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor2 = System.Drawing.Color.White;
            appearance16.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance16;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance17;
            ultraGridColumn4.Header.Caption = "Qté";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 62;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.BackColor2 = System.Drawing.Color.White;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance18.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance18;
            ultraGridColumn5.Header.Caption = "Livré ?";
            ultraGridColumn5.Header.VisiblePosition = 16;
            ultraGridColumn5.Width = 73;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "ARTICLE";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 382;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            ultraGridColumn12.CellAppearance = appearance19;
            ultraGridColumn12.DataType = typeof(bool);
            ultraGridColumn12.DefaultCellValue = false;
            ultraGridColumn12.Header.Caption = "Magasin";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Width = 90;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.BackColor2 = System.Drawing.Color.White;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            ultraGridColumn13.CellAppearance = appearance20;
            ultraGridColumn13.DataType = typeof(bool);
            ultraGridColumn13.DefaultCellValue = false;
            ultraGridColumn13.Header.Caption = "Retrait";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Width = 73;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.BackColor2 = System.Drawing.Color.White;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            ultraGridColumn14.CellAppearance = appearance21;
            ultraGridColumn14.DataType = typeof(bool);
            ultraGridColumn14.DefaultCellValue = false;
            ultraGridColumn14.Header.Caption = "Livraison";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Width = 80;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.BackColor2 = System.Drawing.Color.White;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            ultraGridColumn15.CellAppearance = appearance22;
            ultraGridColumn15.DataType = typeof(bool);
            ultraGridColumn15.DefaultCellValue = false;
            ultraGridColumn15.Header.Caption = "Liv.+Mont.";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Width = 100;
            ultraGridColumn16.DataType = typeof(bool);
            ultraGridColumn16.Header.Caption = "Liv.Mag";
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.Width = 80;
            ultraGridColumn17.DataType = typeof(bool);
            ultraGridColumn17.Header.Caption = "L+D";
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Width = 50;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.MaxLength = 50;
            ultraGridColumn18.Width = 602;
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
            ultraGridColumn18});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance27.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 147);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(980, 345);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UltraGrid_InitializeRow);
            this.ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.UltraGrid_ClickCell);
            // 
            // ventestockfacBindingSource
            // 
            this.ventestockfacBindingSource.DataMember = "vente_stock_fac";
            this.ventestockfacBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.EnforceConstraints = false;
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vente_stock_facTableAdapter
            // 
            this.vente_stock_facTableAdapter.ClearBeforeFill = true;
            // 
            // Form_valid_livraison_retrait
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.Name = "Form_valid_livraison_retrait";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALIDATION LIVRAISON RETRAIT";
            this.Load += new System.EventHandler(this.Form_valid_livraison_retrait_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_valid_livraison_retrait_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.immat_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resp_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventestockfacBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fac_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cli_ultraTextEditor1;
        private BraleZo.GestionCommerciale.datasets.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource ventestockfacBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vente_stock_facTableAdapter vente_stock_facTableAdapter;
        public Infragistics.Win.Misc.UltraButton liv_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton retrait_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator liv_toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton liv_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel reste_ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor immat_ultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor resp_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton liv_mag;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton liv_mag_tool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton expotoolStripButton2;
    }
}
