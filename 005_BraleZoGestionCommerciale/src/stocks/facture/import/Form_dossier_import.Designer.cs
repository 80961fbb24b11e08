namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    partial class Form_dossier_import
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_dossier_import));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("facture_import", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_dossier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_monnaie_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_montant_origine");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_taux_change");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_montant_euros");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_saisie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fi_transport_ht");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ok", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Transport Fac", 2);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Transport Dossier", 3);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tva", 4);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fourn_import", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourni_dossier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourni_mttc");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourni_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourni_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fournisseur", 0);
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
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.non_clot_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tot_achats_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.achats_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.factureimportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ref_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_autres_ttc_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_ajout_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fourn_ttc_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_comboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.fournimportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.valid_tva_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.coeff2_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.coeff1_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.frais_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.tva_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.facture_importTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.facture_importTableAdapter();
            this.fourn_importTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.fourn_importTableAdapter();
            this.supr_fac_achat_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.achats_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factureimportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournimportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.non_clot_toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.suppr_toolStripButton1,
            this.toolStripButton1,
            this.supr_fac_achat_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1004, 25);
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
            // non_clot_toolStripDropDownButton1
            // 
            this.non_clot_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("non_clot_toolStripDropDownButton1.Image")));
            this.non_clot_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.non_clot_toolStripDropDownButton1.Name = "non_clot_toolStripDropDownButton1";
            this.non_clot_toolStripDropDownButton1.Size = new System.Drawing.Size(199, 22);
            this.non_clot_toolStripDropDownButton1.Text = "Dossier(s) non cloturé(s)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(186, 22);
            this.toolStripButton1.Text = "Déselectionner les factures";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox4.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.tot_achats_ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.achats_ultraGrid);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance3.BackColor = System.Drawing.Color.RoyalBlue;
            appearance3.BackColor2 = System.Drawing.Color.MintCream;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance3;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1004, 298);
            this.ultraGroupBox4.TabIndex = 53;
            this.ultraGroupBox4.Text = "FACTURE(S) D'ACHAT";
            // 
            // tot_achats_ultraLabel3
            // 
            this.tot_achats_ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "True";
            appearance4.TextHAlignAsString = "Center";
            this.tot_achats_ultraLabel3.Appearance = appearance4;
            this.tot_achats_ultraLabel3.Location = new System.Drawing.Point(853, 55);
            this.tot_achats_ultraLabel3.Name = "tot_achats_ultraLabel3";
            this.tot_achats_ultraLabel3.Size = new System.Drawing.Size(118, 23);
            this.tot_achats_ultraLabel3.TabIndex = 52;
            this.tot_achats_ultraLabel3.Text = "0,00";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.FontData.BoldAsString = "True";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(842, 35);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(139, 23);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Total achats HT :";
            this.ultraLabel2.Click += new System.EventHandler(this.UltraLabel2_Click);
            // 
            // achats_ultraGrid
            // 
            this.achats_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.achats_ultraGrid.DataSource = this.factureimportBindingSource;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.achats_ultraGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Monnaie";
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn3.Width = 74;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance7;
            ultraGridColumn4.Header.Caption = "Mt. Origine";
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Width = 89;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance8;
            ultraGridColumn5.Header.Caption = "Taux change";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Width = 77;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance9;
            ultraGridColumn6.Header.Caption = "Mt. Euros";
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn6.Width = 85;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn8.CellAppearance = appearance10;
            ultraGridColumn8.Header.Caption = "Date";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 98;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "Ref";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 53;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "N° Enregistrement";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Width = 112;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "Fournisseur";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 159;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "Stock";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 51;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance11;
            ultraGridColumn14.Header.Caption = "Frais sup HT";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 104;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.DataType = typeof(bool);
            ultraGridColumn15.DefaultCellValue = false;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 29;
            ultraGridColumn16.DataType = typeof(decimal);
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance12;
            ultraGridColumn17.DataType = typeof(decimal);
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance13;
            ultraGridColumn18.DataType = typeof(decimal);
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance14;
            ultraGridColumn19.DataType = typeof(decimal);
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 70;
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
            ultraGridColumn18,
            ultraGridColumn19});
            this.achats_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.achats_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.achats_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.achats_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Left";
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.achats_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.achats_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.achats_ultraGrid.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.achats_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.achats_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.achats_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.achats_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.achats_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.achats_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.achats_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.achats_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.achats_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.achats_ultraGrid.Location = new System.Drawing.Point(6, 35);
            this.achats_ultraGrid.Name = "achats_ultraGrid";
            this.achats_ultraGrid.Size = new System.Drawing.Size(824, 257);
            this.achats_ultraGrid.TabIndex = 50;
            this.achats_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Achats_ultraGrid_AfterCellUpdate);
            this.achats_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.Achats_ultraGrid_AfterRowsDeleted);
            this.achats_ultraGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Achats_ultraGrid_AfterRowUpdate);
            this.achats_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Achats_ultraGrid_BeforeRowsDeleted);
            this.achats_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Achats_ultraGrid_ClickCell);
            this.achats_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.Achats_ultraGrid_DoubleClickCell);
            this.achats_ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Achats_ultraGrid_KeyPress);
            // 
            // factureimportBindingSource
            // 
            this.factureimportBindingSource.DataMember = "facture_import";
            this.factureimportBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.EnforceConstraints = false;
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox1
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance20;
            this.ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.tot_autres_ttc_ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.fourn_ajout_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.fourn_ttc_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.fourn_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.fourn_ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance21.BackColor = System.Drawing.Color.RoyalBlue;
            appearance21.BackColor2 = System.Drawing.Color.MintCream;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.Color.White;
            appearance21.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance21;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 325);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1004, 160);
            this.ultraGroupBox1.TabIndex = 54;
            this.ultraGroupBox1.Text = "AUTRES FACTURES INTERVENANT DANS LE COUT DU TRANSPORT";
            // 
            // ref_ultraTextEditor1
            // 
            this.ref_ultraTextEditor1.Location = new System.Drawing.Point(121, 127);
            this.ref_ultraTextEditor1.MaxLength = 4;
            this.ref_ultraTextEditor1.Name = "ref_ultraTextEditor1";
            this.ref_ultraTextEditor1.Size = new System.Drawing.Size(100, 28);
            this.ref_ultraTextEditor1.TabIndex = 57;
            this.ref_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ref_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel10
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance22;
            this.ultraLabel10.Location = new System.Drawing.Point(28, 131);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel10.TabIndex = 60;
            this.ultraLabel10.Text = "Réf  :";
            // 
            // tot_autres_ttc_ultraLabel10
            // 
            this.tot_autres_ttc_ultraLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.FontData.BoldAsString = "True";
            appearance23.TextHAlignAsString = "Center";
            this.tot_autres_ttc_ultraLabel10.Appearance = appearance23;
            this.tot_autres_ttc_ultraLabel10.Location = new System.Drawing.Point(855, 131);
            this.tot_autres_ttc_ultraLabel10.Name = "tot_autres_ttc_ultraLabel10";
            this.tot_autres_ttc_ultraLabel10.Size = new System.Drawing.Size(118, 23);
            this.tot_autres_ttc_ultraLabel10.TabIndex = 59;
            this.tot_autres_ttc_ultraLabel10.Text = "0,00";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.FontData.BoldAsString = "True";
            this.ultraLabel3.Appearance = appearance24;
            this.ultraLabel3.Location = new System.Drawing.Point(847, 111);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel3.TabIndex = 58;
            this.ultraLabel3.Text = "Total autres TTC :";
            // 
            // fourn_ajout_ultraButton1
            // 
            appearance25.Image = resources.GetObject("appearance20.Image");
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.fourn_ajout_ultraButton1.Appearance = appearance25;
            this.fourn_ajout_ultraButton1.Location = new System.Drawing.Point(266, 124);
            this.fourn_ajout_ultraButton1.Name = "fourn_ajout_ultraButton1";
            this.fourn_ajout_ultraButton1.Size = new System.Drawing.Size(116, 30);
            this.fourn_ajout_ultraButton1.TabIndex = 58;
            this.fourn_ajout_ultraButton1.Text = "Ajouter";
            this.fourn_ajout_ultraButton1.Click += new System.EventHandler(this.Fourn_ajout_ultraButton1_Click);
            // 
            // fourn_ttc_ultraMaskedEdit1
            // 
            appearance26.TextHAlignAsString = "Center";
            this.fourn_ttc_ultraMaskedEdit1.Appearance = appearance26;
            this.fourn_ttc_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.fourn_ttc_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.fourn_ttc_ultraMaskedEdit1.Location = new System.Drawing.Point(121, 95);
            this.fourn_ttc_ultraMaskedEdit1.Name = "fourn_ttc_ultraMaskedEdit1";
            this.fourn_ttc_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.fourn_ttc_ultraMaskedEdit1.TabIndex = 56;
            this.fourn_ttc_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_ttc_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance27;
            this.ultraLabel5.Location = new System.Drawing.Point(28, 99);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel5.TabIndex = 55;
            this.ultraLabel5.Text = "Mt. TTC  :";
            // 
            // ultraLabel4
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance28;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 66);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(109, 23);
            this.ultraLabel4.TabIndex = 54;
            this.ultraLabel4.Text = "Fournisseur :";
            // 
            // fourn_comboBox1
            // 
            this.fourn_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox1.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox1.DisplayMember = "pers_nom";
            this.fourn_comboBox1.FormattingEnabled = true;
            this.fourn_comboBox1.Location = new System.Drawing.Point(121, 63);
            this.fourn_comboBox1.Name = "fourn_comboBox1";
            this.fourn_comboBox1.Size = new System.Drawing.Size(261, 28);
            this.fourn_comboBox1.TabIndex = 53;
            this.fourn_comboBox1.ValueMember = "fourn_id";
            this.fourn_comboBox1.TextChanged += new System.EventHandler(this.Fourn_comboBox1_TextChanged);
            this.fourn_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox1_KeyDown);
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance29;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 37);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(396, 23);
            this.ultraLabel1.TabIndex = 52;
            this.ultraLabel1.Text = "Sélectionner le fournisseur et entrer le montant TTC :";
            // 
            // fourn_ultraGrid1
            // 
            this.fourn_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fourn_ultraGrid1.DataSource = this.fournimportBindingSource;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance30.BorderColor = System.Drawing.Color.White;
            appearance30.BorderColor2 = System.Drawing.Color.White;
            appearance30.BorderColor3DBase = System.Drawing.Color.White;
            this.fourn_ultraGrid1.DisplayLayout.Appearance = appearance30;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.Hidden = true;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance31;
            ultraGridColumn21.Format = "0.00";
            ultraGridColumn21.Header.Caption = "Mt. TTC €";
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn21.Width = 83;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "Réf";
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Width = 50;
            ultraGridColumn24.Header.Caption = "Fournisseur";
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 200;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            this.fourn_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.fourn_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.fourn_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.fourn_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance32;
            this.fourn_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.TextHAlignAsString = "Left";
            appearance33.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.fourn_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fourn_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.fourn_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance35;
            this.fourn_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.fourn_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.Black;
            this.fourn_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance36;
            this.fourn_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.fourn_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.fourn_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fourn_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.fourn_ultraGrid1.Location = new System.Drawing.Point(400, 37);
            this.fourn_ultraGrid1.Name = "fourn_ultraGrid1";
            this.fourn_ultraGrid1.Size = new System.Drawing.Size(411, 117);
            this.fourn_ultraGrid1.TabIndex = 51;
            this.fourn_ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.Fourn_ultraGrid1_AfterRowsDeleted);
            // 
            // fournimportBindingSource
            // 
            this.fournimportBindingSource.DataMember = "fourn_import";
            this.fournimportBindingSource.DataSource = this.dataSet1;
            // 
            // ultraGroupBox2
            // 
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance37.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance37;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.valid_tva_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.coeff2_ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.coeff1_ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.frais_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.tva_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance38.BackColor = System.Drawing.Color.RoyalBlue;
            appearance38.BackColor2 = System.Drawing.Color.MintCream;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.Color.White;
            appearance38.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance38;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 485);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1004, 139);
            this.ultraGroupBox2.TabIndex = 55;
            this.ultraGroupBox2.Text = "TVA ET AUTRES FRAIS";
            // 
            // ultraLabel9
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance39;
            this.ultraLabel9.Location = new System.Drawing.Point(707, 40);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel9.TabIndex = 65;
            this.ultraLabel9.Text = "Date comptable  :";
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(855, 35);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(116, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 64;
            // 
            // valid_tva_ultraButton1
            // 
            appearance40.Image = resources.GetObject("appearance35.Image");
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_tva_ultraButton1.Appearance = appearance40;
            this.valid_tva_ultraButton1.Location = new System.Drawing.Point(707, 63);
            this.valid_tva_ultraButton1.Name = "valid_tva_ultraButton1";
            this.valid_tva_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_tva_ultraButton1.TabIndex = 63;
            this.valid_tva_ultraButton1.Text = "Valider";
            this.valid_tva_ultraButton1.Click += new System.EventHandler(this.Valid_tva_ultraButton1_Click);
            // 
            // coeff2_ultraLabel9
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.FontData.BoldAsString = "True";
            this.coeff2_ultraLabel9.Appearance = appearance41;
            this.coeff2_ultraLabel9.Location = new System.Drawing.Point(9, 112);
            this.coeff2_ultraLabel9.Name = "coeff2_ultraLabel9";
            this.coeff2_ultraLabel9.Size = new System.Drawing.Size(954, 23);
            this.coeff2_ultraLabel9.TabIndex = 62;
            this.coeff2_ultraLabel9.Text = "Coefficient frais :";
            // 
            // coeff1_ultraLabel9
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.FontData.BoldAsString = "True";
            this.coeff1_ultraLabel9.Appearance = appearance42;
            this.coeff1_ultraLabel9.Location = new System.Drawing.Point(370, 91);
            this.coeff1_ultraLabel9.Name = "coeff1_ultraLabel9";
            this.coeff1_ultraLabel9.Size = new System.Drawing.Size(489, 23);
            this.coeff1_ultraLabel9.TabIndex = 61;
            this.coeff1_ultraLabel9.Text = "1";
            // 
            // ultraLabel8
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.FontData.BoldAsString = "True";
            this.ultraLabel8.Appearance = appearance43;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 91);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(355, 23);
            this.ultraLabel8.TabIndex = 60;
            this.ultraLabel8.Text = "Coefficient multiplicateur du prix de revient :";
            // 
            // frais_ultraMaskedEdit1
            // 
            appearance44.TextHAlignAsString = "Center";
            this.frais_ultraMaskedEdit1.Appearance = appearance44;
            this.frais_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.frais_ultraMaskedEdit1.InputMask = "{double:6.2}";
            this.frais_ultraMaskedEdit1.Location = new System.Drawing.Point(580, 64);
            this.frais_ultraMaskedEdit1.Name = "frais_ultraMaskedEdit1";
            this.frais_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.frais_ultraMaskedEdit1.TabIndex = 59;
            // 
            // ultraLabel7
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance45;
            this.ultraLabel7.Location = new System.Drawing.Point(-2, 68);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(576, 23);
            this.ultraLabel7.TabIndex = 58;
            this.ultraLabel7.Text = "Frais (HT)  à ajouter pour calcul du coéfficient d'approche (non comptabilisé ) :";
            // 
            // tva_ultraMaskedEdit1
            // 
            appearance46.TextHAlignAsString = "Center";
            this.tva_ultraMaskedEdit1.Appearance = appearance46;
            this.tva_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tva_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.tva_ultraMaskedEdit1.Location = new System.Drawing.Point(580, 35);
            this.tva_ultraMaskedEdit1.Name = "tva_ultraMaskedEdit1";
            this.tva_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.tva_ultraMaskedEdit1.TabIndex = 57;
            this.tva_ultraMaskedEdit1.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.Tva_ultraMaskedEdit1_MaskChanged);
            // 
            // ultraLabel6
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance47;
            this.ultraLabel6.Location = new System.Drawing.Point(28, 39);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(546, 23);
            this.ultraLabel6.TabIndex = 53;
            this.ultraLabel6.Text = "Montant TOTAL de la TVA toutes les autres factures confondues :";
            // 
            // ultraGroupBox3
            // 
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance48.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance48;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 624);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(1004, 40);
            this.ultraGroupBox3.TabIndex = 56;
            // 
            // annul_ultraButton2
            // 
            appearance49.Image = resources.GetObject("appearance45.Image");
            appearance49.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance49;
            this.annul_ultraButton2.Location = new System.Drawing.Point(241, 6);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance50.Image = resources.GetObject("appearance46.Image");
            appearance50.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance50;
            this.valid_ultraButton1.Location = new System.Drawing.Point(647, 6);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // facture_importTableAdapter
            // 
            this.facture_importTableAdapter.ClearBeforeFill = true;
            // 
            // fourn_importTableAdapter
            // 
            this.fourn_importTableAdapter.ClearBeforeFill = true;
            // 
            // supr_fac_achat_toolStripButton2
            // 
            this.supr_fac_achat_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.supr_fac_achat_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("supr_fac_achat_toolStripButton2.Image")));
            this.supr_fac_achat_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.supr_fac_achat_toolStripButton2.Name = "supr_fac_achat_toolStripButton2";
            this.supr_fac_achat_toolStripButton2.Size = new System.Drawing.Size(253, 22);
            this.supr_fac_achat_toolStripButton2.Text = "Supprimer facture achat sélectionnée";
            this.supr_fac_achat_toolStripButton2.Click += new System.EventHandler(this.supr_fac_achat_toolStripButton2_Click);
            // 
            // Form_dossier_import
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 666);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_dossier_import";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.RightToLeftLayout = true;
            this.Text = "DOSSIER IMPORTATION";
            this.Load += new System.EventHandler(this.Form_dossier_import_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.achats_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factureimportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournimportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid achats_ultraGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid fourn_ultraGrid1;
        private Infragistics.Win.Misc.UltraLabel tot_achats_ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.ComboBox fourn_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraButton fourn_ajout_ultraButton1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fourn_ttc_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tva_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit frais_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel coeff2_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel coeff1_ultraLabel9;
        private BraleZo.GestionCommerciale.datasets.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource factureimportBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.facture_importTableAdapter facture_importTableAdapter;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private System.Windows.Forms.BindingSource fournimportBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.fourn_importTableAdapter fourn_importTableAdapter;
        private Infragistics.Win.Misc.UltraLabel tot_autres_ttc_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraButton valid_tva_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private System.Windows.Forms.ToolStripDropDownButton non_clot_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton supr_fac_achat_toolStripButton2;
    }
}
