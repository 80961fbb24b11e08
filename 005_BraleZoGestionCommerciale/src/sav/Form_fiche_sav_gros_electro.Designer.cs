namespace BraleZo.GestionCommerciale.sav
{
    partial class Form_fiche_sav_gros_electro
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("technicien_sav", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fiche_sav_intervention_ref_technicien");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fiche_sav_intervention_ref_technicien", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_diagnostique");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_num_dossier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_technicien");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_fiche_sav_intervention_fiche_sav_piece");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_fiche_sav_intervention_fiche_sav_piece", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_num_serie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_date_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_date_reception");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fiche_sav_intervention", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_diagnostique");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_num_dossier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_technicien", -1, "tech_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_fiche_sav_intervention_fiche_sav_piece");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_fiche_sav_intervention_fiche_sav_piece", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_num_serie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_date_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_date_reception");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fiche_sav_commentaire", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_comm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_ordre");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_sav_gros_electro));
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
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.import_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.pret_ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pret_ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.import_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.num_serie_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.situ_comboBox1 = new System.Windows.Forms.ComboBox();
            this.situationsavBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_sav = new BraleZo.GestionCommerciale.datasets.DataSet_sav();
            this.date_entree_depot_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.garantie_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.date_recup_cli_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.date_recup_fourn_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ref_fiche_fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tech_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.techniciensavBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pieces_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.intervention_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.fichesavinterventionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.tech_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.comm_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.fichesavcommentaireBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fourn_toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pret_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.situ_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_demande_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ville_textBox1 = new System.Windows.Forms.TextBox();
            this.cpost_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.gsm_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tel_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.adr1_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr2_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.prenom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gros_electro_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.marque_comboBox1 = new System.Windows.Forms.ComboBox();
            this.marqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.probleme_ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ref_art_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.article_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_fac_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.fac_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.marqueTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.marqueTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.situation_savTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.situation_savTableAdapter();
            this.technicien_savTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.technicien_savTableAdapter();
            this.fiche_sav_interventionTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.fiche_sav_interventionTableAdapter();
            this.fiche_sav_commentaireTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.fiche_sav_commentaireTableAdapter();
            this.fourn_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pret_ultraGroupBox3)).BeginInit();
            this.pret_ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.import_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_serie_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.situationsavBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_sav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_entree_depot_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.garantie_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_recup_cli_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_recup_fourn_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fiche_fourn_ultraTextEditor1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tech_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.techniciensavBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fichesavinterventionBindingSource)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fichesavcommentaireBindingSource)).BeginInit();
            this.fourn_toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
            this.produit_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gros_electro_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.probleme_ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_art_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_fac_ultraDateTimeEditor1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.import_ultraButton1);
            this.ultraTabPageControl1.Controls.Add(this.pret_ultraGroupBox3);
            this.ultraTabPageControl1.Controls.Add(this.import_ultraCheckEditor1);
            this.ultraTabPageControl1.Controls.Add(this.num_serie_ultraTextEditor1);
            this.ultraTabPageControl1.Controls.Add(this.situ_comboBox1);
            this.ultraTabPageControl1.Controls.Add(this.date_entree_depot_ultraDateTimeEditor1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.garantie_ultraTextEditor1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl1.Controls.Add(this.date_recup_cli_ultraDateTimeEditor1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl1.Controls.Add(this.date_recup_fourn_ultraDateTimeEditor1);
            this.ultraTabPageControl1.Controls.Add(this.fourn_ultraTextEditor1);
            this.ultraTabPageControl1.Controls.Add(this.ref_fiche_fourn_ultraTextEditor1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(28, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(935, 240);
            // 
            // import_ultraButton1
            // 
            this.import_ultraButton1.Location = new System.Drawing.Point(555, 207);
            this.import_ultraButton1.Name = "import_ultraButton1";
            this.import_ultraButton1.Size = new System.Drawing.Size(367, 30);
            this.import_ultraButton1.TabIndex = 79;
            this.import_ultraButton1.Text = "Echanger  et inscrire dans suivi fournisseur";
            this.import_ultraButton1.Click += new System.EventHandler(this.import_ultraButton1_Click);
            // 
            // pret_ultraGroupBox3
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.pret_ultraGroupBox3.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.pret_ultraGroupBox3.ContentAreaAppearance = appearance2;
            this.pret_ultraGroupBox3.ContentPadding.Bottom = 6;
            this.pret_ultraGroupBox3.ContentPadding.Left = 6;
            this.pret_ultraGroupBox3.ContentPadding.Right = 6;
            this.pret_ultraGroupBox3.ContentPadding.Top = 6;
            this.pret_ultraGroupBox3.Controls.Add(this.pret_ultraLabel28);
            this.pret_ultraGroupBox3.Controls.Add(this.ultraLabel26);
            this.pret_ultraGroupBox3.Controls.Add(this.ultraLabel27);
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.Yellow;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.pret_ultraGroupBox3.HeaderAppearance = appearance3;
            this.pret_ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.pret_ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.pret_ultraGroupBox3.Location = new System.Drawing.Point(555, 74);
            this.pret_ultraGroupBox3.Name = "pret_ultraGroupBox3";
            this.pret_ultraGroupBox3.Size = new System.Drawing.Size(367, 60);
            this.pret_ultraGroupBox3.TabIndex = 78;
            this.pret_ultraGroupBox3.Text = "Article de prêt";
            // 
            // pret_ultraLabel28
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Center";
            this.pret_ultraLabel28.Appearance = appearance4;
            this.pret_ultraLabel28.Location = new System.Drawing.Point(11, 33);
            this.pret_ultraLabel28.Name = "pret_ultraLabel28";
            this.pret_ultraLabel28.Size = new System.Drawing.Size(344, 20);
            this.pret_ultraLabel28.TabIndex = 73;
            // 
            // ultraLabel26
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel26.Appearance = appearance5;
            this.ultraLabel26.Location = new System.Drawing.Point(266, 261);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(134, 22);
            this.ultraLabel26.TabIndex = 48;
            // 
            // ultraLabel27
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel27.Appearance = appearance6;
            this.ultraLabel27.Location = new System.Drawing.Point(15, 261);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(245, 22);
            this.ultraLabel27.TabIndex = 47;
            this.ultraLabel27.Text = "DATE DEMANDE SAV :";
            // 
            // import_ultraCheckEditor1
            // 
            this.import_ultraCheckEditor1.Location = new System.Drawing.Point(293, 180);
            this.import_ultraCheckEditor1.Name = "import_ultraCheckEditor1";
            this.import_ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.import_ultraCheckEditor1.TabIndex = 75;
            this.import_ultraCheckEditor1.Text = "Import";
            // 
            // num_serie_ultraTextEditor1
            // 
            this.num_serie_ultraTextEditor1.Location = new System.Drawing.Point(205, 6);
            this.num_serie_ultraTextEditor1.MaxLength = 25;
            this.num_serie_ultraTextEditor1.Name = "num_serie_ultraTextEditor1";
            this.num_serie_ultraTextEditor1.Size = new System.Drawing.Size(219, 28);
            this.num_serie_ultraTextEditor1.TabIndex = 1;
            this.num_serie_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_serie_ultraTextEditor1_KeyDown);
            // 
            // situ_comboBox1
            // 
            this.situ_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.situ_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.situ_comboBox1.DataSource = this.situationsavBindingSource;
            this.situ_comboBox1.DisplayMember = "ss_libelle";
            this.situ_comboBox1.FormattingEnabled = true;
            this.situ_comboBox1.Location = new System.Drawing.Point(656, 38);
            this.situ_comboBox1.Name = "situ_comboBox1";
            this.situ_comboBox1.Size = new System.Drawing.Size(266, 28);
            this.situ_comboBox1.TabIndex = 4;
            this.situ_comboBox1.ValueMember = "ss_id";
            // 
            // situationsavBindingSource
            // 
            this.situationsavBindingSource.DataMember = "situation_sav";
            this.situationsavBindingSource.DataSource = this.dataSet_sav;
            // 
            // dataSet_sav
            // 
            this.dataSet_sav.DataSetName = "DataSet_sav";
            this.dataSet_sav.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // date_entree_depot_ultraDateTimeEditor1
            // 
            this.date_entree_depot_ultraDateTimeEditor1.Location = new System.Drawing.Point(293, 102);
            this.date_entree_depot_ultraDateTimeEditor1.Name = "date_entree_depot_ultraDateTimeEditor1";
            this.date_entree_depot_ultraDateTimeEditor1.Size = new System.Drawing.Size(131, 28);
            this.date_entree_depot_ultraDateTimeEditor1.TabIndex = 73;
            // 
            // ultraLabel23
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance7;
            this.ultraLabel23.Location = new System.Drawing.Point(468, 41);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(169, 20);
            this.ultraLabel23.TabIndex = 72;
            this.ultraLabel23.Text = "SITUATION : ";
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(58, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(141, 20);
            this.ultraLabel3.TabIndex = 60;
            this.ultraLabel3.Text = "FOURNISSEUR : ";
            // 
            // garantie_ultraTextEditor1
            // 
            this.garantie_ultraTextEditor1.Location = new System.Drawing.Point(656, 6);
            this.garantie_ultraTextEditor1.MaxLength = 15;
            this.garantie_ultraTextEditor1.Name = "garantie_ultraTextEditor1";
            this.garantie_ultraTextEditor1.ReadOnly = true;
            this.garantie_ultraTextEditor1.Size = new System.Drawing.Size(266, 28);
            this.garantie_ultraTextEditor1.TabIndex = 69;
            // 
            // ultraLabel24
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel24.Appearance = appearance9;
            this.ultraLabel24.Location = new System.Drawing.Point(6, 107);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(260, 20);
            this.ultraLabel24.TabIndex = 74;
            this.ultraLabel24.Text = "DATE INTERVENTION  : ";
            // 
            // ultraLabel12
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance10;
            this.ultraLabel12.Location = new System.Drawing.Point(468, 10);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(169, 20);
            this.ultraLabel12.TabIndex = 63;
            this.ultraLabel12.Text = "GARANTIE : ";
            // 
            // ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 74);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(193, 20);
            this.ultraLabel4.TabIndex = 61;
            this.ultraLabel4.Text = "N° DOSSIER FOURN : ";
            // 
            // ultraLabel5
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance12;
            this.ultraLabel5.Location = new System.Drawing.Point(30, 10);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(169, 20);
            this.ultraLabel5.TabIndex = 62;
            this.ultraLabel5.Text = "N° SERIE MACHINE : ";
            // 
            // ultraLabel14
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance13;
            this.ultraLabel14.Location = new System.Drawing.Point(6, 140);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(260, 20);
            this.ultraLabel14.TabIndex = 64;
            this.ultraLabel14.Text = "DATE RECUP FOURNISSEUR  : ";
            // 
            // date_recup_cli_ultraDateTimeEditor1
            // 
            this.date_recup_cli_ultraDateTimeEditor1.Location = new System.Drawing.Point(664, 151);
            this.date_recup_cli_ultraDateTimeEditor1.Name = "date_recup_cli_ultraDateTimeEditor1";
            this.date_recup_cli_ultraDateTimeEditor1.Size = new System.Drawing.Size(131, 28);
            this.date_recup_cli_ultraDateTimeEditor1.TabIndex = 5;
            // 
            // ultraLabel22
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance14;
            this.ultraLabel22.Location = new System.Drawing.Point(443, 156);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(202, 20);
            this.ultraLabel22.TabIndex = 65;
            this.ultraLabel22.Text = "DATE CLOTURE SAV :";
            // 
            // date_recup_fourn_ultraDateTimeEditor1
            // 
            this.date_recup_fourn_ultraDateTimeEditor1.Location = new System.Drawing.Point(293, 135);
            this.date_recup_fourn_ultraDateTimeEditor1.Name = "date_recup_fourn_ultraDateTimeEditor1";
            this.date_recup_fourn_ultraDateTimeEditor1.Size = new System.Drawing.Size(131, 28);
            this.date_recup_fourn_ultraDateTimeEditor1.TabIndex = 3;
            // 
            // fourn_ultraTextEditor1
            // 
            this.fourn_ultraTextEditor1.Location = new System.Drawing.Point(205, 38);
            this.fourn_ultraTextEditor1.MaxLength = 15;
            this.fourn_ultraTextEditor1.Name = "fourn_ultraTextEditor1";
            this.fourn_ultraTextEditor1.ReadOnly = true;
            this.fourn_ultraTextEditor1.Size = new System.Drawing.Size(219, 28);
            this.fourn_ultraTextEditor1.TabIndex = 67;
            // 
            // ref_fiche_fourn_ultraTextEditor1
            // 
            this.ref_fiche_fourn_ultraTextEditor1.Location = new System.Drawing.Point(205, 70);
            this.ref_fiche_fourn_ultraTextEditor1.MaxLength = 10;
            this.ref_fiche_fourn_ultraTextEditor1.Name = "ref_fiche_fourn_ultraTextEditor1";
            this.ref_fiche_fourn_ultraTextEditor1.Size = new System.Drawing.Size(219, 28);
            this.ref_fiche_fourn_ultraTextEditor1.TabIndex = 2;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(935, 240);
            // 
            // ultraGroupBox3
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance15;
            this.ultraGroupBox3.Controls.Add(this.tech_ultraDropDown1);
            this.ultraGroupBox3.Controls.Add(this.pieces_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.intervention_ultraButton1);
            this.ultraGroupBox3.Controls.Add(this.ultraGrid);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox3.Controls.Add(this.tech_comboBox1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(935, 240);
            this.ultraGroupBox3.TabIndex = 64;
            // 
            // tech_ultraDropDown1
            // 
            this.tech_ultraDropDown1.DataSource = this.techniciensavBindingSource;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.tech_ultraDropDown1.DisplayLayout.Appearance = appearance16;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.tech_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.tech_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.tech_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.tech_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tech_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.tech_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tech_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.tech_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tech_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.tech_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.tech_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tech_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tech_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.tech_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.tech_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.tech_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.tech_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance23;
            this.tech_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.tech_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.tech_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.tech_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.tech_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.tech_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.tech_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance26;
            this.tech_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tech_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.tech_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.tech_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.tech_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.tech_ultraDropDown1.DisplayMember = "ts_nom";
            this.tech_ultraDropDown1.Location = new System.Drawing.Point(-299, 129);
            this.tech_ultraDropDown1.Name = "tech_ultraDropDown1";
            this.tech_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.tech_ultraDropDown1.TabIndex = 65;
            this.tech_ultraDropDown1.Text = "ultraDropDown1";
            this.tech_ultraDropDown1.ValueMember = "ts_id";
            this.tech_ultraDropDown1.Visible = false;
            // 
            // techniciensavBindingSource
            // 
            this.techniciensavBindingSource.DataMember = "technicien_sav";
            this.techniciensavBindingSource.DataSource = this.dataSet_sav;
            // 
            // pieces_ultraButton2
            // 
            this.pieces_ultraButton2.Location = new System.Drawing.Point(697, 4);
            this.pieces_ultraButton2.Name = "pieces_ultraButton2";
            this.pieces_ultraButton2.Size = new System.Drawing.Size(177, 28);
            this.pieces_ultraButton2.TabIndex = 64;
            this.pieces_ultraButton2.Text = "Pièces à commander";
            this.pieces_ultraButton2.Click += new System.EventHandler(this.pieces_ultraButton2_Click);
            // 
            // intervention_ultraButton1
            // 
            this.intervention_ultraButton1.Location = new System.Drawing.Point(514, 4);
            this.intervention_ultraButton1.Name = "intervention_ultraButton1";
            this.intervention_ultraButton1.Size = new System.Drawing.Size(177, 28);
            this.intervention_ultraButton1.TabIndex = 63;
            this.intervention_ultraButton1.Text = "Ajouter Intervention";
            this.intervention_ultraButton1.Click += new System.EventHandler(this.intervention_ultraButton1_Click);
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.fichesavinterventionBindingSource;
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BackColor2 = System.Drawing.Color.Transparent;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance28.BorderColor = System.Drawing.Color.White;
            appearance28.BorderColor2 = System.Drawing.Color.White;
            appearance28.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance28;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Caption = "DIAGNOSTIQUE";
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(595, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn20.Header.Caption = "N°";
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Header.Caption = "DATE";
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Header.Caption = "N° DOSSIER";
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "TECHNICIEN";
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(150, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn24.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Header.Caption = "REFERENCE";
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.Caption = "DESIGNATION";
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Header.Caption = "N° SERIE";
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn28.MaxLength = 25;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn29.Header.Caption = "ORDRE";
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Header.Caption = "COMMANDE";
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Width = 106;
            ultraGridColumn31.Header.Caption = "RECEPTION";
            ultraGridColumn31.Header.VisiblePosition = 6;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Width = 108;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.Color.White;
            appearance30.TextHAlignAsString = "Left";
            appearance30.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance32;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance33.BackColor = System.Drawing.Color.Orange;
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance33.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance33;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Location = new System.Drawing.Point(6, 38);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(923, 194);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            // 
            // fichesavinterventionBindingSource
            // 
            this.fichesavinterventionBindingSource.DataMember = "fiche_sav_intervention";
            this.fichesavinterventionBindingSource.DataSource = this.dataSet_sav;
            // 
            // ultraLabel19
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance34;
            this.ultraLabel19.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel19.TabIndex = 62;
            this.ultraLabel19.Text = "TECHNICIEN : ";
            // 
            // tech_comboBox1
            // 
            this.tech_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tech_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tech_comboBox1.DataSource = this.techniciensavBindingSource;
            this.tech_comboBox1.DisplayMember = "ts_nom";
            this.tech_comboBox1.FormattingEnabled = true;
            this.tech_comboBox1.Location = new System.Drawing.Point(132, 4);
            this.tech_comboBox1.Name = "tech_comboBox1";
            this.tech_comboBox1.Size = new System.Drawing.Size(252, 28);
            this.tech_comboBox1.TabIndex = 0;
            this.tech_comboBox1.ValueMember = "ts_id";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.comm_ultraGrid);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(935, 240);
            // 
            // comm_ultraGrid
            // 
            this.comm_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comm_ultraGrid.DataSource = this.fichesavcommentaireBindingSource;
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance35.BorderColor = System.Drawing.Color.White;
            appearance35.BorderColor2 = System.Drawing.Color.White;
            appearance35.BorderColor3DBase = System.Drawing.Color.White;
            this.comm_ultraGrid.DisplayLayout.Appearance = appearance35;
            this.comm_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 2;
            ultraGridColumn33.Width = 901;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            this.comm_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.comm_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.comm_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance36.BackColor = System.Drawing.Color.Transparent;
            this.comm_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.ForeColor = System.Drawing.Color.White;
            appearance37.TextHAlignAsString = "Left";
            appearance37.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.comm_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.comm_ultraGrid.DisplayLayout.Override.RowAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.comm_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance39;
            this.comm_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.comm_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.comm_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance40.BackColor = System.Drawing.Color.Orange;
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance40.ForeColor = System.Drawing.Color.Black;
            this.comm_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance40;
            this.comm_ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.comm_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.comm_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.comm_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.comm_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.comm_ultraGrid.Location = new System.Drawing.Point(14, 3);
            this.comm_ultraGrid.MinimumSize = new System.Drawing.Size(0, 160);
            this.comm_ultraGrid.Name = "comm_ultraGrid";
            this.comm_ultraGrid.Size = new System.Drawing.Size(901, 234);
            this.comm_ultraGrid.TabIndex = 51;
            this.comm_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraGrid_KeyDown);
            // 
            // fichesavcommentaireBindingSource
            // 
            this.fichesavcommentaireBindingSource.DataMember = "fiche_sav_commentaire";
            this.fichesavcommentaireBindingSource.DataSource = this.dataSet_sav;
            // 
            // fourn_toolStrip1
            // 
            this.fourn_toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fourn_toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.pret_toolStripButton1,
            this.situ_toolStripButton1,
            this.fourn_toolStripButton1});
            this.fourn_toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.fourn_toolStrip1.Name = "fourn_toolStrip1";
            this.fourn_toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.fourn_toolStrip1.TabIndex = 61;
            this.fourn_toolStrip1.Text = "Changer de fournisseur";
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
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(216, 22);
            this.nvo_toolStripButton.Text = "Nouveau Technicien (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // pret_toolStripButton1
            // 
            this.pret_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("pret_toolStripButton1.Image")));
            this.pret_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pret_toolStripButton1.Name = "pret_toolStripButton1";
            this.pret_toolStripButton1.Size = new System.Drawing.Size(130, 22);
            this.pret_toolStripButton1.Text = "Préter un article";
            this.pret_toolStripButton1.Click += new System.EventHandler(this.pret_toolStripButton1_Click);
            // 
            // situ_toolStripButton1
            // 
            this.situ_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.situ_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("situ_toolStripButton1.Image")));
            this.situ_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.situ_toolStripButton1.Name = "situ_toolStripButton1";
            this.situ_toolStripButton1.Size = new System.Drawing.Size(146, 22);
            this.situ_toolStripButton1.Text = "Ajouter une situation";
            this.situ_toolStripButton1.Click += new System.EventHandler(this.situ_toolStripButton1_Click);
            // 
            // produit_ultraGroupBox1
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance42.BorderColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance42;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.date_demande_ultraLabel12);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.produit_ultraGroupBox1.Controls.Add(this.ville_textBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.cpost_ultraMaskedEdit3);
            this.produit_ultraGroupBox1.Controls.Add(this.gsm_ultraMaskedEdit2);
            this.produit_ultraGroupBox1.Controls.Add(this.tel_ultraMaskedEdit1);
            this.produit_ultraGroupBox1.Controls.Add(this.adr1_ultraTextEditor3);
            this.produit_ultraGroupBox1.Controls.Add(this.adr2_ultraTextEditor2);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel17);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel20);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel21);
            this.produit_ultraGroupBox1.Controls.Add(this.prenom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.produit_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance43.BackColor = System.Drawing.Color.Black;
            appearance43.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.FontData.BoldAsString = "True";
            appearance43.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance43;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.produit_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(487, 0);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(497, 249);
            this.produit_ultraGroupBox1.TabIndex = 2;
            this.produit_ultraGroupBox1.Text = "Client";
            // 
            // date_demande_ultraLabel12
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.TextHAlignAsString = "Right";
            this.date_demande_ultraLabel12.Appearance = appearance44;
            this.date_demande_ultraLabel12.Location = new System.Drawing.Point(266, 214);
            this.date_demande_ultraLabel12.Name = "date_demande_ultraLabel12";
            this.date_demande_ultraLabel12.Size = new System.Drawing.Size(134, 22);
            this.date_demande_ultraLabel12.TabIndex = 48;
            // 
            // ultraLabel9
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance45;
            this.ultraLabel9.Location = new System.Drawing.Point(76, 214);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(184, 22);
            this.ultraLabel9.TabIndex = 47;
            this.ultraLabel9.Text = "DATE DEMANDE SAV :";
            // 
            // ville_textBox1
            // 
            this.ville_textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ville_textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ville_textBox1.Location = new System.Drawing.Point(266, 152);
            this.ville_textBox1.MaxLength = 25;
            this.ville_textBox1.Name = "ville_textBox1";
            this.ville_textBox1.ReadOnly = true;
            this.ville_textBox1.Size = new System.Drawing.Size(214, 26);
            this.ville_textBox1.TabIndex = 35;
            // 
            // cpost_ultraMaskedEdit3
            // 
            this.cpost_ultraMaskedEdit3.AutoSize = false;
            this.cpost_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.cpost_ultraMaskedEdit3.InputMask = "99999";
            this.cpost_ultraMaskedEdit3.Location = new System.Drawing.Point(124, 151);
            this.cpost_ultraMaskedEdit3.Name = "cpost_ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.ReadOnly = true;
            this.cpost_ultraMaskedEdit3.Size = new System.Drawing.Size(71, 28);
            this.cpost_ultraMaskedEdit3.TabIndex = 34;
            this.cpost_ultraMaskedEdit3.Text = "ultraMaskedEdit3";
            // 
            // gsm_ultraMaskedEdit2
            // 
            this.gsm_ultraMaskedEdit2.AutoSize = false;
            this.gsm_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.gsm_ultraMaskedEdit2.InputMask = "## ##  ## ## ##";
            this.gsm_ultraMaskedEdit2.Location = new System.Drawing.Point(354, 180);
            this.gsm_ultraMaskedEdit2.Name = "gsm_ultraMaskedEdit2";
            this.gsm_ultraMaskedEdit2.ReadOnly = true;
            this.gsm_ultraMaskedEdit2.Size = new System.Drawing.Size(126, 28);
            this.gsm_ultraMaskedEdit2.TabIndex = 37;
            this.gsm_ultraMaskedEdit2.Text = "ultraMaskedEdit2";
            // 
            // tel_ultraMaskedEdit1
            // 
            this.tel_ultraMaskedEdit1.AutoSize = false;
            this.tel_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.tel_ultraMaskedEdit1.InputMask = "## ##  ## ## ##";
            this.tel_ultraMaskedEdit1.Location = new System.Drawing.Point(124, 180);
            this.tel_ultraMaskedEdit1.Name = "tel_ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.ReadOnly = true;
            this.tel_ultraMaskedEdit1.Size = new System.Drawing.Size(133, 28);
            this.tel_ultraMaskedEdit1.TabIndex = 36;
            this.tel_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            // 
            // adr1_ultraTextEditor3
            // 
            this.adr1_ultraTextEditor3.Location = new System.Drawing.Point(124, 92);
            this.adr1_ultraTextEditor3.MaxLength = 30;
            this.adr1_ultraTextEditor3.Name = "adr1_ultraTextEditor3";
            this.adr1_ultraTextEditor3.ReadOnly = true;
            this.adr1_ultraTextEditor3.Size = new System.Drawing.Size(356, 28);
            this.adr1_ultraTextEditor3.TabIndex = 32;
            // 
            // adr2_ultraTextEditor2
            // 
            this.adr2_ultraTextEditor2.Location = new System.Drawing.Point(124, 122);
            this.adr2_ultraTextEditor2.MaxLength = 30;
            this.adr2_ultraTextEditor2.Name = "adr2_ultraTextEditor2";
            this.adr2_ultraTextEditor2.ReadOnly = true;
            this.adr2_ultraTextEditor2.Size = new System.Drawing.Size(356, 28);
            this.adr2_ultraTextEditor2.TabIndex = 33;
            // 
            // ultraLabel15
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance46;
            this.ultraLabel15.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel15.TabIndex = 40;
            this.ultraLabel15.Text = "Adresse :";
            // 
            // ultraLabel16
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance47;
            this.ultraLabel16.Location = new System.Drawing.Point(12, 159);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel16.TabIndex = 44;
            this.ultraLabel16.Text = "Code postal :";
            // 
            // ultraLabel17
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance48;
            this.ultraLabel17.Location = new System.Drawing.Point(12, 129);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel17.TabIndex = 43;
            this.ultraLabel17.Text = "Compl. adr. :";
            // 
            // ultraLabel18
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance49;
            this.ultraLabel18.Location = new System.Drawing.Point(214, 155);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(46, 28);
            this.ultraLabel18.TabIndex = 41;
            this.ultraLabel18.Text = "Ville :";
            this.ultraLabel18.Click += new System.EventHandler(this.ultraLabel18_Click);
            // 
            // ultraLabel20
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance50;
            this.ultraLabel20.Location = new System.Drawing.Point(291, 185);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(57, 28);
            this.ultraLabel20.TabIndex = 42;
            this.ultraLabel20.Text = "Gsm :";
            // 
            // ultraLabel21
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.TextHAlignAsString = "Right";
            this.ultraLabel21.Appearance = appearance51;
            this.ultraLabel21.Location = new System.Drawing.Point(12, 192);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel21.TabIndex = 46;
            this.ultraLabel21.Text = "Tel :";
            // 
            // prenom_ultraTextEditor
            // 
            this.prenom_ultraTextEditor.Location = new System.Drawing.Point(124, 62);
            this.prenom_ultraTextEditor.MaxLength = 25;
            this.prenom_ultraTextEditor.Name = "prenom_ultraTextEditor";
            this.prenom_ultraTextEditor.ReadOnly = true;
            this.prenom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.prenom_ultraTextEditor.TabIndex = 2;
            // 
            // nom_ultraTextEditor
            // 
            this.nom_ultraTextEditor.Location = new System.Drawing.Point(124, 32);
            this.nom_ultraTextEditor.MaxLength = 25;
            this.nom_ultraTextEditor.Name = "nom_ultraTextEditor";
            this.nom_ultraTextEditor.ReadOnly = true;
            this.nom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.nom_ultraTextEditor.TabIndex = 1;
            // 
            // ultraLabel11
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance52;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 65);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel11.TabIndex = 15;
            this.ultraLabel11.Text = "Prénom :";
            // 
            // ultraLabel13
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance53;
            this.ultraLabel13.Location = new System.Drawing.Point(12, 35);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel13.TabIndex = 14;
            this.ultraLabel13.Text = "Nom :";
            // 
            // ultraGroupBox2
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance54;
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance55.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance55;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.gros_electro_ultraCheckEditor2);
            this.ultraGroupBox2.Controls.Add(this.marque_comboBox1);
            this.ultraGroupBox2.Controls.Add(this.probleme_ultraTextEditor4);
            this.ultraGroupBox2.Controls.Add(this.ref_art_ultraTextEditor2);
            this.ultraGroupBox2.Controls.Add(this.article_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.date_fac_ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.fac_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            appearance56.BackColor = System.Drawing.Color.Black;
            appearance56.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.FontData.BoldAsString = "True";
            appearance56.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance56;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(487, 249);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "INFORMATIONS APPAREIL";
            // 
            // gros_electro_ultraCheckEditor2
            // 
            this.gros_electro_ultraCheckEditor2.Checked = true;
            this.gros_electro_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gros_electro_ultraCheckEditor2.Location = new System.Drawing.Point(355, 156);
            this.gros_electro_ultraCheckEditor2.Name = "gros_electro_ultraCheckEditor2";
            this.gros_electro_ultraCheckEditor2.Size = new System.Drawing.Size(120, 20);
            this.gros_electro_ultraCheckEditor2.TabIndex = 79;
            this.gros_electro_ultraCheckEditor2.Text = "Gros électro";
            // 
            // marque_comboBox1
            // 
            this.marque_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.marque_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marque_comboBox1.DataSource = this.marqueBindingSource;
            this.marque_comboBox1.DisplayMember = "m_libelle";
            this.marque_comboBox1.FormattingEnabled = true;
            this.marque_comboBox1.Location = new System.Drawing.Point(138, 123);
            this.marque_comboBox1.Name = "marque_comboBox1";
            this.marque_comboBox1.Size = new System.Drawing.Size(337, 28);
            this.marque_comboBox1.TabIndex = 5;
            this.marque_comboBox1.ValueMember = "m_id";
            this.marque_comboBox1.SelectedIndexChanged += new System.EventHandler(this.marque_comboBox1_SelectedIndexChanged);
            this.marque_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marque_comboBox1_KeyDown);
            this.marque_comboBox1.TextChanged += new System.EventHandler(this.marque_comboBox1_TextChanged);
            // 
            // marqueBindingSource
            // 
            this.marqueBindingSource.DataMember = "marque";
            this.marqueBindingSource.DataSource = this.dataSet_sav;
            // 
            // probleme_ultraTextEditor4
            // 
            this.probleme_ultraTextEditor4.Location = new System.Drawing.Point(37, 180);
            this.probleme_ultraTextEditor4.MaxLength = 70;
            this.probleme_ultraTextEditor4.Multiline = true;
            this.probleme_ultraTextEditor4.Name = "probleme_ultraTextEditor4";
            this.probleme_ultraTextEditor4.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.probleme_ultraTextEditor4.Size = new System.Drawing.Size(438, 63);
            this.probleme_ultraTextEditor4.TabIndex = 6;
            // 
            // ref_art_ultraTextEditor2
            // 
            this.ref_art_ultraTextEditor2.Location = new System.Drawing.Point(138, 93);
            this.ref_art_ultraTextEditor2.MaxLength = 40;
            this.ref_art_ultraTextEditor2.Name = "ref_art_ultraTextEditor2";
            this.ref_art_ultraTextEditor2.ReadOnly = true;
            this.ref_art_ultraTextEditor2.Size = new System.Drawing.Size(337, 28);
            this.ref_art_ultraTextEditor2.TabIndex = 4;
            // 
            // article_ultraTextEditor1
            // 
            this.article_ultraTextEditor1.Location = new System.Drawing.Point(138, 63);
            this.article_ultraTextEditor1.MaxLength = 40;
            this.article_ultraTextEditor1.Name = "article_ultraTextEditor1";
            this.article_ultraTextEditor1.ReadOnly = true;
            this.article_ultraTextEditor1.Size = new System.Drawing.Size(337, 28);
            this.article_ultraTextEditor1.TabIndex = 3;
            // 
            // date_fac_ultraDateTimeEditor1
            // 
            this.date_fac_ultraDateTimeEditor1.Location = new System.Drawing.Point(356, 31);
            this.date_fac_ultraDateTimeEditor1.Name = "date_fac_ultraDateTimeEditor1";
            this.date_fac_ultraDateTimeEditor1.ReadOnly = true;
            this.date_fac_ultraDateTimeEditor1.Size = new System.Drawing.Size(119, 28);
            this.date_fac_ultraDateTimeEditor1.TabIndex = 2;
            // 
            // ultraLabel6
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance57;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 154);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel6.TabIndex = 61;
            this.ultraLabel6.Text = "PROBLEME : ";
            // 
            // ultraLabel7
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance58;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel7.TabIndex = 60;
            this.ultraLabel7.Text = "REFERENCE : ";
            // 
            // ultraLabel8
            // 
            appearance59.BackColor = System.Drawing.Color.Transparent;
            appearance59.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance59;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 129);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel8.TabIndex = 59;
            this.ultraLabel8.Text = "MARQUE : ";
            // 
            // fac_ultraMaskedEdit1
            // 
            this.fac_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.fac_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
            this.fac_ultraMaskedEdit1.Location = new System.Drawing.Point(138, 35);
            this.fac_ultraMaskedEdit1.Name = "fac_ultraMaskedEdit1";
            this.fac_ultraMaskedEdit1.ReadOnly = true;
            this.fac_ultraMaskedEdit1.Size = new System.Drawing.Size(119, 26);
            this.fac_ultraMaskedEdit1.TabIndex = 1;
            this.fac_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fac_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel10
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance60;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 68);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel10.TabIndex = 56;
            this.ultraLabel10.Text = "ARTICLE : ";
            // 
            // ultraLabel1
            // 
            appearance61.BackColor = System.Drawing.Color.Transparent;
            appearance61.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance61;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 39);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(123, 20);
            this.ultraLabel1.TabIndex = 57;
            this.ultraLabel1.Text = "N° FACTURE : ";
            // 
            // ultraLabel2
            // 
            appearance62.BackColor = System.Drawing.Color.Transparent;
            appearance62.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance62;
            this.ultraLabel2.Location = new System.Drawing.Point(263, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(73, 20);
            this.ultraLabel2.TabIndex = 58;
            this.ultraLabel2.Text = "DATE  : ";
            // 
            // marqueTableAdapter
            // 
            this.marqueTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.produit_ultraGroupBox1);
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 249);
            this.panel1.TabIndex = 62;
            // 
            // ultraGroupBox1
            // 
            appearance63.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance63;
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance64.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance64;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance65.BackColor = System.Drawing.Color.Black;
            appearance65.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance65.FontData.BoldAsString = "True";
            appearance65.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance65;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 274);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 288);
            this.ultraGroupBox1.TabIndex = 63;
            this.ultraGroupBox1.Text = "  ";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(9, 35);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(966, 244);
            this.ultraTabControl1.TabIndex = 75;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "LOCAL";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "IMPORT";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "COMM";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(935, 240);
            // 
            // situation_savTableAdapter
            // 
            this.situation_savTableAdapter.ClearBeforeFill = true;
            // 
            // technicien_savTableAdapter
            // 
            this.technicien_savTableAdapter.ClearBeforeFill = true;
            // 
            // fiche_sav_interventionTableAdapter
            // 
            this.fiche_sav_interventionTableAdapter.ClearBeforeFill = true;
            // 
            // fiche_sav_commentaireTableAdapter
            // 
            this.fiche_sav_commentaireTableAdapter.ClearBeforeFill = true;
            // 
            // fourn_toolStripButton1
            // 
            this.fourn_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fourn_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fourn_toolStripButton1.Image")));
            this.fourn_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fourn_toolStripButton1.Name = "fourn_toolStripButton1";
            this.fourn_toolStripButton1.Size = new System.Drawing.Size(163, 22);
            this.fourn_toolStripButton1.Text = "Changer de fournisseur";
            this.fourn_toolStripButton1.Click += new System.EventHandler(this.fourn_toolStripButton1_Click);
            // 
            // Form_fiche_sav_gros_electro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 560);
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fourn_toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fiche_sav_gros_electro";
            this.Text = "FICHE SAV GROS ELECTRO";
            this.Load += new System.EventHandler(this.Form_fiche_sav_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fiche_sav_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pret_ultraGroupBox3)).EndInit();
            this.pret_ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.import_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_serie_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.situationsavBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_sav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_entree_depot_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garantie_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_recup_cli_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_recup_fourn_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fiche_fourn_ultraTextEditor1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tech_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.techniciensavBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fichesavinterventionBindingSource)).EndInit();
            // Sorted once initialised: a binding source being initialised has no list to sort yet.
            this.fichesavinterventionBindingSource.Sort = "fsi_ordre asc";
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fichesavcommentaireBindingSource)).EndInit();
            this.fourn_toolStrip1.ResumeLayout(false);
            this.fourn_toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
            this.produit_ultraGroupBox1.ResumeLayout(false);
            this.produit_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gros_electro_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.probleme_ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_art_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_fac_ultraDateTimeEditor1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip fourn_toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        public System.Windows.Forms.TextBox ville_textBox1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cpost_ultraMaskedEdit3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gsm_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tel_ultraMaskedEdit1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr1_ultraTextEditor3;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr2_ultraTextEditor2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel17;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel18;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel20;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor probleme_ultraTextEditor4;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ref_art_ultraTextEditor2;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor article_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_fac_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fac_ultraMaskedEdit1;
        private System.Windows.Forms.ComboBox marque_comboBox1;
        private BraleZo.GestionCommerciale.datasets.DataSet_sav dataSet_sav;
        private System.Windows.Forms.BindingSource marqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.marqueTableAdapter marqueTableAdapter;
        private System.Windows.Forms.Panel panel1;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel date_demande_ultraLabel12;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fourn_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor num_serie_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_recup_cli_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_recup_fourn_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor garantie_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_fiche_fourn_ultraTextEditor1;
        private System.Windows.Forms.ComboBox situ_comboBox1;
        private System.Windows.Forms.BindingSource situationsavBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.situation_savTableAdapter situation_savTableAdapter;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_entree_depot_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.ComboBox tech_comboBox1;
        private System.Windows.Forms.BindingSource techniciensavBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.technicien_savTableAdapter technicien_savTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraButton pieces_ultraButton2;
        private Infragistics.Win.Misc.UltraButton intervention_ultraButton1;
        private System.Windows.Forms.BindingSource fichesavinterventionBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.fiche_sav_interventionTableAdapter fiche_sav_interventionTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraDropDown tech_ultraDropDown1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor import_ultraCheckEditor1;
        protected internal Infragistics.Win.Misc.UltraGroupBox pret_ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel pret_ultraLabel28;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel26;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private System.Windows.Forms.ToolStripButton pret_toolStripButton1;
        private System.Windows.Forms.ToolStripButton situ_toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor gros_electro_ultraCheckEditor2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid comm_ultraGrid;
        private System.Windows.Forms.BindingSource fichesavcommentaireBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.fiche_sav_commentaireTableAdapter fiche_sav_commentaireTableAdapter;
        private Infragistics.Win.Misc.UltraButton import_ultraButton1;
        private System.Windows.Forms.ToolStripButton fourn_toolStripButton1;
    }
}
