namespace BraleZo.GestionCommerciale.stocks.stock
{
    partial class Form_valeur_stock_article_2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_valeur_stock_article_2));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inventaire_famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VALEUR_HT");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_mini_ref_art4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taxe_soda_ref_art3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ardp_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_dim_ref_art4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_liste_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pu HT", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_mini_ref_art4", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_coeff");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("taxe_soda_ref_art3", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_taxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ardp_ref_article6", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_dim_ref_art4", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_dim");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article4", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_liste_ref_article2", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_zone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_mini_ref_art8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taxe_soda_ref_art7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ardp_ref_article4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_dim_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article8");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_mini_ref_art8", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_coeff");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("taxe_soda_ref_art7", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_taxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ardp_ref_article4", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_dim_ref_art2", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_dim");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article8", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_id");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.factur_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.xml_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.csv_toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.arttoolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.suppr0toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.corr_val_carbu_toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tot_ht_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.inventairefamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.consignes_checkBox1 = new System.Windows.Forms.CheckBox();
            this.stk_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.stk_comboBox1 = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.inventaire_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.inventaire_familleTableAdapter();
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.stockTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventairefamilleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stk_ultraGroupBox4)).BeginInit();
            this.stk_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.factur_toolStripButton2,
            this.xml_toolStripButton2,
            this.csv_toolStripButton3,
            this.toolStripSeparator2,
            this.arttoolStripButton2,
            this.suppr0toolStripButton2,
            this.toolStripButton2,
            this.corr_val_carbu_toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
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
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // factur_toolStripButton2
            // 
            this.factur_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("factur_toolStripButton2.Image")));
            this.factur_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.factur_toolStripButton2.Name = "factur_toolStripButton2";
            this.factur_toolStripButton2.Size = new System.Drawing.Size(167, 22);
            this.factur_toolStripButton2.Text = "Facturer tout le stock";
            this.factur_toolStripButton2.Visible = false;
            this.factur_toolStripButton2.Click += new System.EventHandler(this.Factur_toolStripButton2_Click);
            // 
            // xml_toolStripButton2
            // 
            this.xml_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("xml_toolStripButton2.Image")));
            this.xml_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.xml_toolStripButton2.Name = "xml_toolStripButton2";
            this.xml_toolStripButton2.Size = new System.Drawing.Size(56, 22);
            this.xml_toolStripButton2.Text = "XML";
            this.xml_toolStripButton2.Click += new System.EventHandler(this.Xml_toolStripButton2_Click);
            // 
            // csv_toolStripButton3
            // 
            this.csv_toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.csv_toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("csv_toolStripButton3.Image")));
            this.csv_toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.csv_toolStripButton3.Name = "csv_toolStripButton3";
            this.csv_toolStripButton3.Size = new System.Drawing.Size(91, 22);
            this.csv_toolStripButton3.Text = "Générer csv";
            this.csv_toolStripButton3.Click += new System.EventHandler(this.Csv_toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // arttoolStripButton2
            // 
            this.arttoolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.arttoolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("arttoolStripButton2.Image")));
            this.arttoolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.arttoolStripButton2.Name = "arttoolStripButton2";
            this.arttoolStripButton2.Size = new System.Drawing.Size(94, 22);
            this.arttoolStripButton2.Text = "Articles seuls";
            this.arttoolStripButton2.Visible = false;
            this.arttoolStripButton2.Click += new System.EventHandler(this.ArttoolStripButton2_Click);
            // 
            // suppr0toolStripButton2
            // 
            this.suppr0toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.suppr0toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("suppr0toolStripButton2.Image")));
            this.suppr0toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr0toolStripButton2.Name = "suppr0toolStripButton2";
            this.suppr0toolStripButton2.Size = new System.Drawing.Size(243, 22);
            this.suppr0toolStripButton2.Text = "Facturer uniquement le stock positif";
            this.suppr0toolStripButton2.Click += new System.EventHandler(this.Suppr0toolStripButton2_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton2.Text = "Reduire ";
            this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // corr_val_carbu_toolStripButton3
            // 
            this.corr_val_carbu_toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.corr_val_carbu_toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("corr_val_carbu_toolStripButton3.Image")));
            this.corr_val_carbu_toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.corr_val_carbu_toolStripButton3.Name = "corr_val_carbu_toolStripButton3";
            this.corr_val_carbu_toolStripButton3.Size = new System.Drawing.Size(303, 22);
            this.corr_val_carbu_toolStripButton3.Text = "Correction valeur stock carburant fin de mois";
            this.corr_val_carbu_toolStripButton3.Visible = false;
            this.corr_val_carbu_toolStripButton3.Click += new System.EventHandler(this.Corr_val_carbu_toolStripButton3_Click);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.tot_ht_ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 517);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 36);
            this.ultraGroupBox1.TabIndex = 55;
            // 
            // tot_ht_ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.tot_ht_ultraLabel2.Appearance = appearance2;
            this.tot_ht_ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_ht_ultraLabel2.Location = new System.Drawing.Point(591, 7);
            this.tot_ht_ultraLabel2.Name = "tot_ht_ultraLabel2";
            this.tot_ht_ultraLabel2.Size = new System.Drawing.Size(223, 23);
            this.tot_ht_ultraLabel2.TabIndex = 50;
            this.tot_ht_ultraLabel2.Text = "0,00";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(485, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "TOTAL HT :";
            // 
            // ultraGroupBox3
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.titre_ultraLabel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 78);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(988, 45);
            this.ultraGroupBox3.TabIndex = 56;
            // 
            // titre_ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 18F;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance5;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titre_ultraLabel1.Location = new System.Drawing.Point(3, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(982, 42);
            this.titre_ultraLabel1.TabIndex = 0;
            this.titre_ultraLabel1.Text = "ultraLabel1";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.inventairefamilleBindingSource;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.Caption = "FAMILLE";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(569, 0);
            ultraGridColumn1.Width = 492;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance7;
            ultraGridColumn2.Header.Caption = "VALEUR HT";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(135, 0);
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn6.Header.Caption = "Id";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 63;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(359, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 473;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance8;
            ultraGridColumn8.Header.Caption = "Valeur HT";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 135;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance9;
            ultraGridColumn9.Header.Caption = "Qté";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 108;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Hidden = true;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn12.CellAppearance = appearance10;
            ultraGridColumn12.Header.Caption = "TVA";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 114;
            ultraGridColumn13.Header.Caption = "TVA";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 51;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn19.Header.VisiblePosition = 11;
            ultraGridColumn20.Header.VisiblePosition = 15;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance11;
            ultraGridColumn21.DataType = typeof(decimal);
            ultraGridColumn21.Format = "0.000";
            ultraGridColumn21.Formula = "round( [art_valeur_stk] /  [qte] ,3)";
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 103;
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
            ultraGridColumn21});
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.Width = 44;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn25.Width = 44;
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26});
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Width = 44;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn30.Width = 135;
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn31.Width = 103;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn32.Width = 51;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Width = 44;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn36.Width = 44;
            ultraGridColumn37.Header.VisiblePosition = 1;
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn39.Header.VisiblePosition = 3;
            ultraGridColumn39.Width = 135;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn40.Width = 44;
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridColumn42.Header.VisiblePosition = 2;
            ultraGridColumn43.Header.VisiblePosition = 3;
            ultraGridColumn44.Header.VisiblePosition = 4;
            ultraGridColumn44.Width = 103;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn45.Width = 63;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridColumn47.Header.VisiblePosition = 2;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn48.Width = 135;
            ultraGridColumn49.Header.VisiblePosition = 4;
            ultraGridColumn49.Width = 103;
            ultraGridColumn50.Header.VisiblePosition = 5;
            ultraGridColumn50.Width = 51;
            ultraGridColumn51.Header.VisiblePosition = 6;
            ultraGridColumn52.Header.VisiblePosition = 7;
            ultraGridColumn53.Header.VisiblePosition = 8;
            ultraGridColumn54.Header.VisiblePosition = 10;
            ultraGridColumn55.Header.VisiblePosition = 11;
            ultraGridColumn56.Header.VisiblePosition = 12;
            ultraGridColumn57.Header.VisiblePosition = 9;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57});
            ultraGridColumn58.Header.VisiblePosition = 0;
            ultraGridColumn58.Width = 44;
            ultraGridColumn59.Header.VisiblePosition = 1;
            ultraGridColumn60.Header.VisiblePosition = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn61.Width = 44;
            ultraGridColumn62.Header.VisiblePosition = 1;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn61,
            ultraGridColumn62});
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn63.Width = 44;
            ultraGridColumn64.Header.VisiblePosition = 1;
            ultraGridColumn65.Header.VisiblePosition = 2;
            ultraGridColumn66.Header.VisiblePosition = 3;
            ultraGridColumn66.Width = 135;
            ultraGridColumn67.Header.VisiblePosition = 4;
            ultraGridColumn67.Width = 103;
            ultraGridColumn68.Header.VisiblePosition = 5;
            ultraGridColumn68.Width = 51;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68});
            ultraGridColumn69.Header.VisiblePosition = 0;
            ultraGridColumn69.Width = 44;
            ultraGridColumn70.Header.VisiblePosition = 1;
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71});
            ultraGridColumn72.Header.VisiblePosition = 0;
            ultraGridColumn72.Width = 44;
            ultraGridColumn73.Header.VisiblePosition = 1;
            ultraGridColumn74.Header.VisiblePosition = 2;
            ultraGridColumn75.Header.VisiblePosition = 3;
            ultraGridColumn75.Width = 135;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 0;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 378);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UltraGrid_InitializeRow);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // inventairefamilleBindingSource
            // 
            this.inventairefamilleBindingSource.DataMember = "inventaire_famille";
            this.inventairefamilleBindingSource.DataSource = this.dataSet_stock;
            this.inventairefamilleBindingSource.Filter = "VALEUR_HT<>0 and fam_libelle<>\'ARDP\' ";
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.EnforceConstraints = false;
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox2
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance17;
            this.ultraGroupBox2.Controls.Add(this.consignes_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 123);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 394);
            this.ultraGroupBox2.TabIndex = 57;
            // 
            // consignes_checkBox1
            // 
            this.consignes_checkBox1.AutoSize = true;
            this.consignes_checkBox1.Location = new System.Drawing.Point(837, 8);
            this.consignes_checkBox1.Name = "consignes_checkBox1";
            this.consignes_checkBox1.Size = new System.Drawing.Size(95, 22);
            this.consignes_checkBox1.TabIndex = 50;
            this.consignes_checkBox1.Text = "consignes";
            this.consignes_checkBox1.UseVisualStyleBackColor = true;
            this.consignes_checkBox1.CheckedChanged += new System.EventHandler(this.Consignes_checkBox1_CheckedChanged);
            // 
            // stk_ultraGroupBox4
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance18.BorderColor = System.Drawing.Color.White;
            this.stk_ultraGroupBox4.ContentAreaAppearance = appearance18;
            this.stk_ultraGroupBox4.Controls.Add(this.stk_comboBox1);
            this.stk_ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.stk_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.stk_ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.stk_ultraGroupBox4.Name = "stk_ultraGroupBox4";
            this.stk_ultraGroupBox4.Size = new System.Drawing.Size(988, 51);
            this.stk_ultraGroupBox4.TabIndex = 58;
            // 
            // stk_comboBox1
            // 
            this.stk_comboBox1.DataSource = this.stockBindingSource;
            this.stk_comboBox1.DisplayMember = "stk_libelle";
            this.stk_comboBox1.FormattingEnabled = true;
            this.stk_comboBox1.Location = new System.Drawing.Point(140, 12);
            this.stk_comboBox1.Name = "stk_comboBox1";
            this.stk_comboBox1.Size = new System.Drawing.Size(371, 26);
            this.stk_comboBox1.TabIndex = 50;
            this.stk_comboBox1.ValueMember = "stk_id";
            this.stk_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Stk_comboBox1_SelectedIndexChanged);
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.dataSet_stock;
            // 
            // ultraLabel3
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.Location = new System.Drawing.Point(15, 15);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel3.TabIndex = 49;
            this.ultraLabel3.Text = "Choix du stock :";
            // 
            // inventaire_familleTableAdapter
            // 
            this.inventaire_familleTableAdapter.ClearBeforeFill = true;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // Form_valeur_stock_article_2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 555);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.stk_ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_valeur_stock_article_2";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "EDITION INVENTAIRE AU REVIENT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_valeur_stock_article_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_valeur_stock_article_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventairefamilleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stk_ultraGroupBox4)).EndInit();
            this.stk_ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel tot_ht_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton factur_toolStripButton2;
        private System.Windows.Forms.ToolStripButton xml_toolStripButton2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private System.Windows.Forms.BindingSource inventairefamilleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.inventaire_familleTableAdapter inventaire_familleTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public Infragistics.Win.Misc.UltraGroupBox stk_ultraGroupBox4;
        private System.Windows.Forms.ComboBox stk_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.stockTableAdapter stockTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.ToolStripButton arttoolStripButton2;
        private System.Windows.Forms.ToolStripButton suppr0toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton corr_val_carbu_toolStripButton3;
        private System.Windows.Forms.CheckBox consignes_checkBox1;
        private System.Windows.Forms.ToolStripButton csv_toolStripButton3;
    }
}
