namespace BraleZo.GestionCommerciale.STATS.vetements
{
    partial class Form_famille_qte_taille_couleur
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imp_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripDropDownButton agence_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripComboBox agence_toolStripComboBox1;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.Misc.UltraButton valid_period_ultraButton1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        protected Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.familleTableAdapter familleTableAdapter;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        datasets.DataSet_vetementTableAdapters.vente_fam_taille_coulTableAdapter vente_fam_taille_coulTableAdapter = new datasets.DataSet_vetementTableAdapters.vente_fam_taille_coulTableAdapter();

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_famille_qte_taille_couleur));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_famille_vente_fam_taille_coul");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sous_famille_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("famille_vente_fam_taille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_famille_vente_fam_taille_coul", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_famille_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("soufam_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_sous_fam_ref_sous_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_collection_ref_collection");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_sous_fam_ref_sous_fam", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_sous_fam");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_collection_ref_collection", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_collection");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_article_vente_taille_coul");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_sous_fam_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_cat_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_collection_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_fourn_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("article_vente_article_taille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_article_vente_taille_coul", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_sous_fam_ref_art", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("asf_sous_fam");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_cat_ref_art", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcat_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcat_cat");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_collection_ref_art", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("artcol_collection");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_fourn_ref_art", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pof_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article_vente_article_taille", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille_vente_fam_taille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imp_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.agence_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.agence_toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.familleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imp_toolStripButton1,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.agence_toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 3);
            this.toolStrip1.Size = new System.Drawing.Size(984, 28);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // imp_toolStripButton1
            // 
            this.imp_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("imp_toolStripButton1.Image")));
            this.imp_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imp_toolStripButton1.Name = "imp_toolStripButton1";
            this.imp_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.imp_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.imp_toolStripButton1.Click += new System.EventHandler(this.imp_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // agence_toolStripDropDownButton1
            // 
            this.agence_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.agence_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agence_toolStripComboBox1});
            this.agence_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("agence_toolStripDropDownButton1.Image")));
            this.agence_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.agence_toolStripDropDownButton1.Name = "agence_toolStripDropDownButton1";
            this.agence_toolStripDropDownButton1.Size = new System.Drawing.Size(69, 22);
            this.agence_toolStripDropDownButton1.Text = "Agence";
            this.agence_toolStripDropDownButton1.Visible = false;
            // 
            // agence_toolStripComboBox1
            // 
            this.agence_toolStripComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.agence_toolStripComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.agence_toolStripComboBox1.Name = "agence_toolStripComboBox1";
            this.agence_toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
            this.agence_toolStripComboBox1.Sorted = true;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.PaleGoldenrod;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance5;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 28);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 78);
            this.ultraGroupBox1.TabIndex = 10;
            this.ultraGroupBox1.Text = "Sélection de la période";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(337, 40);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 29);
            this.fin_ultraDateTimeEditor2.TabIndex = 6;
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(147, 40);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.deb_ultraDateTimeEditor1.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(287, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "au :";
            // 
            // valid_period_ultraButton1
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_period_ultraButton1.Appearance = appearance2;
            this.valid_period_ultraButton1.Location = new System.Drawing.Point(802, 40);
            this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            this.valid_period_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.valid_period_ultraButton1.TabIndex = 8;
            this.valid_period_ultraButton1.Text = "OK";
            this.valid_period_ultraButton1.Click += new System.EventHandler(this.valid_period_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(26, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // ultraGroupBox4
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.PaleGoldenrod;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance6;
            this.ultraGroupBox4.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 106);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 456);
            this.ultraGroupBox4.TabIndex = 52;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.familleBindingSource;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.Transparent;
            appearance16.BorderColor2 = System.Drawing.Color.Transparent;
            appearance16.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Appearance = appearance16;
            ultraGridColumn11.Header.Caption = "Id";
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Width = 50;
            ultraGridColumn12.Header.Caption = "Famille";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 280;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn1,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn37});
            appearance61.TextHAlignAsString = "Right";
            ultraGridColumn73.CellAppearance = appearance61;
            ultraGridColumn73.Format = "0";
            ultraGridColumn73.Header.Caption = "Ventes";
            ultraGridColumn73.Header.VisiblePosition = 5;
            ultraGridColumn73.Width = 121;
            ultraGridColumn128.Header.VisiblePosition = 0;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn128.Width = 280;
            ultraGridColumn145.Header.VisiblePosition = 1;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn153.Header.VisiblePosition = 2;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn157.Header.Caption = "Couleur";
            ultraGridColumn157.Header.VisiblePosition = 3;
            ultraGridColumn157.Width = 217;
            ultraGridColumn161.Header.Caption = "Taille";
            ultraGridColumn161.Header.VisiblePosition = 4;
            ultraGridColumn161.Width = 113;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn73,
            ultraGridColumn128,
            ultraGridColumn145,
            ultraGridColumn153,
            ultraGridColumn157,
            ultraGridColumn161});
            ultraGridColumn162.Header.VisiblePosition = 0;
            ultraGridColumn162.Width = 31;
            ultraGridColumn163.Header.VisiblePosition = 1;
            ultraGridColumn163.Width = 280;
            ultraGridColumn164.Header.VisiblePosition = 2;
            ultraGridColumn165.Header.VisiblePosition = 3;
            ultraGridColumn166.Header.VisiblePosition = 4;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166});
            ultraGridBand19.Hidden = true;
            ultraGridColumn181.Header.VisiblePosition = 0;
            ultraGridColumn181.Width = 12;
            ultraGridColumn194.Header.VisiblePosition = 1;
            ultraGridColumn194.Width = 280;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn181,
            ultraGridColumn194});
            ultraGridColumn195.Header.VisiblePosition = 0;
            ultraGridColumn195.Width = 12;
            ultraGridColumn198.Header.VisiblePosition = 1;
            ultraGridColumn198.Width = 280;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn195,
            ultraGridColumn198});
            ultraGridColumn199.Header.VisiblePosition = 0;
            ultraGridColumn199.Width = 31;
            ultraGridColumn201.Header.VisiblePosition = 1;
            ultraGridColumn201.Width = 280;
            ultraGridColumn203.Header.VisiblePosition = 2;
            ultraGridColumn204.Header.VisiblePosition = 3;
            ultraGridColumn205.Header.VisiblePosition = 4;
            ultraGridColumn206.Header.VisiblePosition = 5;
            ultraGridColumn207.Header.VisiblePosition = 6;
            ultraGridColumn208.Header.VisiblePosition = 7;
            ultraGridColumn209.Header.VisiblePosition = 8;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn199,
            ultraGridColumn201,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209});
            ultraGridBand20.Hidden = true;
            ultraGridColumn210.Header.VisiblePosition = 0;
            ultraGridColumn210.Width = 12;
            ultraGridColumn211.Header.VisiblePosition = 1;
            ultraGridColumn211.Width = 280;
            ultraGridColumn213.Header.VisiblePosition = 2;
            ultraGridColumn215.Header.VisiblePosition = 3;
            ultraGridColumn217.Header.VisiblePosition = 4;
            ultraGridColumn219.Header.VisiblePosition = 5;
            ultraGridColumn221.Header.VisiblePosition = 6;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn213,
            ultraGridColumn215,
            ultraGridColumn217,
            ultraGridColumn219,
            ultraGridColumn221});
            ultraGridColumn223.Header.VisiblePosition = 0;
            ultraGridColumn223.Width = 12;
            ultraGridColumn225.Header.VisiblePosition = 1;
            ultraGridColumn225.Width = 280;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn223,
            ultraGridColumn225});
            ultraGridColumn227.Header.VisiblePosition = 0;
            ultraGridColumn227.Width = 12;
            ultraGridColumn229.Header.VisiblePosition = 1;
            ultraGridColumn229.Width = 280;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn227,
            ultraGridColumn229});
            ultraGridColumn231.Header.VisiblePosition = 0;
            ultraGridColumn231.Width = 12;
            ultraGridColumn233.Header.VisiblePosition = 1;
            ultraGridColumn233.Width = 280;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn231,
            ultraGridColumn233});
            ultraGridColumn235.Header.VisiblePosition = 0;
            ultraGridColumn235.Width = 12;
            ultraGridColumn237.Header.VisiblePosition = 1;
            ultraGridColumn237.Width = 280;
            ultraGridColumn242.Header.VisiblePosition = 2;
            ultraGridColumn243.Header.VisiblePosition = 3;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn235,
            ultraGridColumn237,
            ultraGridColumn242,
            ultraGridColumn243});
            ultraGridColumn244.Header.VisiblePosition = 0;
            ultraGridColumn245.Header.VisiblePosition = 1;
            ultraGridColumn246.Header.VisiblePosition = 2;
            ultraGridColumn247.Header.VisiblePosition = 3;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247});
            ultraGridColumn248.Header.VisiblePosition = 0;
            ultraGridColumn249.Header.VisiblePosition = 1;
            ultraGridColumn250.Header.VisiblePosition = 2;
            ultraGridColumn251.Header.VisiblePosition = 3;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance141.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance141;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance142.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance142.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance142.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance142.ForeColor = System.Drawing.Color.White;
            appearance142.TextHAlignAsString = "Left";
            appearance142.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance142;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance143.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance143;
            appearance144.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance144.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance144;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance145.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance145.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance145.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance145.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance145;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 9);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(972, 438);
            this.ultraGrid1.TabIndex = 10;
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
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.EnforceConstraints = false;
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_famille_qte_taille_couleur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_famille_qte_taille_couleur";
            this.Text = "VENTES PAR TAILLE ET COULEUR FAMILLES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_qte_vente_taille_couleur_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



    }
}
