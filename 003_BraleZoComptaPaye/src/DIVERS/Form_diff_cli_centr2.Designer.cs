namespace BraleZo.ComptaPaye.DIVERS
{
    partial class Form_diff_cli_centr2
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("compare_cred_gene_cli_caisse", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_gene");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_cli");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_vente");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Différence", 0);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("compare_fac_deb_cli", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_cli");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_fac");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Différence", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("compare_gene_vente_debit", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_gene");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_vente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Différence", 0);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("compare_gene_auxi_mois", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("annee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_deb_gene");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_cred_gene");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_cred_cli");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montant_deb_cli");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("difD", 0);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diffC", 1);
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
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_montant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_cli");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_date_ecr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_deb_cred");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ec_journal");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("autres mois", 0);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tva");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fac");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("date caisse");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("date fac");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_diff_cli_centr2));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.comparecredgeneclicaisseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new DataSet1();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.corr_ecr_cli_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.comparefacdebcliBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGrid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.comparegeneventedebitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGrid4 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.comparegeneauximoisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.diff_fac_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.diff_ecr_non_ve_ultraGrid5 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraExpandableGroupBox5 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.carrDateFacEcrClienttoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.vente_date_fac_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.compare_cred_gene_cli_caisseTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.compare_cred_gene_cli_caisseTableAdapter();
            this.compare_fac_deb_cliTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.compare_fac_deb_cliTableAdapter();
            this.compare_gene_vente_debitTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.compare_gene_vente_debitTableAdapter();
            this.compare_gene_auxi_moisTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.compare_gene_auxi_moisTableAdapter();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cred_auxi_gen_j_j_ultraExpandableGroupBox1)).BeginInit();
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparecredgeneclicaisseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparefacdebcliBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparegeneventedebitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparegeneauximoisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diff_ecr_non_ve_ultraGrid5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox5)).BeginInit();
            this.ultraExpandableGroupBox5.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_date_fac_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(892, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cred_auxi_gen_j_j_ultraExpandableGroupBox1
            // 
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.ContentAreaAppearance = appearance1;
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.Expanded = false;
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(868, 613);
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.Location = new System.Drawing.Point(12, 170);
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.Name = "cred_auxi_gen_j_j_ultraExpandableGroupBox1";
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.Size = new System.Drawing.Size(868, 25);
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.TabIndex = 1;
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.Text = "Compare CRED GENE/AUXI/VENTES Jour par Jour";
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.Cred_auxi_gen_j_j_ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGrid1);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(862, 587);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.DataSource = this.comparecredgeneclicaisseBindingSource;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.Caption = "Date";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "Poste";
            ultraGridColumn2.Header.VisiblePosition = 1;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.Header.Caption = "Compta";
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance4;
            ultraGridColumn4.Header.Caption = "Clients";
            ultraGridColumn4.Header.VisiblePosition = 3;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.Caption = "Ventes";
            ultraGridColumn5.Header.VisiblePosition = 5;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.DataType = typeof(decimal);
            ultraGridColumn6.Format = "0.00";
            ultraGridColumn6.Formula = "[montant_gene] - [montant_cli]";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new System.Drawing.Point(3, 17);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(856, 567);
            this.ultraGrid1.TabIndex = 0;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // comparecredgeneclicaisseBindingSource
            // 
            this.comparecredgeneclicaisseBindingSource.DataMember = "compare_cred_gene_cli_caisse";
            this.comparecredgeneclicaisseBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox1.ContentAreaAppearance = appearance12;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(868, 477);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(12, 241);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(868, 21);
            this.ultraExpandableGroupBox1.TabIndex = 2;
            this.ultraExpandableGroupBox1.Text = "Compare AUXI/FAC ";
            this.ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.Cred_auxi_gen_j_j_ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.toolStrip2);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraGrid2);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(862, 451);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.corr_ecr_cli_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(862, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // corr_ecr_cli_toolStripButton1
            // 
            this.corr_ecr_cli_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.corr_ecr_cli_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("corr_ecr_cli_toolStripButton1.Image")));
            this.corr_ecr_cli_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.corr_ecr_cli_toolStripButton1.Name = "corr_ecr_cli_toolStripButton1";
            this.corr_ecr_cli_toolStripButton1.Size = new System.Drawing.Size(321, 22);
            this.corr_ecr_cli_toolStripButton1.Text = "Corriger les comptes clients d'après les factures";
            this.corr_ecr_cli_toolStripButton1.Click += new System.EventHandler(this.Corr_ecr_cli_toolStripButton1_Click);
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid2.CalcManager = this.ultraCalcManager1;
            this.ultraGrid2.DataSource = this.comparefacdebcliBindingSource;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid2.DisplayLayout.Appearance = appearance13;
            ultraGridColumn7.Header.VisiblePosition = 0;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance14;
            ultraGridColumn8.Header.Caption = "Mt. Client";
            ultraGridColumn8.Header.VisiblePosition = 1;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance15;
            ultraGridColumn9.Header.Caption = "Mt. Fac";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn10.Header.Caption = "Client";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn11.Header.Caption = "Facture";
            ultraGridColumn11.Header.VisiblePosition = 4;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance16;
            ultraGridColumn12.DataType = typeof(decimal);
            ultraGridColumn12.Format = "0.00";
            ultraGridColumn12.Formula = "[montant_cli] -  [montant_fac]";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid2.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.ultraGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid2.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance21.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid2.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid2.Location = new System.Drawing.Point(3, 42);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(856, 406);
            this.ultraGrid2.TabIndex = 0;
            // 
            // comparefacdebcliBindingSource
            // 
            this.comparefacdebcliBindingSource.DataMember = "compare_fac_deb_cli";
            this.comparefacdebcliBindingSource.DataSource = this.dataSet1;
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BorderColor = System.Drawing.Color.White;
            appearance22.BorderColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox2.ContentAreaAppearance = appearance22;
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox2.Expanded = false;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(868, 513);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(12, 211);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(868, 25);
            this.ultraExpandableGroupBox2.TabIndex = 3;
            this.ultraExpandableGroupBox2.Text = "Compare Vente / Géné Jour par Jour";
            this.ultraExpandableGroupBox2.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.Cred_auxi_gen_j_j_ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraGrid3);
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(862, 236);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel3.Visible = false;
            // 
            // ultraGrid3
            // 
            this.ultraGrid3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid3.CalcManager = this.ultraCalcManager1;
            this.ultraGrid3.DataSource = this.comparegeneventedebitBindingSource;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid3.DisplayLayout.Appearance = appearance23;
            ultraGridColumn13.Header.Caption = "Date";
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn14.Header.Caption = "Réf";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn15.Header.Caption = "COMPTA";
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn16.Header.Caption = "VENTES";
            ultraGridColumn16.Header.VisiblePosition = 3;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance24;
            ultraGridColumn17.DataType = typeof(decimal);
            ultraGridColumn17.Format = "0.00";
            ultraGridColumn17.Formula = "[montant_gene] -  [montant_vente]";
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.ultraGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid3.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid3.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid3.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.ultraGrid3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid3.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Left";
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid3.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ultraGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance27.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid3.DisplayLayout.Override.RowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid3.DisplayLayout.Override.RowSelectorAppearance = appearance28;
            this.ultraGrid3.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid3.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance29.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ultraGrid3.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid3.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid3.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid3.Location = new System.Drawing.Point(3, 42);
            this.ultraGrid3.Name = "ultraGrid3";
            this.ultraGrid3.Size = new System.Drawing.Size(856, 191);
            this.ultraGrid3.TabIndex = 0;
            // 
            // comparegeneventedebitBindingSource
            // 
            this.comparegeneventedebitBindingSource.DataMember = "compare_gene_vente_debit";
            this.comparegeneventedebitBindingSource.DataSource = this.dataSet1;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.BorderColor = System.Drawing.Color.White;
            appearance30.BorderColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox3.ContentAreaAppearance = appearance30;
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox3.Expanded = false;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(868, 473);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(12, 143);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(868, 21);
            this.ultraExpandableGroupBox3.TabIndex = 4;
            this.ultraExpandableGroupBox3.Text = "Compare  Géné/Clients Mois par Mois";
            this.ultraExpandableGroupBox3.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.Cred_auxi_gen_j_j_ultraExpandableGroupBox1_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.ultraGrid4);
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(862, 447);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel4.Visible = false;
            // 
            // ultraGrid4
            // 
            this.ultraGrid4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid4.CalcManager = this.ultraCalcManager1;
            this.ultraGrid4.DataSource = this.comparegeneauximoisBindingSource;
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid4.DisplayLayout.Appearance = appearance31;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Width = 84;
            ultraGridColumn19.Header.Caption = "Mois";
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.Width = 80;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance32;
            ultraGridColumn20.Header.Caption = "Géné D";
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Width = 110;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance33;
            ultraGridColumn21.Header.Caption = "Géné C";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Width = 110;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance34;
            ultraGridColumn22.Header.Caption = "Clients C";
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Width = 115;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance35;
            ultraGridColumn23.Header.Caption = "Clients D";
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Width = 115;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance36;
            ultraGridColumn24.DataType = typeof(decimal);
            ultraGridColumn24.Format = "0.00";
            ultraGridColumn24.Formula = "[montant_deb_gene] - [montant_deb_cli]";
            ultraGridColumn24.Header.Caption = "Diff D";
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.Width = 100;
            appearance37.TextHAlignAsString = "Right";
            ultraGridColumn25.CellAppearance = appearance37;
            ultraGridColumn25.DataType = typeof(decimal);
            ultraGridColumn25.Format = "0.00";
            ultraGridColumn25.Formula = "[montant_cred_gene] -  [montant_cred_cli]";
            ultraGridColumn25.Header.Caption = "Diff C";
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridColumn25.Width = 100;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ultraGrid4.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid4.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid4.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid4.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid4.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.ultraGrid4.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid4.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.White;
            appearance39.TextHAlignAsString = "Left";
            appearance39.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid4.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.ultraGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance40.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid4.DisplayLayout.Override.RowAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid4.DisplayLayout.Override.RowSelectorAppearance = appearance41;
            this.ultraGrid4.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid4.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance42.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid4.DisplayLayout.Override.SelectedRowAppearance = appearance42;
            this.ultraGrid4.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid4.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid4.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid4.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid4.Location = new System.Drawing.Point(3, 42);
            this.ultraGrid4.Name = "ultraGrid4";
            this.ultraGrid4.Size = new System.Drawing.Size(856, 402);
            this.ultraGrid4.TabIndex = 0;
            // 
            // comparegeneauximoisBindingSource
            // 
            this.comparegeneauximoisBindingSource.DataMember = "compare_gene_auxi_mois";
            this.comparegeneauximoisBindingSource.DataSource = this.dataSet1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance43.BorderColor = System.Drawing.Color.White;
            appearance43.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance43;
            this.ultraGroupBox1.Controls.Add(this.diff_fac_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance44.BorderColor = System.Drawing.Color.White;
            appearance44.BorderColor2 = System.Drawing.Color.White;
            appearance44.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance44;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(892, 86);
            this.ultraGroupBox1.TabIndex = 56;
            this.ultraGroupBox1.Text = "Sélection de la période";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // diff_fac_ultraButton1
            // 
            appearance45.Image = resources.GetObject("appearance18.Image");
            appearance45.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.diff_fac_ultraButton1.Appearance = appearance45;
            this.diff_fac_ultraButton1.Location = new System.Drawing.Point(594, 42);
            this.diff_fac_ultraButton1.Name = "diff_fac_ultraButton1";
            this.diff_fac_ultraButton1.Size = new System.Drawing.Size(149, 29);
            this.diff_fac_ultraButton1.TabIndex = 13;
            this.diff_fac_ultraButton1.Text = "Factures uniqt";
            this.diff_fac_ultraButton1.Click += new System.EventHandler(this.Diff_fac_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(270, 40);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 12;
            // 
            // ultraLabel2
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance46;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(216, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "au :";
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(80, 40);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.deb_ultraDateTimeEditor1.TabIndex = 4;
            // 
            // valid_period_ultraButton1
            // 
            appearance47.Image = resources.GetObject("appearance30.Image");
            appearance47.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_period_ultraButton1.Appearance = appearance47;
            this.valid_period_ultraButton1.Location = new System.Drawing.Point(431, 40);
            this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            this.valid_period_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.valid_period_ultraButton1.TabIndex = 10;
            this.valid_period_ultraButton1.Text = "OK";
            this.valid_period_ultraButton1.Click += new System.EventHandler(this.Valid_period_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance48;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(26, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Du :";
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance49.BorderColor = System.Drawing.Color.White;
            appearance49.BorderColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox4.ContentAreaAppearance = appearance49;
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(868, 386);
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(12, 268);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(868, 386);
            this.ultraExpandableGroupBox4.TabIndex = 57;
            this.ultraExpandableGroupBox4.Text = "Ecritures non \"VE\" differentes";
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.diff_ecr_non_ve_ultraGrid5);
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(3, 23);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(862, 360);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // diff_ecr_non_ve_ultraGrid5
            // 
            this.diff_ecr_non_ve_ultraGrid5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diff_ecr_non_ve_ultraGrid5.CalcManager = this.ultraCalcManager1;
            this.diff_ecr_non_ve_ultraGrid5.DataSource = this.ultraDataSource1;
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.BackColor2 = System.Drawing.Color.Transparent;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance50.BorderColor = System.Drawing.Color.White;
            appearance50.BorderColor2 = System.Drawing.Color.White;
            appearance50.BorderColor3DBase = System.Drawing.Color.White;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Appearance = appearance50;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn32.Header.VisiblePosition = 6;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.InterBandSpacing = 10;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.CardAreaAppearance = appearance51;
            appearance52.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance52.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.ForeColor = System.Drawing.Color.White;
            appearance52.TextHAlignAsString = "Left";
            appearance52.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance53.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.RowAppearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance54.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.RowSelectorAppearance = appearance54;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.RowSelectorWidth = 12;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance55.BackColor = System.Drawing.Color.Orange;
            appearance55.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance55.ForeColor = System.Drawing.Color.Black;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.SelectedRowAppearance = appearance55;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.diff_ecr_non_ve_ultraGrid5.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.diff_ecr_non_ve_ultraGrid5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diff_ecr_non_ve_ultraGrid5.Location = new System.Drawing.Point(3, 7);
            this.diff_ecr_non_ve_ultraGrid5.Name = "diff_ecr_non_ve_ultraGrid5";
            this.diff_ecr_non_ve_ultraGrid5.Size = new System.Drawing.Size(856, 350);
            this.diff_ecr_non_ve_ultraGrid5.TabIndex = 50;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn3.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ultraExpandableGroupBox5
            // 
            this.ultraExpandableGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance56.BorderColor = System.Drawing.Color.White;
            appearance56.BorderColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox5.ContentAreaAppearance = appearance56;
            this.ultraExpandableGroupBox5.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.ultraExpandableGroupBox5.Expanded = false;
            this.ultraExpandableGroupBox5.ExpandedSize = new System.Drawing.Size(868, 367);
            this.ultraExpandableGroupBox5.Location = new System.Drawing.Point(12, 295);
            this.ultraExpandableGroupBox5.Name = "ultraExpandableGroupBox5";
            this.ultraExpandableGroupBox5.Size = new System.Drawing.Size(868, 21);
            this.ultraExpandableGroupBox5.TabIndex = 58;
            this.ultraExpandableGroupBox5.Text = "Ventes avec dates factures différentes";
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.toolStrip3);
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.vente_date_fac_ultraGrid);
            this.ultraExpandableGroupBoxPanel6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.ultraExpandableGroupBoxPanel6.Size = new System.Drawing.Size(862, 341);
            this.ultraExpandableGroupBoxPanel6.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel6.Visible = false;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.carrDateFacEcrClienttoolStripButton1});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(862, 25);
            this.toolStrip3.TabIndex = 51;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // carrDateFacEcrClienttoolStripButton1
            // 
            this.carrDateFacEcrClienttoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.carrDateFacEcrClienttoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("carrDateFacEcrClienttoolStripButton1.Image")));
            this.carrDateFacEcrClienttoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.carrDateFacEcrClienttoolStripButton1.Name = "carrDateFacEcrClienttoolStripButton1";
            this.carrDateFacEcrClienttoolStripButton1.Size = new System.Drawing.Size(479, 22);
            this.carrDateFacEcrClienttoolStripButton1.Text = "Corriger les dates en compta client et factures selon les dates de caisse";
            this.carrDateFacEcrClienttoolStripButton1.Click += new System.EventHandler(this.CarrDateFacEcrClienttoolStripButton1_Click);
            // 
            // vente_date_fac_ultraGrid
            // 
            this.vente_date_fac_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vente_date_fac_ultraGrid.CalcManager = this.ultraCalcManager1;
            this.vente_date_fac_ultraGrid.DataSource = this.ultraDataSource2;
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.BackColor2 = System.Drawing.Color.Transparent;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance57.BorderColor = System.Drawing.Color.White;
            appearance57.BorderColor2 = System.Drawing.Color.White;
            appearance57.BorderColor3DBase = System.Drawing.Color.White;
            this.vente_date_fac_ultraGrid.DisplayLayout.Appearance = appearance57;
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Width = 86;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Width = 200;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn36.Width = 66;
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn38.Width = 105;
            ultraGridColumn39.Header.VisiblePosition = 6;
            ultraGridColumn39.Width = 106;
            ultraGridColumn40.Header.VisiblePosition = 7;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            this.vente_date_fac_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.vente_date_fac_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vente_date_fac_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance58.BackColor = System.Drawing.Color.Transparent;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance58;
            appearance59.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance59.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.ForeColor = System.Drawing.Color.White;
            appearance59.TextHAlignAsString = "Left";
            appearance59.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance59;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance60.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.RowAppearance = appearance60;
            appearance61.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance61.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance61;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance62.BackColor = System.Drawing.Color.Orange;
            appearance62.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance62.ForeColor = System.Drawing.Color.Black;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance62;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.vente_date_fac_ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.vente_date_fac_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.vente_date_fac_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vente_date_fac_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.vente_date_fac_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.vente_date_fac_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vente_date_fac_ultraGrid.Location = new System.Drawing.Point(3, 34);
            this.vente_date_fac_ultraGrid.Name = "vente_date_fac_ultraGrid";
            this.vente_date_fac_ultraGrid.Size = new System.Drawing.Size(856, 304);
            this.vente_date_fac_ultraGrid.TabIndex = 50;
            // 
            // ultraDataSource2
            // 
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(System.DateTime);
            ultraDataColumn14.DataType = typeof(System.DateTime);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // compare_cred_gene_cli_caisseTableAdapter
            // 
            this.compare_cred_gene_cli_caisseTableAdapter.ClearBeforeFill = true;
            // 
            // compare_fac_deb_cliTableAdapter
            // 
            this.compare_fac_deb_cliTableAdapter.ClearBeforeFill = true;
            // 
            // compare_gene_vente_debitTableAdapter
            // 
            this.compare_gene_vente_debitTableAdapter.ClearBeforeFill = true;
            // 
            // compare_gene_auxi_moisTableAdapter
            // 
            this.compare_gene_auxi_moisTableAdapter.ClearBeforeFill = true;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(112, 22);
            this.toolStripButton1.Text = "Différence solde J/J";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // Form_diff_cli_centr2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Controls.Add(this.ultraExpandableGroupBox3);
            this.Controls.Add(this.cred_auxi_gen_j_j_ultraExpandableGroupBox1);
            this.Controls.Add(this.ultraExpandableGroupBox2);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Controls.Add(this.ultraExpandableGroupBox4);
            this.Controls.Add(this.ultraExpandableGroupBox5);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_diff_cli_centr2";
            this.Text = "DIFF CENTRALISATEUR / CLIENTS";
            this.Load += new System.EventHandler(this.Form_diff_cli_centr_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cred_auxi_gen_j_j_ultraExpandableGroupBox1)).EndInit();
            this.cred_auxi_gen_j_j_ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparecredgeneclicaisseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparefacdebcliBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparegeneventedebitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comparegeneauximoisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diff_ecr_non_ve_ultraGrid5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox5)).EndInit();
            this.ultraExpandableGroupBox5.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_date_fac_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox cred_auxi_gen_j_j_ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource comparecredgeneclicaisseBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.compare_cred_gene_cli_caisseTableAdapter compare_cred_gene_cli_caisseTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.BindingSource comparefacdebcliBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.compare_fac_deb_cliTableAdapter compare_fac_deb_cliTableAdapter;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid3;
        private DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource comparegeneventedebitBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.compare_gene_vente_debitTableAdapter compare_gene_vente_debitTableAdapter;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid4;
        private System.Windows.Forms.BindingSource comparegeneauximoisBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.compare_gene_auxi_moisTableAdapter compare_gene_auxi_moisTableAdapter;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton corr_ecr_cli_toolStripButton1;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        protected Infragistics.Win.Misc.UltraButton valid_period_ultraButton1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private Infragistics.Win.UltraWinGrid.UltraGrid diff_ecr_non_ve_ultraGrid5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox5;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private Infragistics.Win.UltraWinGrid.UltraGrid vente_date_fac_ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton carrDateFacEcrClienttoolStripButton1;
        protected Infragistics.Win.Misc.UltraButton diff_fac_ultraButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
