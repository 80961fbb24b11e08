namespace BraleZo.ComptaPaye.COMPTA.facture
{
    partial class Form_facture_import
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_facture_import));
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
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_import", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fd_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fd_libelle");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("effi_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("effi_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("effi_montant_origine");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("effi_montant_euro");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("effi_taxe");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ratio_fret", 0);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ratio_agent", 1);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_revient_famille", 2);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 3);
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.ajouterFamilleDouaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterFournisseurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trans_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.poids_trans_ultraMaskedEdit8 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.vol_trans_ultraMaskedEdit7 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.total_trans_euros_ultraMaskedEdit6 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.fret_charges_trans_ultraMaskedEdit5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.val_trans_euro_ultraMaskedEdit4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.taux_change_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.fac_trans_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_trans_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_trans_comboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseur1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compta_paye_DataSet = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.val_trans_origine_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.colis_trans_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.agent_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.total_local_ultraMaskedEdit6 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.frais_non_tax_local_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.taxe_info_locale_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tva_local_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.frais_fixe_local_ultraMaskedEdit4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.had_local_ultraMaskedEdit5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.fac_local_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_local_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_local_comboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseur1BindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.douane_ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.autre_taxe_douane_ultraMaskedEdit6 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.droits_douane_ultraMaskedEdit7 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.octroi2_douane_ultraMaskedEdit4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.octroi1_douane_ultraMaskedEdit5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.total_douane_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tsm_douane_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tva_douane_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.fac_douane_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_douane_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_douane_comboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseur1BindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.elemfacimportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.ComptaPaye.DIVERS.DataSet1();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.fournisseur1TableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseur1TableAdapter();
            this.elem_fac_importTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.elem_fac_importTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trans_ultraGroupBox1)).BeginInit();
            this.trans_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fac_trans_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_trans_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseur1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agent_ultraGroupBox2)).BeginInit();
            this.agent_ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fac_local_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_local_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseur1BindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.douane_ultraGroupBox3)).BeginInit();
            this.douane_ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fac_douane_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_douane_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseur1BindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elemfacimportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_toolStripButton1,
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Click += new System.EventHandler(this.toolStrip1_Click);
            // 
            // nvo_toolStripButton1
            // 
            this.nvo_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton1.Image")));
            this.nvo_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton1.Name = "nvo_toolStripButton1";
            this.nvo_toolStripButton1.Size = new System.Drawing.Size(190, 22);
            this.nvo_toolStripButton1.Text = "Nouvelle facture (ctrl+N)";
            this.nvo_toolStripButton1.Click += new System.EventHandler(this.nvo_toolStripButton1_Click);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Visible = false;
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterFamilleDouaneToolStripMenuItem,
            this.ajouterFournisseurToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(72, 22);
            this.toolStripDropDownButton1.Text = "Outils";
            // 
            // ajouterFamilleDouaneToolStripMenuItem
            // 
            this.ajouterFamilleDouaneToolStripMenuItem.Name = "ajouterFamilleDouaneToolStripMenuItem";
            this.ajouterFamilleDouaneToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.ajouterFamilleDouaneToolStripMenuItem.Text = "Ajouter famille douane";
            this.ajouterFamilleDouaneToolStripMenuItem.Click += new System.EventHandler(this.ajouterFamilleDouaneToolStripMenuItem_Click);
            // 
            // ajouterFournisseurToolStripMenuItem
            // 
            this.ajouterFournisseurToolStripMenuItem.Name = "ajouterFournisseurToolStripMenuItem";
            this.ajouterFournisseurToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.ajouterFournisseurToolStripMenuItem.Text = "Ajouter fournisseur";
            this.ajouterFournisseurToolStripMenuItem.Click += new System.EventHandler(this.ajouterFournisseurToolStripMenuItem_Click);
            // 
            // trans_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.trans_ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.trans_ultraGroupBox1.Controls.Add(this.poids_trans_ultraMaskedEdit8);
            this.trans_ultraGroupBox1.Controls.Add(this.vol_trans_ultraMaskedEdit7);
            this.trans_ultraGroupBox1.Controls.Add(this.total_trans_euros_ultraMaskedEdit6);
            this.trans_ultraGroupBox1.Controls.Add(this.fret_charges_trans_ultraMaskedEdit5);
            this.trans_ultraGroupBox1.Controls.Add(this.val_trans_euro_ultraMaskedEdit4);
            this.trans_ultraGroupBox1.Controls.Add(this.taux_change_ultraMaskedEdit3);
            this.trans_ultraGroupBox1.Controls.Add(this.fac_trans_ultraTextEditor1);
            this.trans_ultraGroupBox1.Controls.Add(this.date_trans_ultraDateTimeEditor1);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel25);
            this.trans_ultraGroupBox1.Controls.Add(this.fourn_trans_comboBox1);
            this.trans_ultraGroupBox1.Controls.Add(this.val_trans_origine_ultraMaskedEdit2);
            this.trans_ultraGroupBox1.Controls.Add(this.colis_trans_ultraMaskedEdit1);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel24);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.trans_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.trans_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.trans_ultraGroupBox1.HeaderAppearance = appearance2;
            this.trans_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.trans_ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.trans_ultraGroupBox1.Name = "trans_ultraGroupBox1";
            this.trans_ultraGroupBox1.Size = new System.Drawing.Size(500, 243);
            this.trans_ultraGroupBox1.TabIndex = 1;
            this.trans_ultraGroupBox1.Text = "FACTURE TRANSITAIRE";
            // 
            // poids_trans_ultraMaskedEdit8
            // 
            appearance3.TextHAlignAsString = "Right";
            this.poids_trans_ultraMaskedEdit8.Appearance = appearance3;
            this.poids_trans_ultraMaskedEdit8.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.poids_trans_ultraMaskedEdit8.InputMask = "{double:-4.2}";
            this.poids_trans_ultraMaskedEdit8.Location = new System.Drawing.Point(396, 83);
            this.poids_trans_ultraMaskedEdit8.Name = "poids_trans_ultraMaskedEdit8";
            this.poids_trans_ultraMaskedEdit8.Size = new System.Drawing.Size(74, 24);
            this.poids_trans_ultraMaskedEdit8.TabIndex = 6;
            // 
            // vol_trans_ultraMaskedEdit7
            // 
            appearance4.TextHAlignAsString = "Right";
            this.vol_trans_ultraMaskedEdit7.Appearance = appearance4;
            this.vol_trans_ultraMaskedEdit7.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.vol_trans_ultraMaskedEdit7.InputMask = "{double:-4.2}";
            this.vol_trans_ultraMaskedEdit7.Location = new System.Drawing.Point(254, 83);
            this.vol_trans_ultraMaskedEdit7.Name = "vol_trans_ultraMaskedEdit7";
            this.vol_trans_ultraMaskedEdit7.Size = new System.Drawing.Size(80, 24);
            this.vol_trans_ultraMaskedEdit7.TabIndex = 5;
            // 
            // total_trans_euros_ultraMaskedEdit6
            // 
            appearance5.FontData.BoldAsString = "True";
            appearance5.TextHAlignAsString = "Right";
            this.total_trans_euros_ultraMaskedEdit6.Appearance = appearance5;
            this.total_trans_euros_ultraMaskedEdit6.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.total_trans_euros_ultraMaskedEdit6.Enabled = false;
            this.total_trans_euros_ultraMaskedEdit6.InputMask = "{double:-7.2}";
            this.total_trans_euros_ultraMaskedEdit6.Location = new System.Drawing.Point(344, 212);
            this.total_trans_euros_ultraMaskedEdit6.Name = "total_trans_euros_ultraMaskedEdit6";
            this.total_trans_euros_ultraMaskedEdit6.Size = new System.Drawing.Size(126, 24);
            this.total_trans_euros_ultraMaskedEdit6.TabIndex = 11;
            // 
            // fret_charges_trans_ultraMaskedEdit5
            // 
            appearance6.TextHAlignAsString = "Right";
            this.fret_charges_trans_ultraMaskedEdit5.Appearance = appearance6;
            this.fret_charges_trans_ultraMaskedEdit5.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.fret_charges_trans_ultraMaskedEdit5.InputMask = "{double:-6.2}";
            this.fret_charges_trans_ultraMaskedEdit5.Location = new System.Drawing.Point(344, 186);
            this.fret_charges_trans_ultraMaskedEdit5.Name = "fret_charges_trans_ultraMaskedEdit5";
            this.fret_charges_trans_ultraMaskedEdit5.Size = new System.Drawing.Size(126, 24);
            this.fret_charges_trans_ultraMaskedEdit5.TabIndex = 10;
            this.fret_charges_trans_ultraMaskedEdit5.ValueChanged += new System.EventHandler(this.val_trans_euro_ultraMaskedEdit4_ValueChanged);
            // 
            // val_trans_euro_ultraMaskedEdit4
            // 
            appearance7.TextHAlignAsString = "Right";
            this.val_trans_euro_ultraMaskedEdit4.Appearance = appearance7;
            this.val_trans_euro_ultraMaskedEdit4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.val_trans_euro_ultraMaskedEdit4.InputMask = "{double:-8.2}";
            this.val_trans_euro_ultraMaskedEdit4.Location = new System.Drawing.Point(344, 160);
            this.val_trans_euro_ultraMaskedEdit4.Name = "val_trans_euro_ultraMaskedEdit4";
            this.val_trans_euro_ultraMaskedEdit4.Size = new System.Drawing.Size(126, 24);
            this.val_trans_euro_ultraMaskedEdit4.TabIndex = 9;
            this.val_trans_euro_ultraMaskedEdit4.ValueChanged += new System.EventHandler(this.val_trans_euro_ultraMaskedEdit4_ValueChanged);
            // 
            // taux_change_ultraMaskedEdit3
            // 
            appearance8.TextHAlignAsString = "Right";
            this.taux_change_ultraMaskedEdit3.Appearance = appearance8;
            this.taux_change_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.taux_change_ultraMaskedEdit3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.taux_change_ultraMaskedEdit3.InputMask = "{double:-6.4}";
            this.taux_change_ultraMaskedEdit3.Location = new System.Drawing.Point(344, 134);
            this.taux_change_ultraMaskedEdit3.Name = "taux_change_ultraMaskedEdit3";
            this.taux_change_ultraMaskedEdit3.Size = new System.Drawing.Size(126, 24);
            this.taux_change_ultraMaskedEdit3.TabIndex = 8;
            this.taux_change_ultraMaskedEdit3.ValueChanged += new System.EventHandler(this.taux_change_ultraMaskedEdit3_ValueChanged);
            // 
            // fac_trans_ultraTextEditor1
            // 
            this.fac_trans_ultraTextEditor1.Location = new System.Drawing.Point(370, 55);
            this.fac_trans_ultraTextEditor1.MaxLength = 4;
            this.fac_trans_ultraTextEditor1.Name = "fac_trans_ultraTextEditor1";
            this.fac_trans_ultraTextEditor1.Size = new System.Drawing.Size(100, 26);
            this.fac_trans_ultraTextEditor1.TabIndex = 3;
            // 
            // date_trans_ultraDateTimeEditor1
            // 
            this.date_trans_ultraDateTimeEditor1.Location = new System.Drawing.Point(109, 55);
            this.date_trans_ultraDateTimeEditor1.Name = "date_trans_ultraDateTimeEditor1";
            this.date_trans_ultraDateTimeEditor1.Size = new System.Drawing.Size(115, 26);
            this.date_trans_ultraDateTimeEditor1.TabIndex = 2;
            // 
            // ultraLabel25
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel25.Appearance = appearance9;
            this.ultraLabel25.Location = new System.Drawing.Point(254, 59);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(112, 20);
            this.ultraLabel25.TabIndex = 62;
            this.ultraLabel25.Text = "N° Facture :";
            // 
            // fourn_trans_comboBox1
            // 
            this.fourn_trans_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_trans_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_trans_comboBox1.DataSource = this.fournisseur1BindingSource;
            this.fourn_trans_comboBox1.DisplayMember = "Nom";
            this.fourn_trans_comboBox1.FormattingEnabled = true;
            this.fourn_trans_comboBox1.Location = new System.Drawing.Point(109, 27);
            this.fourn_trans_comboBox1.Name = "fourn_trans_comboBox1";
            this.fourn_trans_comboBox1.Size = new System.Drawing.Size(361, 26);
            this.fourn_trans_comboBox1.TabIndex = 1;
            this.fourn_trans_comboBox1.ValueMember = "fourn_id";
            // 
            // fournisseur1BindingSource
            // 
            this.fournisseur1BindingSource.DataMember = "fournisseur1";
            this.fournisseur1BindingSource.DataSource = this.compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // val_trans_origine_ultraMaskedEdit2
            // 
            appearance10.TextHAlignAsString = "Right";
            this.val_trans_origine_ultraMaskedEdit2.Appearance = appearance10;
            this.val_trans_origine_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.val_trans_origine_ultraMaskedEdit2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.val_trans_origine_ultraMaskedEdit2.InputMask = "{double:-10.2}";
            this.val_trans_origine_ultraMaskedEdit2.Location = new System.Drawing.Point(344, 108);
            this.val_trans_origine_ultraMaskedEdit2.Name = "val_trans_origine_ultraMaskedEdit2";
            this.val_trans_origine_ultraMaskedEdit2.Size = new System.Drawing.Size(126, 24);
            this.val_trans_origine_ultraMaskedEdit2.TabIndex = 7;
            // 
            // colis_trans_ultraMaskedEdit1
            // 
            appearance11.TextHAlignAsString = "Right";
            this.colis_trans_ultraMaskedEdit1.Appearance = appearance11;
            this.colis_trans_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.colis_trans_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.colis_trans_ultraMaskedEdit1.InputMask = "nnnn";
            this.colis_trans_ultraMaskedEdit1.Location = new System.Drawing.Point(109, 85);
            this.colis_trans_ultraMaskedEdit1.Name = "colis_trans_ultraMaskedEdit1";
            this.colis_trans_ultraMaskedEdit1.Size = new System.Drawing.Size(61, 24);
            this.colis_trans_ultraMaskedEdit1.TabIndex = 4;
            // 
            // ultraLabel24
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel24.Appearance = appearance12;
            this.ultraLabel24.Location = new System.Drawing.Point(56, 56);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(52, 20);
            this.ultraLabel24.TabIndex = 58;
            this.ultraLabel24.Text = "Date :";
            // 
            // ultraLabel15
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "True";
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance13;
            this.ultraLabel15.Location = new System.Drawing.Point(23, 215);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(315, 20);
            this.ultraLabel15.TabIndex = 57;
            this.ultraLabel15.Text = "TOTAL FRAIS TRANSITAIRE (€) :";
            // 
            // ultraLabel8
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance14;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 30);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(102, 20);
            this.ultraLabel8.TabIndex = 56;
            this.ultraLabel8.Text = "Fournisseur :";
            // 
            // ultraLabel7
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance15;
            this.ultraLabel7.Location = new System.Drawing.Point(23, 189);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(315, 20);
            this.ultraLabel7.TabIndex = 55;
            this.ultraLabel7.Text = "Fret et charges transport (à l'étranger en €) :";
            // 
            // ultraLabel6
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance16;
            this.ultraLabel6.Location = new System.Drawing.Point(89, 163);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(249, 20);
            this.ultraLabel6.TabIndex = 54;
            this.ultraLabel6.Text = "Valeur Marchandises (en euros) :";
            // 
            // ultraLabel5
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance17;
            this.ultraLabel5.Location = new System.Drawing.Point(204, 137);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(134, 20);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "Taux de change :";
            // 
            // ultraLabel4
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance18;
            this.ultraLabel4.Location = new System.Drawing.Point(176, 86);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(72, 20);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Volume :";
            // 
            // ultraLabel3
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.Location = new System.Drawing.Point(332, 86);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(58, 20);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Poids :";
            // 
            // ultraLabel2
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance20;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 86);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(97, 20);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Nb  Colis :";
            // 
            // ultraLabel1
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance21;
            this.ultraLabel1.Location = new System.Drawing.Point(41, 111);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(297, 20);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Valeur Marchandises (monnaie d'origine) :";
            // 
            // agent_ultraGroupBox2
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance22.BorderColor = System.Drawing.Color.White;
            this.agent_ultraGroupBox2.ContentAreaAppearance = appearance22;
            this.agent_ultraGroupBox2.Controls.Add(this.total_local_ultraMaskedEdit6);
            this.agent_ultraGroupBox2.Controls.Add(this.frais_non_tax_local_ultraMaskedEdit1);
            this.agent_ultraGroupBox2.Controls.Add(this.taxe_info_locale_ultraMaskedEdit2);
            this.agent_ultraGroupBox2.Controls.Add(this.tva_local_ultraMaskedEdit3);
            this.agent_ultraGroupBox2.Controls.Add(this.frais_fixe_local_ultraMaskedEdit4);
            this.agent_ultraGroupBox2.Controls.Add(this.had_local_ultraMaskedEdit5);
            this.agent_ultraGroupBox2.Controls.Add(this.fac_local_ultraTextEditor1);
            this.agent_ultraGroupBox2.Controls.Add(this.date_local_ultraDateTimeEditor1);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel26);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel27);
            this.agent_ultraGroupBox2.Controls.Add(this.fourn_local_comboBox1);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel23);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel14);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel13);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel11);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.agent_ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.agent_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance23.BorderColor = System.Drawing.Color.White;
            appearance23.BorderColor2 = System.Drawing.Color.White;
            appearance23.BorderColor3DBase = System.Drawing.Color.White;
            appearance23.FontData.BoldAsString = "True";
            this.agent_ultraGroupBox2.HeaderAppearance = appearance23;
            this.agent_ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.agent_ultraGroupBox2.Location = new System.Drawing.Point(500, 0);
            this.agent_ultraGroupBox2.Name = "agent_ultraGroupBox2";
            this.agent_ultraGroupBox2.Size = new System.Drawing.Size(488, 243);
            this.agent_ultraGroupBox2.TabIndex = 2;
            this.agent_ultraGroupBox2.Text = "FRAIS AGENT LOCAL";
            // 
            // total_local_ultraMaskedEdit6
            // 
            appearance24.FontData.BoldAsString = "True";
            appearance24.TextHAlignAsString = "Right";
            this.total_local_ultraMaskedEdit6.Appearance = appearance24;
            this.total_local_ultraMaskedEdit6.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.total_local_ultraMaskedEdit6.Enabled = false;
            this.total_local_ultraMaskedEdit6.InputMask = "{double:-6.2}";
            this.total_local_ultraMaskedEdit6.Location = new System.Drawing.Point(371, 215);
            this.total_local_ultraMaskedEdit6.Name = "total_local_ultraMaskedEdit6";
            this.total_local_ultraMaskedEdit6.Size = new System.Drawing.Size(100, 24);
            this.total_local_ultraMaskedEdit6.TabIndex = 9;
            // 
            // frais_non_tax_local_ultraMaskedEdit1
            // 
            appearance25.FontData.BoldAsString = "True";
            appearance25.TextHAlignAsString = "Right";
            this.frais_non_tax_local_ultraMaskedEdit1.Appearance = appearance25;
            this.frais_non_tax_local_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.frais_non_tax_local_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.frais_non_tax_local_ultraMaskedEdit1.Location = new System.Drawing.Point(371, 189);
            this.frais_non_tax_local_ultraMaskedEdit1.Name = "frais_non_tax_local_ultraMaskedEdit1";
            this.frais_non_tax_local_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 24);
            this.frais_non_tax_local_ultraMaskedEdit1.TabIndex = 8;
            this.frais_non_tax_local_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.had_local_ultraMaskedEdit5_ValueChanged);
            // 
            // taxe_info_locale_ultraMaskedEdit2
            // 
            appearance26.TextHAlignAsString = "Right";
            this.taxe_info_locale_ultraMaskedEdit2.Appearance = appearance26;
            this.taxe_info_locale_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.taxe_info_locale_ultraMaskedEdit2.InputMask = "{double:-6.2}";
            this.taxe_info_locale_ultraMaskedEdit2.Location = new System.Drawing.Point(371, 163);
            this.taxe_info_locale_ultraMaskedEdit2.Name = "taxe_info_locale_ultraMaskedEdit2";
            this.taxe_info_locale_ultraMaskedEdit2.Size = new System.Drawing.Size(100, 24);
            this.taxe_info_locale_ultraMaskedEdit2.TabIndex = 7;
            this.taxe_info_locale_ultraMaskedEdit2.ValueChanged += new System.EventHandler(this.had_local_ultraMaskedEdit5_ValueChanged);
            // 
            // tva_local_ultraMaskedEdit3
            // 
            appearance27.TextHAlignAsString = "Right";
            this.tva_local_ultraMaskedEdit3.Appearance = appearance27;
            this.tva_local_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tva_local_ultraMaskedEdit3.InputMask = "{double:-6.2}";
            this.tva_local_ultraMaskedEdit3.Location = new System.Drawing.Point(371, 137);
            this.tva_local_ultraMaskedEdit3.Name = "tva_local_ultraMaskedEdit3";
            this.tva_local_ultraMaskedEdit3.Size = new System.Drawing.Size(100, 24);
            this.tva_local_ultraMaskedEdit3.TabIndex = 6;
            this.tva_local_ultraMaskedEdit3.ValueChanged += new System.EventHandler(this.had_local_ultraMaskedEdit5_ValueChanged);
            // 
            // frais_fixe_local_ultraMaskedEdit4
            // 
            appearance28.TextHAlignAsString = "Right";
            this.frais_fixe_local_ultraMaskedEdit4.Appearance = appearance28;
            this.frais_fixe_local_ultraMaskedEdit4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.frais_fixe_local_ultraMaskedEdit4.InputMask = "{double:-6.2}";
            this.frais_fixe_local_ultraMaskedEdit4.Location = new System.Drawing.Point(371, 111);
            this.frais_fixe_local_ultraMaskedEdit4.Name = "frais_fixe_local_ultraMaskedEdit4";
            this.frais_fixe_local_ultraMaskedEdit4.Size = new System.Drawing.Size(100, 24);
            this.frais_fixe_local_ultraMaskedEdit4.TabIndex = 5;
            this.frais_fixe_local_ultraMaskedEdit4.ValueChanged += new System.EventHandler(this.had_local_ultraMaskedEdit5_ValueChanged);
            // 
            // had_local_ultraMaskedEdit5
            // 
            appearance29.TextHAlignAsString = "Right";
            this.had_local_ultraMaskedEdit5.Appearance = appearance29;
            this.had_local_ultraMaskedEdit5.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.had_local_ultraMaskedEdit5.InputMask = "{double:-6.2}";
            this.had_local_ultraMaskedEdit5.Location = new System.Drawing.Point(371, 85);
            this.had_local_ultraMaskedEdit5.Name = "had_local_ultraMaskedEdit5";
            this.had_local_ultraMaskedEdit5.Size = new System.Drawing.Size(100, 24);
            this.had_local_ultraMaskedEdit5.TabIndex = 4;
            this.had_local_ultraMaskedEdit5.ValueChanged += new System.EventHandler(this.had_local_ultraMaskedEdit5_ValueChanged);
            // 
            // fac_local_ultraTextEditor1
            // 
            this.fac_local_ultraTextEditor1.Location = new System.Drawing.Point(371, 56);
            this.fac_local_ultraTextEditor1.MaxLength = 4;
            this.fac_local_ultraTextEditor1.Name = "fac_local_ultraTextEditor1";
            this.fac_local_ultraTextEditor1.Size = new System.Drawing.Size(100, 26);
            this.fac_local_ultraTextEditor1.TabIndex = 3;
            // 
            // date_local_ultraDateTimeEditor1
            // 
            this.date_local_ultraDateTimeEditor1.Location = new System.Drawing.Point(110, 56);
            this.date_local_ultraDateTimeEditor1.Name = "date_local_ultraDateTimeEditor1";
            this.date_local_ultraDateTimeEditor1.Size = new System.Drawing.Size(115, 26);
            this.date_local_ultraDateTimeEditor1.TabIndex = 2;
            // 
            // ultraLabel26
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance30;
            this.ultraLabel26.Location = new System.Drawing.Point(255, 60);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(112, 20);
            this.ultraLabel26.TabIndex = 66;
            this.ultraLabel26.Text = "N° Facture :";
            // 
            // ultraLabel27
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance31;
            this.ultraLabel27.Location = new System.Drawing.Point(52, 60);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(52, 20);
            this.ultraLabel27.TabIndex = 65;
            this.ultraLabel27.Text = "Date :";
            // 
            // fourn_local_comboBox1
            // 
            this.fourn_local_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_local_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_local_comboBox1.DataSource = this.fournisseur1BindingSource1;
            this.fourn_local_comboBox1.DisplayMember = "Nom";
            this.fourn_local_comboBox1.FormattingEnabled = true;
            this.fourn_local_comboBox1.Location = new System.Drawing.Point(110, 27);
            this.fourn_local_comboBox1.Name = "fourn_local_comboBox1";
            this.fourn_local_comboBox1.Size = new System.Drawing.Size(361, 26);
            this.fourn_local_comboBox1.TabIndex = 1;
            this.fourn_local_comboBox1.ValueMember = "fourn_id";
            // 
            // fournisseur1BindingSource1
            // 
            this.fournisseur1BindingSource1.DataMember = "fournisseur1";
            this.fournisseur1BindingSource1.DataSource = this.compta_paye_DataSet;
            // 
            // ultraLabel23
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance32;
            this.ultraLabel23.Location = new System.Drawing.Point(6, 30);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(98, 20);
            this.ultraLabel23.TabIndex = 57;
            this.ultraLabel23.Text = "Fournisseur :";
            // 
            // ultraLabel14
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.FontData.BoldAsString = "True";
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance33;
            this.ultraLabel14.Location = new System.Drawing.Point(145, 218);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(220, 23);
            this.ultraLabel14.TabIndex = 55;
            this.ultraLabel14.Text = "TOTAL FRAIS AGENT (€):";
            // 
            // ultraLabel13
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance34;
            this.ultraLabel13.Location = new System.Drawing.Point(205, 192);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(160, 23);
            this.ultraLabel13.TabIndex = 54;
            this.ultraLabel13.Text = "Frais non taxables :";
            // 
            // ultraLabel12
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance35;
            this.ultraLabel12.Location = new System.Drawing.Point(258, 140);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel12.TabIndex = 53;
            this.ultraLabel12.Text = "TVA (8,5 %) :";
            // 
            // ultraLabel11
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance36;
            this.ultraLabel11.Location = new System.Drawing.Point(270, 114);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel11.TabIndex = 52;
            this.ultraLabel11.Text = "Frais fixes :";
            // 
            // ultraLabel10
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance37;
            this.ultraLabel10.Location = new System.Drawing.Point(113, 166);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(252, 23);
            this.ultraLabel10.TabIndex = 51;
            this.ultraLabel10.Text = "Taxe informatique et douanières :";
            // 
            // ultraLabel9
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance38;
            this.ultraLabel9.Location = new System.Drawing.Point(305, 88);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(60, 23);
            this.ultraLabel9.TabIndex = 50;
            this.ultraLabel9.Text = "HAD :";
            // 
            // douane_ultraGroupBox3
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance39.BorderColor = System.Drawing.Color.White;
            this.douane_ultraGroupBox3.ContentAreaAppearance = appearance39;
            this.douane_ultraGroupBox3.Controls.Add(this.autre_taxe_douane_ultraMaskedEdit6);
            this.douane_ultraGroupBox3.Controls.Add(this.droits_douane_ultraMaskedEdit7);
            this.douane_ultraGroupBox3.Controls.Add(this.octroi2_douane_ultraMaskedEdit4);
            this.douane_ultraGroupBox3.Controls.Add(this.octroi1_douane_ultraMaskedEdit5);
            this.douane_ultraGroupBox3.Controls.Add(this.total_douane_ultraMaskedEdit1);
            this.douane_ultraGroupBox3.Controls.Add(this.tsm_douane_ultraMaskedEdit2);
            this.douane_ultraGroupBox3.Controls.Add(this.tva_douane_ultraMaskedEdit3);
            this.douane_ultraGroupBox3.Controls.Add(this.fac_douane_ultraTextEditor1);
            this.douane_ultraGroupBox3.Controls.Add(this.date_douane_ultraDateTimeEditor1);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel28);
            this.douane_ultraGroupBox3.Controls.Add(this.fourn_douane_comboBox1);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel29);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel30);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel22);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel16);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel17);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel18);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel19);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel20);
            this.douane_ultraGroupBox3.Controls.Add(this.ultraLabel21);
            this.douane_ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance40.BorderColor = System.Drawing.Color.White;
            appearance40.BorderColor2 = System.Drawing.Color.White;
            appearance40.BorderColor3DBase = System.Drawing.Color.White;
            appearance40.FontData.BoldAsString = "True";
            this.douane_ultraGroupBox3.HeaderAppearance = appearance40;
            this.douane_ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.douane_ultraGroupBox3.Location = new System.Drawing.Point(2, 270);
            this.douane_ultraGroupBox3.Name = "douane_ultraGroupBox3";
            this.douane_ultraGroupBox3.Size = new System.Drawing.Size(988, 140);
            this.douane_ultraGroupBox3.TabIndex = 3;
            this.douane_ultraGroupBox3.Text = "TAXES DOUANIERES";
            // 
            // autre_taxe_douane_ultraMaskedEdit6
            // 
            appearance41.TextHAlignAsString = "Right";
            this.autre_taxe_douane_ultraMaskedEdit6.Appearance = appearance41;
            this.autre_taxe_douane_ultraMaskedEdit6.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.autre_taxe_douane_ultraMaskedEdit6.InputMask = "{double:-6.2}";
            this.autre_taxe_douane_ultraMaskedEdit6.Location = new System.Drawing.Point(490, 110);
            this.autre_taxe_douane_ultraMaskedEdit6.Name = "autre_taxe_douane_ultraMaskedEdit6";
            this.autre_taxe_douane_ultraMaskedEdit6.Size = new System.Drawing.Size(100, 24);
            this.autre_taxe_douane_ultraMaskedEdit6.TabIndex = 7;
            this.autre_taxe_douane_ultraMaskedEdit6.ValueChanged += new System.EventHandler(this.octroi1_douane_ultraMaskedEdit5_ValueChanged);
            // 
            // droits_douane_ultraMaskedEdit7
            // 
            appearance42.TextHAlignAsString = "Right";
            this.droits_douane_ultraMaskedEdit7.Appearance = appearance42;
            this.droits_douane_ultraMaskedEdit7.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.droits_douane_ultraMaskedEdit7.InputMask = "{double:-6.2}";
            this.droits_douane_ultraMaskedEdit7.Location = new System.Drawing.Point(490, 84);
            this.droits_douane_ultraMaskedEdit7.Name = "droits_douane_ultraMaskedEdit7";
            this.droits_douane_ultraMaskedEdit7.Size = new System.Drawing.Size(100, 24);
            this.droits_douane_ultraMaskedEdit7.TabIndex = 6;
            this.droits_douane_ultraMaskedEdit7.ValueChanged += new System.EventHandler(this.octroi1_douane_ultraMaskedEdit5_ValueChanged);
            // 
            // octroi2_douane_ultraMaskedEdit4
            // 
            appearance43.TextHAlignAsString = "Right";
            this.octroi2_douane_ultraMaskedEdit4.Appearance = appearance43;
            this.octroi2_douane_ultraMaskedEdit4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.octroi2_douane_ultraMaskedEdit4.InputMask = "{double:-6.2}";
            this.octroi2_douane_ultraMaskedEdit4.Location = new System.Drawing.Point(161, 110);
            this.octroi2_douane_ultraMaskedEdit4.Name = "octroi2_douane_ultraMaskedEdit4";
            this.octroi2_douane_ultraMaskedEdit4.Size = new System.Drawing.Size(100, 24);
            this.octroi2_douane_ultraMaskedEdit4.TabIndex = 5;
            this.octroi2_douane_ultraMaskedEdit4.ValueChanged += new System.EventHandler(this.octroi1_douane_ultraMaskedEdit5_ValueChanged);
            // 
            // octroi1_douane_ultraMaskedEdit5
            // 
            appearance44.TextHAlignAsString = "Right";
            this.octroi1_douane_ultraMaskedEdit5.Appearance = appearance44;
            this.octroi1_douane_ultraMaskedEdit5.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.octroi1_douane_ultraMaskedEdit5.InputMask = "{double:-6.2}";
            this.octroi1_douane_ultraMaskedEdit5.Location = new System.Drawing.Point(161, 84);
            this.octroi1_douane_ultraMaskedEdit5.Name = "octroi1_douane_ultraMaskedEdit5";
            this.octroi1_douane_ultraMaskedEdit5.Size = new System.Drawing.Size(100, 24);
            this.octroi1_douane_ultraMaskedEdit5.TabIndex = 4;
            this.octroi1_douane_ultraMaskedEdit5.ValueChanged += new System.EventHandler(this.octroi1_douane_ultraMaskedEdit5_ValueChanged);
            // 
            // total_douane_ultraMaskedEdit1
            // 
            appearance45.FontData.BoldAsString = "True";
            appearance45.TextHAlignAsString = "Right";
            this.total_douane_ultraMaskedEdit1.Appearance = appearance45;
            this.total_douane_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.total_douane_ultraMaskedEdit1.Enabled = false;
            this.total_douane_ultraMaskedEdit1.InputMask = "{double:-7.2}";
            this.total_douane_ultraMaskedEdit1.Location = new System.Drawing.Point(871, 110);
            this.total_douane_ultraMaskedEdit1.Name = "total_douane_ultraMaskedEdit1";
            this.total_douane_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 24);
            this.total_douane_ultraMaskedEdit1.TabIndex = 10;
            // 
            // tsm_douane_ultraMaskedEdit2
            // 
            appearance46.TextHAlignAsString = "Right";
            this.tsm_douane_ultraMaskedEdit2.Appearance = appearance46;
            this.tsm_douane_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tsm_douane_ultraMaskedEdit2.InputMask = "{double:-6.2}";
            this.tsm_douane_ultraMaskedEdit2.Location = new System.Drawing.Point(871, 84);
            this.tsm_douane_ultraMaskedEdit2.Name = "tsm_douane_ultraMaskedEdit2";
            this.tsm_douane_ultraMaskedEdit2.Size = new System.Drawing.Size(100, 24);
            this.tsm_douane_ultraMaskedEdit2.TabIndex = 9;
            this.tsm_douane_ultraMaskedEdit2.ValueChanged += new System.EventHandler(this.octroi1_douane_ultraMaskedEdit5_ValueChanged);
            // 
            // tva_douane_ultraMaskedEdit3
            // 
            appearance47.TextHAlignAsString = "Right";
            this.tva_douane_ultraMaskedEdit3.Appearance = appearance47;
            this.tva_douane_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tva_douane_ultraMaskedEdit3.InputMask = "{double:-6.2}";
            this.tva_douane_ultraMaskedEdit3.Location = new System.Drawing.Point(871, 58);
            this.tva_douane_ultraMaskedEdit3.Name = "tva_douane_ultraMaskedEdit3";
            this.tva_douane_ultraMaskedEdit3.Size = new System.Drawing.Size(100, 24);
            this.tva_douane_ultraMaskedEdit3.TabIndex = 8;
            this.tva_douane_ultraMaskedEdit3.ValueChanged += new System.EventHandler(this.octroi1_douane_ultraMaskedEdit5_ValueChanged);
            // 
            // fac_douane_ultraTextEditor1
            // 
            this.fac_douane_ultraTextEditor1.Location = new System.Drawing.Point(490, 56);
            this.fac_douane_ultraTextEditor1.MaxLength = 4;
            this.fac_douane_ultraTextEditor1.Name = "fac_douane_ultraTextEditor1";
            this.fac_douane_ultraTextEditor1.Size = new System.Drawing.Size(100, 26);
            this.fac_douane_ultraTextEditor1.TabIndex = 3;
            // 
            // date_douane_ultraDateTimeEditor1
            // 
            this.date_douane_ultraDateTimeEditor1.Location = new System.Drawing.Point(161, 56);
            this.date_douane_ultraDateTimeEditor1.Name = "date_douane_ultraDateTimeEditor1";
            this.date_douane_ultraDateTimeEditor1.Size = new System.Drawing.Size(115, 26);
            this.date_douane_ultraDateTimeEditor1.TabIndex = 2;
            // 
            // ultraLabel28
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.TextHAlignAsString = "Right";
            this.ultraLabel28.Appearance = appearance48;
            this.ultraLabel28.Location = new System.Drawing.Point(372, 60);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(112, 20);
            this.ultraLabel28.TabIndex = 68;
            this.ultraLabel28.Text = "N° Facture :";
            // 
            // fourn_douane_comboBox1
            // 
            this.fourn_douane_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_douane_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_douane_comboBox1.DataSource = this.fournisseur1BindingSource2;
            this.fourn_douane_comboBox1.DisplayMember = "Nom";
            this.fourn_douane_comboBox1.FormattingEnabled = true;
            this.fourn_douane_comboBox1.Location = new System.Drawing.Point(161, 28);
            this.fourn_douane_comboBox1.Name = "fourn_douane_comboBox1";
            this.fourn_douane_comboBox1.Size = new System.Drawing.Size(429, 26);
            this.fourn_douane_comboBox1.TabIndex = 1;
            this.fourn_douane_comboBox1.ValueMember = "fourn_id";
            // 
            // fournisseur1BindingSource2
            // 
            this.fournisseur1BindingSource2.DataMember = "fournisseur1";
            this.fournisseur1BindingSource2.DataSource = this.compta_paye_DataSet;
            // 
            // ultraLabel29
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.TextHAlignAsString = "Right";
            this.ultraLabel29.Appearance = appearance49;
            this.ultraLabel29.Location = new System.Drawing.Point(107, 57);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(52, 20);
            this.ultraLabel29.TabIndex = 66;
            this.ultraLabel29.Text = "Date :";
            // 
            // ultraLabel30
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.TextHAlignAsString = "Right";
            this.ultraLabel30.Appearance = appearance50;
            this.ultraLabel30.Location = new System.Drawing.Point(57, 31);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(102, 20);
            this.ultraLabel30.TabIndex = 65;
            this.ultraLabel30.Text = "Fournisseur :";
            // 
            // ultraLabel22
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.FontData.BoldAsString = "True";
            appearance51.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance51;
            this.ultraLabel22.Location = new System.Drawing.Point(597, 113);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(265, 23);
            this.ultraLabel22.TabIndex = 56;
            this.ultraLabel22.Text = "TOTAL TAXES DOUANIERES  :";
            // 
            // ultraLabel16
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance52;
            this.ultraLabel16.Location = new System.Drawing.Point(254, 113);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(230, 23);
            this.ultraLabel16.TabIndex = 55;
            this.ultraLabel16.Text = "Autres taxes (M195 + M830) :";
            // 
            // ultraLabel17
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance53;
            this.ultraLabel17.Location = new System.Drawing.Point(-1, 107);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(160, 23);
            this.ultraLabel17.TabIndex = 54;
            this.ultraLabel17.Text = "Octroi Mer 2 (K949) :";
            // 
            // ultraLabel18
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            appearance54.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance54;
            this.ultraLabel18.Location = new System.Drawing.Point(590, 87);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(272, 23);
            this.ultraLabel18.TabIndex = 53;
            this.ultraLabel18.Text = "Taxe sur marchandise TSM (V340) :";
            // 
            // ultraLabel19
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance55;
            this.ultraLabel19.Location = new System.Drawing.Point(297, 88);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(187, 23);
            this.ultraLabel19.TabIndex = 52;
            this.ultraLabel19.Text = "Droits Douanes (U165) :";
            // 
            // ultraLabel20
            // 
            appearance56.BackColor = System.Drawing.Color.Transparent;
            appearance56.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance56;
            this.ultraLabel20.Location = new System.Drawing.Point(-1, 88);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(160, 23);
            this.ultraLabel20.TabIndex = 51;
            this.ultraLabel20.Text = "Octroi Mer 1 (V395) :";
            // 
            // ultraLabel21
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.TextHAlignAsString = "Right";
            this.ultraLabel21.Appearance = appearance57;
            this.ultraLabel21.Location = new System.Drawing.Point(755, 61);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel21.TabIndex = 50;
            this.ultraLabel21.Text = "TVA (A445) :";
            // 
            // ultraGroupBox5
            // 
            appearance58.BackColor = System.Drawing.Color.White;
            appearance58.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance58.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance58;
            this.ultraGroupBox5.Controls.Add(this.ultraGrid);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance59.BackColor = System.Drawing.Color.White;
            appearance59.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance59.BorderColor = System.Drawing.Color.White;
            appearance59.BorderColor2 = System.Drawing.Color.White;
            appearance59.BorderColor3DBase = System.Drawing.Color.White;
            appearance59.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance59;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox5.Location = new System.Drawing.Point(2, 410);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(988, 254);
            this.ultraGroupBox5.TabIndex = 4;
            this.ultraGroupBox5.Text = "DETAIL par FAMILLE DOUANE";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.elemfacimportBindingSource;
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.BackColor2 = System.Drawing.Color.Transparent;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance60.BorderColor = System.Drawing.Color.White;
            appearance60.BorderColor2 = System.Drawing.Color.White;
            appearance60.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance60;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance61.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance61.ForeColor = System.Drawing.Color.White;
            ultraGridColumn2.CellAppearance = appearance61;
            ultraGridColumn2.Header.Caption = "Famille";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 253;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 35;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 37;
            appearance62.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance62;
            ultraGridColumn5.Header.Caption = "Mt. (Monnaie origine)";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 154;
            appearance63.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance63;
            ultraGridColumn6.Header.Caption = "Valeur en Euros";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 112;
            appearance64.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance64;
            ultraGridColumn7.Header.Caption = "Mt. Taxe (€)";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 75;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance65.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance65;
            ultraGridColumn8.DataType = typeof(decimal);
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.Caption = "Ratio Fret";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 80;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance66.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance66;
            ultraGridColumn9.DataType = typeof(decimal);
            ultraGridColumn9.Format = "0.00";
            ultraGridColumn9.Header.Caption = "Ratio Agent";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 92;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance67.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance67;
            ultraGridColumn10.DataType = typeof(decimal);
            ultraGridColumn10.Format = "0.00";
            ultraGridColumn10.Formula = "[effi_montant_euro] +  [ratio_agent] +  [ratio_fret] +  [effi_taxe]";
            ultraGridColumn10.Header.Caption = "Total revient (€)";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 116;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance68.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance68;
            ultraGridColumn11.DataType = typeof(decimal);
            ultraGridColumn11.Format = "0.000";
            ultraGridColumn11.Formula = "[total_revient_famille] /  [effi_montant_euro]";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 63;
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
            ultraGridColumn11});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance69.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance69;
            appearance70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance70.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance70.ForeColor = System.Drawing.Color.White;
            appearance70.TextHAlignAsString = "Left";
            appearance70.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance70;
            appearance71.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance71;
            appearance72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance72.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance72;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance73.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance73.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance73;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 28);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 220);
            this.ultraGrid.TabIndex = 1;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.Enter += new System.EventHandler(this.ultraGrid_Enter);
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // elemfacimportBindingSource
            // 
            this.elemfacimportBindingSource.DataMember = "elem_fac_import";
            this.elemfacimportBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.agent_ultraGroupBox2);
            this.ultraPanel1.ClientArea.Controls.Add(this.trans_ultraGroupBox1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(2, 27);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(988, 243);
            this.ultraPanel1.TabIndex = 58;
            // 
            // fournisseur1TableAdapter
            // 
            this.fournisseur1TableAdapter.ClearBeforeFill = true;
            // 
            // elem_fac_importTableAdapter
            // 
            this.elem_fac_importTableAdapter.ClearBeforeFill = true;
            // 
            // Form_facture_import
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.douane_ultraGroupBox3);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_facture_import";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "FACTURE D' IMPORTATION";
            this.Load += new System.EventHandler(this.Form_facture_import_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_facture_import_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trans_ultraGroupBox1)).EndInit();
            this.trans_ultraGroupBox1.ResumeLayout(false);
            this.trans_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fac_trans_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_trans_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseur1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agent_ultraGroupBox2)).EndInit();
            this.agent_ultraGroupBox2.ResumeLayout(false);
            this.agent_ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fac_local_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_local_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseur1BindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.douane_ultraGroupBox3)).EndInit();
            this.douane_ultraGroupBox3.ResumeLayout(false);
            this.douane_ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fac_douane_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_douane_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseur1BindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elemfacimportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox trans_ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox agent_ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        public Infragistics.Win.Misc.UltraGroupBox douane_ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private System.Windows.Forms.ComboBox fourn_trans_comboBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit val_trans_origine_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit colis_trans_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fret_charges_trans_ultraMaskedEdit5;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit val_trans_euro_ultraMaskedEdit4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit taux_change_ultraMaskedEdit3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fac_trans_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_trans_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit total_trans_euros_ultraMaskedEdit6;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit poids_trans_ultraMaskedEdit8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit vol_trans_ultraMaskedEdit7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit total_local_ultraMaskedEdit6;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit frais_non_tax_local_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit taxe_info_locale_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tva_local_ultraMaskedEdit3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit frais_fixe_local_ultraMaskedEdit4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit had_local_ultraMaskedEdit5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fac_local_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_local_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private System.Windows.Forms.ComboBox fourn_local_comboBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit total_douane_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tsm_douane_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tva_douane_ultraMaskedEdit3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fac_douane_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_douane_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private System.Windows.Forms.ComboBox fourn_douane_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit octroi2_douane_ultraMaskedEdit4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit octroi1_douane_ultraMaskedEdit5;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit autre_taxe_douane_ultraMaskedEdit6;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit droits_douane_ultraMaskedEdit7;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private System.Windows.Forms.BindingSource fournisseur1BindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseur1TableAdapter fournisseur1TableAdapter;
        private System.Windows.Forms.BindingSource fournisseur1BindingSource1;
        private System.Windows.Forms.BindingSource fournisseur1BindingSource2;
        private BraleZo.ComptaPaye.DIVERS.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource elemfacimportBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters.elem_fac_importTableAdapter elem_fac_importTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem ajouterFamilleDouaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterFournisseurToolStripMenuItem;
    }
}
