namespace BraleZo.GestionCommerciale.stocks.vetement.entree_stock
{
    partial class Form_recap_depotage_article
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource recapdepotagearticleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.recap_depotage_articleTableAdapter recap_depotage_articleTableAdapter;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox depotage_comboBox1;
        private System.Windows.Forms.BindingSource depotageBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.depotageTableAdapter depotageTableAdapter;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_recap_depotage_article));
            Infragistics.Win.Appearance appearanceGroupBox2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGrid = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand bandRecap = new Infragistics.Win.UltraWinGrid.UltraGridBand("recap_depotage_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtLibelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colFamLibelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colQte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearanceQte = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSousFam1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_sous_fam_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCat1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_cat_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCollection1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_collection_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPrixFourn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_fourn_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colRemarque1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_reassort_remarque_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTailleCouleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("recap_depotage_article_recap_depotage_article_taille_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandSousFam1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_sous_fam_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAsfArt1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAsfSousFam1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_sous_fam");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandCat1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_cat_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtcatArt1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcat_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtcatCat1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcat_cat");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandCollection1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_collection_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtcolArt1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtcolCollection1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_collection");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandPrixFourn1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_fourn_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPofArt1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPofPrix1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPofRef1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPofFourn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandRemarque1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_reassort_remarque_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colErrId1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("err_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colErrArt1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("err_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colErrRef1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("err_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colErrRemarque1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("err_remarque");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandTailleCouleur = new Infragistics.Win.UltraWinGrid.UltraGridBand("recap_depotage_article_recap_depotage_article_taille_couleur", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTcArtId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTcEdRef = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTcTaille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTcTailleOrdre = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTcCouleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTcArtLibelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTcFamLibelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTcQte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearanceTcQte = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSousFam2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_sous_fam_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCat2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_cat_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCollection2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_collection_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPrixFourn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_fourn_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colRemarque2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_reassort_remarque_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandSousFam2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_sous_fam_ref_art2", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAsfArt2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAsfSousFam2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_sous_fam");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandCat2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_cat_ref_art2", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtcatArt2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcat_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtcatCat2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcat_cat");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandCollection2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_collection_ref_art2", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtcolArt2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colArtcolCollection2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_collection");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandPrixFourn2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_fourn_ref_art2", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPofArt2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPofPrix2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPofRef2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colPofFourn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridBand bandRemarque2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_reassort_remarque_ref_article1", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colErrId2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("err_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colErrArt2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("err_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colErrRef2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("err_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colErrRemarque2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("err_remarque");
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRowSelector = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSelectedRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupBox4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.recapdepotagearticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.depotage_comboBox1 = new System.Windows.Forms.ComboBox();
            this.depotageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.recap_depotage_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.recap_depotage_articleTableAdapter();
            this.depotageTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.depotageTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recapdepotagearticleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.depotageBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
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
            // ultraGroupBox2
            // 
            appearanceGroupBox2.BackColor = System.Drawing.Color.White;
            appearanceGroupBox2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearanceGroupBox2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearanceGroupBox2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearanceGroupBox2;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 103);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 459);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.recapdepotagearticleBindingSource;
            appearanceGrid.BackColor = System.Drawing.Color.Transparent;
            appearanceGrid.BackColor2 = System.Drawing.Color.Transparent;
            appearanceGrid.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearanceGrid.BorderColor = System.Drawing.Color.White;
            appearanceGrid.BorderColor2 = System.Drawing.Color.White;
            appearanceGrid.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearanceGrid;
            colArtId.Header.Caption = "Id";
            colArtId.Header.VisiblePosition = 0;
            colArtLibelle.Header.Caption = "Article";
            colArtLibelle.Header.VisiblePosition = 1;
            colArtLibelle.Width = 350;
            colFamLibelle.Header.Caption = "Famille";
            colFamLibelle.Header.VisiblePosition = 2;
            colFamLibelle.Width = 250;
            appearanceQte.TextHAlignAsString = "Right";
            colQte.CellAppearance = appearanceQte;
            colQte.Header.Caption = "Qté";
            colQte.Header.VisiblePosition = 3;
            colSousFam1.Header.VisiblePosition = 4;
            colCat1.Header.VisiblePosition = 5;
            colCollection1.Header.VisiblePosition = 6;
            colPrixFourn1.Header.VisiblePosition = 7;
            colRemarque1.Header.VisiblePosition = 8;
            colTailleCouleur.Header.VisiblePosition = 9;
            bandRecap.Columns.AddRange(new object[] {
            colArtId,
            colArtLibelle,
            colFamLibelle,
            colQte,
            colSousFam1,
            colCat1,
            colCollection1,
            colPrixFourn1,
            colRemarque1,
            colTailleCouleur});
            colAsfArt1.Header.VisiblePosition = 0;
            colAsfSousFam1.Header.VisiblePosition = 1;
            bandSousFam1.Columns.AddRange(new object[] {
            colAsfArt1,
            colAsfSousFam1});
            bandSousFam1.Hidden = true;
            colArtcatArt1.Header.VisiblePosition = 0;
            colArtcatCat1.Header.VisiblePosition = 1;
            bandCat1.Columns.AddRange(new object[] {
            colArtcatArt1,
            colArtcatCat1});
            bandCat1.Hidden = true;
            colArtcolArt1.Header.VisiblePosition = 0;
            colArtcolCollection1.Header.VisiblePosition = 1;
            bandCollection1.Columns.AddRange(new object[] {
            colArtcolArt1,
            colArtcolCollection1});
            bandCollection1.Hidden = true;
            colPofArt1.Header.VisiblePosition = 0;
            colPofPrix1.Header.VisiblePosition = 1;
            colPofRef1.Header.VisiblePosition = 2;
            colPofFourn1.Header.VisiblePosition = 3;
            bandPrixFourn1.Columns.AddRange(new object[] {
            colPofArt1,
            colPofPrix1,
            colPofRef1,
            colPofFourn1});
            bandPrixFourn1.Hidden = true;
            colErrId1.Header.VisiblePosition = 0;
            colErrArt1.Header.VisiblePosition = 1;
            colErrRef1.Header.VisiblePosition = 2;
            colErrRemarque1.Header.VisiblePosition = 3;
            bandRemarque1.Columns.AddRange(new object[] {
            colErrId1,
            colErrArt1,
            colErrRef1,
            colErrRemarque1});
            bandRemarque1.Hidden = true;
            colTcArtId.Header.VisiblePosition = 0;
            colTcArtId.Hidden = true;
            colTcEdRef.Header.VisiblePosition = 1;
            colTcEdRef.Hidden = true;
            colTcTaille.Header.Caption = "Taille";
            colTcTaille.Header.VisiblePosition = 2;
            colTcTailleOrdre.Header.VisiblePosition = 3;
            colTcTailleOrdre.Hidden = true;
            colTcCouleur.Header.Caption = "Couleur";
            colTcCouleur.Header.VisiblePosition = 4;
            colTcArtLibelle.Header.VisiblePosition = 5;
            colTcArtLibelle.Hidden = true;
            colTcFamLibelle.Header.VisiblePosition = 6;
            colTcFamLibelle.Hidden = true;
            appearanceTcQte.TextHAlignAsString = "Right";
            colTcQte.CellAppearance = appearanceTcQte;
            colTcQte.Header.Caption = "Qté";
            colTcQte.Header.VisiblePosition = 7;
            colSousFam2.Header.VisiblePosition = 8;
            colCat2.Header.VisiblePosition = 9;
            colCollection2.Header.VisiblePosition = 10;
            colPrixFourn2.Header.VisiblePosition = 11;
            colRemarque2.Header.VisiblePosition = 12;
            bandTailleCouleur.Columns.AddRange(new object[] {
            colTcArtId,
            colTcEdRef,
            colTcTaille,
            colTcTailleOrdre,
            colTcCouleur,
            colTcArtLibelle,
            colTcFamLibelle,
            colTcQte,
            colSousFam2,
            colCat2,
            colCollection2,
            colPrixFourn2,
            colRemarque2});
            bandTailleCouleur.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            colAsfArt2.Header.VisiblePosition = 0;
            colAsfSousFam2.Header.VisiblePosition = 1;
            bandSousFam2.Columns.AddRange(new object[] {
            colAsfArt2,
            colAsfSousFam2});
            colArtcatArt2.Header.VisiblePosition = 0;
            colArtcatCat2.Header.VisiblePosition = 1;
            bandCat2.Columns.AddRange(new object[] {
            colArtcatArt2,
            colArtcatCat2});
            colArtcolArt2.Header.VisiblePosition = 0;
            colArtcolCollection2.Header.VisiblePosition = 1;
            bandCollection2.Columns.AddRange(new object[] {
            colArtcolArt2,
            colArtcolCollection2});
            colPofArt2.Header.VisiblePosition = 0;
            colPofPrix2.Header.VisiblePosition = 1;
            colPofRef2.Header.VisiblePosition = 2;
            colPofFourn2.Header.VisiblePosition = 3;
            bandPrixFourn2.Columns.AddRange(new object[] {
            colPofArt2,
            colPofPrix2,
            colPofRef2,
            colPofFourn2});
            colErrId2.Header.VisiblePosition = 0;
            colErrArt2.Header.VisiblePosition = 1;
            colErrRef2.Header.VisiblePosition = 2;
            colErrRemarque2.Header.VisiblePosition = 3;
            bandRemarque2.Columns.AddRange(new object[] {
            colErrId2,
            colErrArt2,
            colErrRef2,
            colErrRemarque2});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandRecap);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandSousFam1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandCat1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandCollection1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandPrixFourn1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandRemarque1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandTailleCouleur);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandSousFam2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandCat2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandCollection2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandPrixFourn2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(bandRemarque2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearanceCardArea.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearanceHeader.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceHeader.ForeColor = System.Drawing.Color.White;
            appearanceHeader.TextHAlignAsString = "Left";
            appearanceHeader.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            appearanceRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearanceRow;
            appearanceRowSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearanceRowSelector.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearanceRowSelector.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearanceRowSelector;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearanceSelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearanceSelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearanceSelectedRow.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceSelectedRow.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearanceSelectedRow;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 443);
            this.ultraGrid.TabIndex = 49;
            // 
            // recapdepotagearticleBindingSource
            // 
            this.recapdepotagearticleBindingSource.DataMember = "recap_depotage_article";
            this.recapdepotagearticleBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.EnforceConstraints = false;
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox4
            // 
            appearanceGroupBox4.BackColor = System.Drawing.Color.White;
            appearanceGroupBox4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearanceGroupBox4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearanceGroupBox4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearanceGroupBox4;
            this.ultraGroupBox4.Controls.Add(this.depotage_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 78);
            this.ultraGroupBox4.TabIndex = 63;
            // 
            // depotage_comboBox1
            // 
            this.depotage_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.depotage_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.depotage_comboBox1.DataSource = this.depotageBindingSource;
            this.depotage_comboBox1.DisplayMember = "lib";
            this.depotage_comboBox1.FormattingEnabled = true;
            this.depotage_comboBox1.Location = new System.Drawing.Point(108, 24);
            this.depotage_comboBox1.Name = "depotage_comboBox1";
            this.depotage_comboBox1.Size = new System.Drawing.Size(703, 28);
            this.depotage_comboBox1.TabIndex = 50;
            this.depotage_comboBox1.ValueMember = "depot_id";
            // 
            // depotageBindingSource
            // 
            this.depotageBindingSource.DataMember = "depotage";
            this.depotageBindingSource.DataSource = this.dataSet_vetement;
            // 
            // ultraLabel1
            // 
            appearanceLabel.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearanceLabel;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 27);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Dépotage :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(832, 21);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 6;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // recap_depotage_articleTableAdapter
            // 
            this.recap_depotage_articleTableAdapter.ClearBeforeFill = true;
            // 
            // depotageTableAdapter
            // 
            this.depotageTableAdapter.ClearBeforeFill = true;
            // 
            // Form_recap_depotage_article
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_recap_depotage_article";
            this.Text = "RECAP DEPOTAGE PAR ARTICLE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_recap_depotage_article_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recapdepotagearticleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.depotageBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
