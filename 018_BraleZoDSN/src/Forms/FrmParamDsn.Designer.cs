namespace BraleZo.DSN.Forms
{
    partial class FrmParamDsn
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label motdepasseLabel;
            System.Windows.Forms.Label utilisateurLabel;
            System.Windows.Forms.Label dsn_dest_cre_passwordLabel;
            System.Windows.Forms.Label lblRepBaseV1;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label db_agenceLabel;
            System.Windows.Forms.Label db_bicLabel;
            System.Windows.Forms.Label db_cle_ribLabel;
            System.Windows.Forms.Label db_code_banqueLabel;
            System.Windows.Forms.Label db_code_guichetLabel;
            System.Windows.Forms.Label db_code_ibanLabel;
            System.Windows.Forms.Label db_compteLabel;
            System.Windows.Forms.Label db_nomLabel;
            System.Windows.Forms.Label daf_assiette_taxe_salaire_taux_1Label;
            System.Windows.Forms.Label daf_assiette_taxe_salaire_taux_2Label;
            System.Windows.Forms.Label daf_assiette_taxe_salaire_taux_3Label;
            System.Windows.Forms.Label daf_dateLabel;
            System.Windows.Forms.Label ops_codeLabel;
            System.Windows.Forms.Label ops_IdentifiantLabel;
            System.Windows.Forms.Label ops_libelleLabel;
            System.Windows.Forms.Label ops_mode_de_paiementLabel;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParamDsn));
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance235 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance243 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance250 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance258 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance262 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance282 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance284 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance285 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance286 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance287 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance289 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance290 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance312 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance324 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DSN_Utilisateur_V1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilisateur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motdepasse");
            Infragistics.Win.Appearance appearance335 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance347 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DSN_Services", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Service");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Regime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Environnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("URL");
            Infragistics.Win.Appearance appearance325 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance326 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance327 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance328 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance329 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance330 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance331 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance332 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance348 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DSN_Organisme_Protection_Social", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ops_Identifiant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ops_mode_de_paiement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ops_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ops_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ops_periodicite");
            Infragistics.Win.Appearance appearance333 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance334 = new Infragistics.Win.Appearance();
            this.txtMotPasse = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraValidator1 = new Infragistics.Win.Misc.UltraValidator(this.components);
            this.txtBoxDecNom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDeclarantPrenom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbparam = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.emet_tel_ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.emet_fax_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.emet_domaine_comboBox2 = new System.Windows.Forms.ComboBox();
            this.emet_mail_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.emet_civ_comboBox1 = new System.Windows.Forms.ComboBox();
            this.emet_nom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtDeclTel = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.decl_mail_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dsn_dest_cre_passwordTextBox = new System.Windows.Forms.TextBox();
            this.dest_cre_mail_ultraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dest_cre_nic_ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dest_cre_siren_ultraTextEditor8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodeInseeCommune = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSiegeNom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNomSiege = new Infragistics.Win.Misc.UltraLabel();
            this.btnChangeSociété = new System.Windows.Forms.Button();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.siege_serv_distrib_ultraTextEditor8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.siege_complt_loc_ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.siege_cpost_ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.siege_adr_ultraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.siege_apen_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.siege_nic_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.siege_loc_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.siege_siren_ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.db_agenceTextBox = new System.Windows.Forms.TextBox();
            this.db_bicTextBox = new System.Windows.Forms.TextBox();
            this.db_cle_ribTextBox = new System.Windows.Forms.TextBox();
            this.db_code_banqueTextBox = new System.Windows.Forms.TextBox();
            this.db_code_guichetTextBox = new System.Windows.Forms.TextBox();
            this.db_code_ibanTextBox = new System.Windows.Forms.TextBox();
            this.db_compteTextBox = new System.Windows.Forms.TextBox();
            this.db_nomTextBox = new System.Windows.Forms.TextBox();
            this.cmbModeDePaiement = new System.Windows.Forms.ComboBox();
            this.lblModeDePaiement = new Infragistics.Win.Misc.UltraLabel();
            this.txtEtablissementNom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEtablissementNom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.numero_fraction_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.etab_apet_ultraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.etab_nic_ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.utilisateurTextBox = new System.Windows.Forms.TextBox();
            this.dSN_Utilisateur_V1UltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dSN_ServicesUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbModefonctionnementDSN = new System.Windows.Forms.ComboBox();
            this.grpBxValidateur = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtFileOut = new System.Windows.Forms.TextBox();
            this.txtFileIn = new System.Windows.Forms.TextBox();
            this.txtWorkingDirectory = new System.Windows.Forms.TextBox();
            this.gpBxDsnBD = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtNomBase = new System.Windows.Forms.TextBox();
            this.txtInstanceSql = new System.Windows.Forms.TextBox();
            this.gpBxGestatio = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtRepertoireBaseV1 = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.gbxOps = new Infragistics.Win.Misc.UltraGroupBox();
            this.ops_periodicite_comboBox1 = new System.Windows.Forms.ComboBox();
            this.dSN_Organisme_Protection_SocialUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ops_codeTextBox = new System.Windows.Forms.TextBox();
            this.ops_IdentifiantTextBox = new System.Windows.Forms.TextBox();
            this.ops_libelleTextBox = new System.Windows.Forms.TextBox();
            this.ops_mode_de_paiementComboBox = new System.Windows.Forms.ComboBox();
            this.tabPageAssujetissementFical = new System.Windows.Forms.TabPage();
            this.gbxAssujettissementFiscal = new Infragistics.Win.Misc.UltraGroupBox();
            this.daf_assiette_taxe_salaire_taux_1TextBox = new System.Windows.Forms.TextBox();
            this.daf_assiette_taxe_salaire_taux_2TextBox = new System.Windows.Forms.TextBox();
            this.daf_assiette_taxe_salaire_taux_3TextBox = new System.Windows.Forms.TextBox();
            this.daf_assujetis_taxe_apprentisageCheckBox = new System.Windows.Forms.CheckBox();
            this.daf_assujettis_contrib_supplem_apprentissageCheckBox = new System.Windows.Forms.CheckBox();
            this.daf_assujettis_cvaeCheckBox = new System.Windows.Forms.CheckBox();
            this.daf_assujettis_fpcCheckBox = new System.Windows.Forms.CheckBox();
            this.daf_assujettis_peecCheckBox = new System.Windows.Forms.CheckBox();
            this.daf_assujettis_taxe_salaireCheckBox = new System.Windows.Forms.CheckBox();
            this.daf_dateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.daf_pefc_cddCheckBox = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.infos_dsnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSN_Utilisateur_V1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSN_ServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSN_Organisme_Protection_SocialBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSN_Assujettissement_FiscalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.dSN_BANQUEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            motdepasseLabel = new System.Windows.Forms.Label();
            utilisateurLabel = new System.Windows.Forms.Label();
            dsn_dest_cre_passwordLabel = new System.Windows.Forms.Label();
            lblRepBaseV1 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            db_agenceLabel = new System.Windows.Forms.Label();
            db_bicLabel = new System.Windows.Forms.Label();
            db_cle_ribLabel = new System.Windows.Forms.Label();
            db_code_banqueLabel = new System.Windows.Forms.Label();
            db_code_guichetLabel = new System.Windows.Forms.Label();
            db_code_ibanLabel = new System.Windows.Forms.Label();
            db_compteLabel = new System.Windows.Forms.Label();
            db_nomLabel = new System.Windows.Forms.Label();
            daf_assiette_taxe_salaire_taux_1Label = new System.Windows.Forms.Label();
            daf_assiette_taxe_salaire_taux_2Label = new System.Windows.Forms.Label();
            daf_assiette_taxe_salaire_taux_3Label = new System.Windows.Forms.Label();
            daf_dateLabel = new System.Windows.Forms.Label();
            ops_codeLabel = new System.Windows.Forms.Label();
            ops_IdentifiantLabel = new System.Windows.Forms.Label();
            ops_libelleLabel = new System.Windows.Forms.Label();
            ops_mode_de_paiementLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotPasse)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraValidator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxDecNom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclarantPrenom)).BeginInit();
            this.tbparam.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emet_tel_ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emet_fax_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emet_mail_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emet_nom_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.decl_mail_ultraTextEditor3)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dest_cre_mail_ultraTextEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dest_cre_nic_ultraTextEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dest_cre_siren_ultraTextEditor8)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeInseeCommune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiegeNom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_serv_distrib_ultraTextEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_complt_loc_ultraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_cpost_ultraTextEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_adr_ultraTextEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_apen_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_nic_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_loc_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_siren_ultraTextEditor4)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtablissementNom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numero_fraction_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etab_apet_ultraTextEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etab_nic_ultraTextEditor6)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Utilisateur_V1UltraGrid)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_ServicesUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.bindingNavigator2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBxValidateur)).BeginInit();
            this.grpBxValidateur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBxDsnBD)).BeginInit();
            this.gpBxDsnBD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBxGestatio)).BeginInit();
            this.gpBxGestatio.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOps)).BeginInit();
            this.gbxOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Organisme_Protection_SocialUltraGrid)).BeginInit();
            this.tabPageAssujetissementFical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAssujettissementFiscal)).BeginInit();
            this.gbxAssujettissementFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Utilisateur_V1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_ServicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Organisme_Protection_SocialBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Assujettissement_FiscalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_BANQUEBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // motdepasseLabel
            // 
            motdepasseLabel.AutoSize = true;
            motdepasseLabel.Location = new System.Drawing.Point(350, 127);
            motdepasseLabel.Name = "motdepasseLabel";
            motdepasseLabel.Size = new System.Drawing.Size(120, 20);
            motdepasseLabel.TabIndex = 1;
            motdepasseLabel.Text = "Mot de passe :";
            // 
            // txtMotPasse
            // 
            this.txtMotPasse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dSN_Utilisateur_V1BindingSource, "motdepasse", true));
            this.txtMotPasse.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dSN_Utilisateur_V1BindingSource, "motdepasse", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMotPasse.Location = new System.Drawing.Point(476, 123);
            this.txtMotPasse.Name = "txtMotPasse";
            this.txtMotPasse.PasswordChar = '*';
            this.txtMotPasse.Size = new System.Drawing.Size(100, 29);
            this.txtMotPasse.TabIndex = 5;
            // 
            // utilisateurLabel
            // 
            utilisateurLabel.AutoSize = true;
            utilisateurLabel.Location = new System.Drawing.Point(350, 94);
            utilisateurLabel.Name = "utilisateurLabel";
            utilisateurLabel.Size = new System.Drawing.Size(90, 20);
            utilisateurLabel.TabIndex = 3;
            utilisateurLabel.Text = "Utilisateur:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(638, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregi&strer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraValidator1
            // 
            this.ultraValidator1.MessageBoxIcon = System.Windows.Forms.MessageBoxIcon.Asterisk;
            this.ultraValidator1.NotificationSettings.Action = Infragistics.Win.Misc.NotificationAction.Image | Infragistics.Win.Misc.NotificationAction.MessageBox;
            this.ultraValidator1.NotificationSettings.Text = "!";
            // 
            // txtBoxDecNom
            // 
            this.txtBoxDecNom.Location = new System.Drawing.Point(143, 40);
            this.txtBoxDecNom.MaxLength = 80;
            this.txtBoxDecNom.Name = "txtBoxDecNom";
            this.txtBoxDecNom.Size = new System.Drawing.Size(179, 29);
            this.txtBoxDecNom.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtBoxDecNom, "Nom utilisé pour la connexion Net Entreprise");
            this.ultraValidator1.GetValidationSettings(this.txtBoxDecNom).DataType = typeof(string);
            this.txtBoxDecNom.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // txtDeclarantPrenom
            // 
            this.txtDeclarantPrenom.Location = new System.Drawing.Point(328, 40);
            this.txtDeclarantPrenom.MaxLength = 80;
            this.txtDeclarantPrenom.Name = "txtDeclarantPrenom";
            this.txtDeclarantPrenom.Size = new System.Drawing.Size(166, 29);
            this.txtDeclarantPrenom.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtDeclarantPrenom, "Prénoms utilisés pour la connexion Net Entreprise");
            this.ultraValidator1.GetValidationSettings(this.txtDeclarantPrenom).DataType = typeof(string);
            // 
            // tbparam
            // 
            this.tbparam.Controls.Add(this.tabPage1);
            this.tbparam.Controls.Add(this.tabPage2);
            this.tbparam.Controls.Add(this.tabPage3);
            this.tbparam.Controls.Add(this.tabPage4);
            this.tbparam.Controls.Add(this.tabPage5);
            this.tbparam.Controls.Add(this.tabPage6);
            this.tbparam.Controls.Add(this.tabPage7);
            this.tbparam.Controls.Add(this.tabPage8);
            this.tbparam.Controls.Add(this.tabPageAssujetissementFical);
            this.tbparam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbparam.Location = new System.Drawing.Point(0, 25);
            this.tbparam.Name = "tbparam";
            this.tbparam.SelectedIndex = 0;
            this.tbparam.Size = new System.Drawing.Size(638, 425);
            this.tbparam.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ultraGroupBox1);
            this.tabPage1.Controls.Add(this.ultraGroupBox5);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(630, 392);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Contact";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance30.BorderColor = System.Drawing.Color.White;
            appearance30.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance30;
            this.ultraGroupBox1.Controls.Add(this.emet_tel_ultraTextEditor4);
            this.ultraGroupBox1.Controls.Add(this.emet_fax_ultraTextEditor3);
            this.ultraGroupBox1.Controls.Add(this.emet_domaine_comboBox2);
            this.ultraGroupBox1.Controls.Add(this.emet_mail_ultraTextEditor2);
            this.ultraGroupBox1.Controls.Add(this.emet_civ_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.emet_nom_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.Color.White;
            appearance32.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance32;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 151);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(624, 238);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Contact Emetteur (entreprise ayant élaboré l\'envoi)";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // emet_tel_ultraTextEditor4
            // 
            this.emet_tel_ultraTextEditor4.Location = new System.Drawing.Point(75, 141);
            this.emet_tel_ultraTextEditor4.MaxLength = 10;
            this.emet_tel_ultraTextEditor4.Name = "emet_tel_ultraTextEditor4";
            this.emet_tel_ultraTextEditor4.Size = new System.Drawing.Size(157, 29);
            this.emet_tel_ultraTextEditor4.TabIndex = 3;
            this.emet_tel_ultraTextEditor4.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // emet_fax_ultraTextEditor3
            // 
            this.emet_fax_ultraTextEditor3.Location = new System.Drawing.Point(337, 141);
            this.emet_fax_ultraTextEditor3.MaxLength = 10;
            this.emet_fax_ultraTextEditor3.Name = "emet_fax_ultraTextEditor3";
            this.emet_fax_ultraTextEditor3.Size = new System.Drawing.Size(157, 29);
            this.emet_fax_ultraTextEditor3.TabIndex = 4;
            this.emet_fax_ultraTextEditor3.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // emet_domaine_comboBox2
            // 
            this.emet_domaine_comboBox2.FormattingEnabled = true;
            this.emet_domaine_comboBox2.Items.AddRange(new object[] {
            "01 - domaine administratif",
            "02 - domaine informatique",
            "03 - autre domaine"});
            this.emet_domaine_comboBox2.Location = new System.Drawing.Point(202, 107);
            this.emet_domaine_comboBox2.Name = "emet_domaine_comboBox2";
            this.emet_domaine_comboBox2.Size = new System.Drawing.Size(292, 28);
            this.emet_domaine_comboBox2.TabIndex = 2;
            // 
            // emet_mail_ultraTextEditor2
            // 
            this.emet_mail_ultraTextEditor2.Location = new System.Drawing.Point(75, 176);
            this.emet_mail_ultraTextEditor2.MaxLength = 100;
            this.emet_mail_ultraTextEditor2.Name = "emet_mail_ultraTextEditor2";
            this.emet_mail_ultraTextEditor2.Size = new System.Drawing.Size(419, 29);
            this.emet_mail_ultraTextEditor2.TabIndex = 5;
            this.emet_mail_ultraTextEditor2.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // emet_civ_comboBox1
            // 
            this.emet_civ_comboBox1.FormattingEnabled = true;
            this.emet_civ_comboBox1.Items.AddRange(new object[] {
            "01 - monsieur",
            "02 - madame"});
            this.emet_civ_comboBox1.Location = new System.Drawing.Point(143, 36);
            this.emet_civ_comboBox1.Name = "emet_civ_comboBox1";
            this.emet_civ_comboBox1.Size = new System.Drawing.Size(351, 28);
            this.emet_civ_comboBox1.TabIndex = 0;
            // 
            // emet_nom_ultraTextEditor1
            // 
            this.emet_nom_ultraTextEditor1.Location = new System.Drawing.Point(143, 72);
            this.emet_nom_ultraTextEditor1.MaxLength = 80;
            this.emet_nom_ultraTextEditor1.Name = "emet_nom_ultraTextEditor1";
            this.emet_nom_ultraTextEditor1.Size = new System.Drawing.Size(351, 29);
            this.emet_nom_ultraTextEditor1.TabIndex = 1;
            this.emet_nom_ultraTextEditor1.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // ultraLabel9
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance2;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 110);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(202, 23);
            this.ultraLabel9.TabIndex = 58;
            this.ultraLabel9.Text = "Domaine d\'intervention :";
            // 
            // ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Location = new System.Drawing.Point(276, 145);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel8.TabIndex = 57;
            this.ultraLabel8.Text = "Fax :";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel4.TabIndex = 56;
            this.ultraLabel4.Text = "Civilité :";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 76);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel1.TabIndex = 55;
            this.ultraLabel1.Text = "Nom Prénom :";
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 180);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(57, 23);
            this.ultraLabel2.TabIndex = 53;
            this.ultraLabel2.Text = "Mail :";
            // 
            // ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 145);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "Tel :";
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance104.BackColor = System.Drawing.Color.White;
            appearance104.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance104.BorderColor = System.Drawing.Color.White;
            appearance104.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance104;
            this.ultraGroupBox5.Controls.Add(this.txtDeclarantPrenom);
            this.ultraGroupBox5.Controls.Add(this.txtDeclTel);
            this.ultraGroupBox5.Controls.Add(this.decl_mail_ultraTextEditor3);
            this.ultraGroupBox5.Controls.Add(this.txtBoxDecNom);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance106.BackColor = System.Drawing.Color.White;
            appearance106.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance106.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance106.BorderColor = System.Drawing.Color.White;
            appearance106.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.HeaderAppearance = appearance106;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(624, 148);
            this.ultraGroupBox5.TabIndex = 0;
            this.ultraGroupBox5.Text = " Contact chez le déclaré";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // txtDeclTel
            // 
            this.txtDeclTel.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.txtDeclTel.InputMask = "nnnnnnnnnn";
            this.txtDeclTel.Location = new System.Drawing.Point(143, 71);
            this.txtDeclTel.Name = "txtDeclTel";
            this.txtDeclTel.Size = new System.Drawing.Size(351, 27);
            this.txtDeclTel.TabIndex = 2;
            this.txtDeclTel.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // decl_mail_ultraTextEditor3
            // 
            this.decl_mail_ultraTextEditor3.Location = new System.Drawing.Point(66, 106);
            this.decl_mail_ultraTextEditor3.MaxLength = 100;
            this.decl_mail_ultraTextEditor3.Name = "decl_mail_ultraTextEditor3";
            this.decl_mail_ultraTextEditor3.Size = new System.Drawing.Size(428, 29);
            this.decl_mail_ultraTextEditor3.TabIndex = 3;
            this.decl_mail_ultraTextEditor3.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // ultraLabel7
            // 
            appearance68.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance68;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 42);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel7.TabIndex = 55;
            this.ultraLabel7.Text = "Nom Prénom :";
            // 
            // ultraLabel5
            // 
            appearance69.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance69;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 110);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(57, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "Mail :";
            // 
            // ultraLabel6
            // 
            appearance66.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance66;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 77);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel6.TabIndex = 54;
            this.ultraLabel6.Text = "Tel :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultraGroupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(630, 399);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Destinataire";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance71.BorderColor = System.Drawing.Color.White;
            appearance71.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance71;
            this.ultraGroupBox4.Controls.Add(dsn_dest_cre_passwordLabel);
            this.ultraGroupBox4.Controls.Add(this.dsn_dest_cre_passwordTextBox);
            this.ultraGroupBox4.Controls.Add(this.dest_cre_mail_ultraTextEditor5);
            this.ultraGroupBox4.Controls.Add(this.dest_cre_nic_ultraTextEditor6);
            this.ultraGroupBox4.Controls.Add(this.dest_cre_siren_ultraTextEditor8);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance105.BackColor = System.Drawing.Color.White;
            appearance105.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance105.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance105.BorderColor = System.Drawing.Color.White;
            appearance105.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox4.HeaderAppearance = appearance105;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ultraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(624, 393);
            this.ultraGroupBox4.TabIndex = 4;
            this.ultraGroupBox4.Text = "Destinataire CRE ( compte rendu exploitation)";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dsn_dest_cre_passwordLabel
            // 
            dsn_dest_cre_passwordLabel.AutoSize = true;
            dsn_dest_cre_passwordLabel.Location = new System.Drawing.Point(8, 154);
            dsn_dest_cre_passwordLabel.Name = "dsn_dest_cre_passwordLabel";
            dsn_dest_cre_passwordLabel.Size = new System.Drawing.Size(120, 20);
            dsn_dest_cre_passwordLabel.TabIndex = 58;
            dsn_dest_cre_passwordLabel.Text = "Mot de passe :";
            // 
            // dsn_dest_cre_passwordTextBox
            // 
            this.dsn_dest_cre_passwordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.infos_dsnBindingSource, "dsn_dest_cre_password", true));
            this.dsn_dest_cre_passwordTextBox.Location = new System.Drawing.Point(134, 151);
            this.dsn_dest_cre_passwordTextBox.Name = "dsn_dest_cre_passwordTextBox";
            this.dsn_dest_cre_passwordTextBox.PasswordChar = '*';
            this.dsn_dest_cre_passwordTextBox.Size = new System.Drawing.Size(242, 27);
            this.dsn_dest_cre_passwordTextBox.TabIndex = 2;
            // 
            // dest_cre_mail_ultraTextEditor5
            // 
            this.dest_cre_mail_ultraTextEditor5.Location = new System.Drawing.Point(134, 201);
            this.dest_cre_mail_ultraTextEditor5.MaxLength = 100;
            this.dest_cre_mail_ultraTextEditor5.Name = "dest_cre_mail_ultraTextEditor5";
            this.dest_cre_mail_ultraTextEditor5.Size = new System.Drawing.Size(419, 29);
            this.dest_cre_mail_ultraTextEditor5.TabIndex = 3;
            this.dest_cre_mail_ultraTextEditor5.ValueChanged += new System.EventHandler(this.dest_cre_mail_ultraTextEditor5_ValueChanged);
            this.dest_cre_mail_ultraTextEditor5.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // dest_cre_nic_ultraTextEditor6
            // 
            this.dest_cre_nic_ultraTextEditor6.Location = new System.Drawing.Point(134, 96);
            this.dest_cre_nic_ultraTextEditor6.MaxLength = 5;
            this.dest_cre_nic_ultraTextEditor6.Name = "dest_cre_nic_ultraTextEditor6";
            this.dest_cre_nic_ultraTextEditor6.Size = new System.Drawing.Size(213, 29);
            this.dest_cre_nic_ultraTextEditor6.TabIndex = 1;
            this.dest_cre_nic_ultraTextEditor6.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // dest_cre_siren_ultraTextEditor8
            // 
            this.dest_cre_siren_ultraTextEditor8.Location = new System.Drawing.Point(134, 41);
            this.dest_cre_siren_ultraTextEditor8.MaxLength = 9;
            this.dest_cre_siren_ultraTextEditor8.Name = "dest_cre_siren_ultraTextEditor8";
            this.dest_cre_siren_ultraTextEditor8.Size = new System.Drawing.Size(213, 29);
            this.dest_cre_siren_ultraTextEditor8.TabIndex = 0;
            this.dest_cre_siren_ultraTextEditor8.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // ultraLabel22
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel22.Appearance = appearance81;
            this.ultraLabel22.Location = new System.Drawing.Point(12, 205);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(57, 23);
            this.ultraLabel22.TabIndex = 58;
            this.ultraLabel22.Text = "Mail  :";
            this.ultraLabel22.Click += new System.EventHandler(this.ultraLabel22_Click);
            // 
            // ultraLabel24
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance90;
            this.ultraLabel24.Location = new System.Drawing.Point(12, 45);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel24.TabIndex = 56;
            this.ultraLabel24.Text = "Siren :";
            // 
            // ultraLabel25
            // 
            appearance103.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel25.Appearance = appearance103;
            this.ultraLabel25.Location = new System.Drawing.Point(12, 98);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel25.TabIndex = 55;
            this.ultraLabel25.Text = "Nic :";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ultraGroupBox2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(630, 399);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Siège";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance151.BackColor = System.Drawing.Color.White;
            appearance151.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance151.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance151.BorderColor = System.Drawing.Color.White;
            appearance151.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance151;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox2.Controls.Add(this.txtCodeInseeCommune);
            this.ultraGroupBox2.Controls.Add(this.txtSiegeNom);
            this.ultraGroupBox2.Controls.Add(this.lblNomSiege);
            this.ultraGroupBox2.Controls.Add(this.btnChangeSociété);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel26);
            this.ultraGroupBox2.Controls.Add(this.siege_serv_distrib_ultraTextEditor8);
            this.ultraGroupBox2.Controls.Add(this.siege_complt_loc_ultraTextEditor7);
            this.ultraGroupBox2.Controls.Add(this.siege_cpost_ultraTextEditor6);
            this.ultraGroupBox2.Controls.Add(this.siege_adr_ultraTextEditor5);
            this.ultraGroupBox2.Controls.Add(this.siege_apen_ultraTextEditor2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox2.Controls.Add(this.siege_nic_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.siege_loc_ultraTextEditor3);
            this.ultraGroupBox2.Controls.Add(this.siege_siren_ultraTextEditor4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance191.BackColor = System.Drawing.Color.White;
            appearance191.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance191.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance191.BorderColor = System.Drawing.Color.White;
            appearance191.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance191;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(624, 393);
            this.ultraGroupBox2.TabIndex = 5;
            this.ultraGroupBox2.Text = "Siege";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraLabel27
            // 
            appearance171.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel27.Appearance = appearance171;
            this.ultraLabel27.Location = new System.Drawing.Point(12, 209);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(192, 23);
            this.ultraLabel27.TabIndex = 65;
            this.ultraLabel27.Text = "Code Insee Commune :";
            // 
            // txtCodeInseeCommune
            // 
            this.txtCodeInseeCommune.Location = new System.Drawing.Point(210, 203);
            this.txtCodeInseeCommune.MaxLength = 5;
            this.txtCodeInseeCommune.Name = "txtCodeInseeCommune";
            this.txtCodeInseeCommune.Size = new System.Drawing.Size(157, 29);
            this.txtCodeInseeCommune.TabIndex = 7;
            // 
            // txtSiegeNom
            // 
            this.txtSiegeNom.Location = new System.Drawing.Point(210, 30);
            this.txtSiegeNom.MaxLength = 100;
            this.txtSiegeNom.Name = "txtSiegeNom";
            this.txtSiegeNom.Size = new System.Drawing.Size(394, 29);
            this.txtSiegeNom.TabIndex = 0;
            this.txtSiegeNom.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // lblNomSiege
            // 
            appearance200.BackColor = System.Drawing.Color.Transparent;
            this.lblNomSiege.Appearance = appearance200;
            this.lblNomSiege.Location = new System.Drawing.Point(37, 38);
            this.lblNomSiege.Name = "lblNomSiege";
            this.lblNomSiege.Size = new System.Drawing.Size(57, 23);
            this.lblNomSiege.TabIndex = 63;
            this.lblNomSiege.Text = "Nom :";
            // 
            // btnChangeSociété
            // 
            this.btnChangeSociété.Location = new System.Drawing.Point(376, 349);
            this.btnChangeSociété.Name = "btnChangeSociété";
            this.btnChangeSociété.Size = new System.Drawing.Size(118, 30);
            this.btnChangeSociété.TabIndex = 11;
            this.btnChangeSociété.Text = "Sociétés";
            this.btnChangeSociété.UseVisualStyleBackColor = true;
            this.btnChangeSociété.Click += new System.EventHandler(this.btnChangeSociété_Click);
            // 
            // ultraLabel26
            // 
            appearance201.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel26.Appearance = appearance201;
            this.ultraLabel26.Location = new System.Drawing.Point(373, 172);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(133, 23);
            this.ultraLabel26.TabIndex = 62;
            this.ultraLabel26.Text = "(Cedex interdit )";
            // 
            // siege_serv_distrib_ultraTextEditor8
            // 
            this.siege_serv_distrib_ultraTextEditor8.Location = new System.Drawing.Point(210, 306);
            this.siege_serv_distrib_ultraTextEditor8.MaxLength = 50;
            this.siege_serv_distrib_ultraTextEditor8.Name = "siege_serv_distrib_ultraTextEditor8";
            this.siege_serv_distrib_ultraTextEditor8.Size = new System.Drawing.Size(315, 29);
            this.siege_serv_distrib_ultraTextEditor8.TabIndex = 10;
            this.siege_serv_distrib_ultraTextEditor8.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // siege_complt_loc_ultraTextEditor7
            // 
            this.siege_complt_loc_ultraTextEditor7.Location = new System.Drawing.Point(210, 273);
            this.siege_complt_loc_ultraTextEditor7.MaxLength = 50;
            this.siege_complt_loc_ultraTextEditor7.Name = "siege_complt_loc_ultraTextEditor7";
            this.siege_complt_loc_ultraTextEditor7.Size = new System.Drawing.Size(338, 29);
            this.siege_complt_loc_ultraTextEditor7.TabIndex = 9;
            this.siege_complt_loc_ultraTextEditor7.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // siege_cpost_ultraTextEditor6
            // 
            this.siege_cpost_ultraTextEditor6.Location = new System.Drawing.Point(210, 168);
            this.siege_cpost_ultraTextEditor6.MaxLength = 5;
            this.siege_cpost_ultraTextEditor6.Name = "siege_cpost_ultraTextEditor6";
            this.siege_cpost_ultraTextEditor6.Size = new System.Drawing.Size(157, 29);
            this.siege_cpost_ultraTextEditor6.TabIndex = 6;
            this.siege_cpost_ultraTextEditor6.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // siege_adr_ultraTextEditor5
            // 
            this.siege_adr_ultraTextEditor5.Location = new System.Drawing.Point(210, 135);
            this.siege_adr_ultraTextEditor5.MaxLength = 50;
            this.siege_adr_ultraTextEditor5.Name = "siege_adr_ultraTextEditor5";
            this.siege_adr_ultraTextEditor5.Size = new System.Drawing.Size(394, 29);
            this.siege_adr_ultraTextEditor5.TabIndex = 5;
            this.siege_adr_ultraTextEditor5.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // siege_apen_ultraTextEditor2
            // 
            this.siege_apen_ultraTextEditor2.Location = new System.Drawing.Point(210, 100);
            this.siege_apen_ultraTextEditor2.MaxLength = 5;
            this.siege_apen_ultraTextEditor2.Name = "siege_apen_ultraTextEditor2";
            this.siege_apen_ultraTextEditor2.Size = new System.Drawing.Size(157, 29);
            this.siege_apen_ultraTextEditor2.TabIndex = 4;
            this.siege_apen_ultraTextEditor2.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // ultraLabel17
            // 
            appearance202.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance202;
            this.ultraLabel17.Location = new System.Drawing.Point(12, 312);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel17.TabIndex = 61;
            this.ultraLabel17.Text = "Service distribution :";
            // 
            // ultraLabel16
            // 
            appearance205.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance205;
            this.ultraLabel16.Location = new System.Drawing.Point(12, 279);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(152, 23);
            this.ultraLabel16.TabIndex = 60;
            this.ultraLabel16.Text = "Complément loc :";
            // 
            // ultraLabel11
            // 
            appearance208.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance208;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 246);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel11.TabIndex = 59;
            this.ultraLabel11.Text = "Localité :";
            // 
            // siege_nic_ultraTextEditor1
            // 
            this.siege_nic_ultraTextEditor1.Location = new System.Drawing.Point(394, 64);
            this.siege_nic_ultraTextEditor1.MaxLength = 5;
            this.siege_nic_ultraTextEditor1.Name = "siege_nic_ultraTextEditor1";
            this.siege_nic_ultraTextEditor1.Size = new System.Drawing.Size(65, 29);
            this.siege_nic_ultraTextEditor1.TabIndex = 2;
            this.siege_nic_ultraTextEditor1.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // siege_loc_ultraTextEditor3
            // 
            this.siege_loc_ultraTextEditor3.Location = new System.Drawing.Point(210, 238);
            this.siege_loc_ultraTextEditor3.MaxLength = 50;
            this.siege_loc_ultraTextEditor3.Name = "siege_loc_ultraTextEditor3";
            this.siege_loc_ultraTextEditor3.Size = new System.Drawing.Size(392, 29);
            this.siege_loc_ultraTextEditor3.TabIndex = 8;
            this.siege_loc_ultraTextEditor3.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // siege_siren_ultraTextEditor4
            // 
            this.siege_siren_ultraTextEditor4.Location = new System.Drawing.Point(210, 65);
            this.siege_siren_ultraTextEditor4.MaxLength = 9;
            this.siege_siren_ultraTextEditor4.Name = "siege_siren_ultraTextEditor4";
            this.siege_siren_ultraTextEditor4.Size = new System.Drawing.Size(113, 29);
            this.siege_siren_ultraTextEditor4.TabIndex = 1;
            this.siege_siren_ultraTextEditor4.Enter += new System.EventHandler(this.TextBox_Enter);
            // 
            // ultraLabel10
            // 
            appearance228.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance228;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 110);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel10.TabIndex = 58;
            this.ultraLabel10.Text = "Code APEN :";
            // 
            // ultraLabel12
            // 
            appearance235.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance235;
            this.ultraLabel12.Location = new System.Drawing.Point(37, 71);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(57, 23);
            this.ultraLabel12.TabIndex = 56;
            this.ultraLabel12.Text = "Siren :";
            // 
            // ultraLabel13
            // 
            appearance240.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance240;
            this.ultraLabel13.Location = new System.Drawing.Point(331, 69);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(57, 23);
            this.ultraLabel13.TabIndex = 55;
            this.ultraLabel13.Text = "Nic :";
            // 
            // ultraLabel14
            // 
            appearance243.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance243;
            this.ultraLabel14.Location = new System.Drawing.Point(12, 174);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel14.TabIndex = 53;
            this.ultraLabel14.Text = "Code postal :";
            // 
            // ultraLabel15
            // 
            appearance250.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance250;
            this.ultraLabel15.Location = new System.Drawing.Point(12, 141);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel15.TabIndex = 54;
            this.ultraLabel15.Text = "Adresse :";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ultraGroupBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(630, 399);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Etablissement";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance258.BackColor = System.Drawing.Color.White;
            appearance258.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance258.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance258.BorderColor = System.Drawing.Color.White;
            appearance258.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance258;
            this.ultraGroupBox3.Controls.Add(db_agenceLabel);
            this.ultraGroupBox3.Controls.Add(this.db_agenceTextBox);
            this.ultraGroupBox3.Controls.Add(db_bicLabel);
            this.ultraGroupBox3.Controls.Add(this.db_bicTextBox);
            this.ultraGroupBox3.Controls.Add(db_cle_ribLabel);
            this.ultraGroupBox3.Controls.Add(this.db_cle_ribTextBox);
            this.ultraGroupBox3.Controls.Add(db_code_banqueLabel);
            this.ultraGroupBox3.Controls.Add(this.db_code_banqueTextBox);
            this.ultraGroupBox3.Controls.Add(db_code_guichetLabel);
            this.ultraGroupBox3.Controls.Add(this.db_code_guichetTextBox);
            this.ultraGroupBox3.Controls.Add(db_code_ibanLabel);
            this.ultraGroupBox3.Controls.Add(this.db_code_ibanTextBox);
            this.ultraGroupBox3.Controls.Add(db_compteLabel);
            this.ultraGroupBox3.Controls.Add(this.db_compteTextBox);
            this.ultraGroupBox3.Controls.Add(db_nomLabel);
            this.ultraGroupBox3.Controls.Add(this.db_nomTextBox);
            this.ultraGroupBox3.Controls.Add(this.cmbModeDePaiement);
            this.ultraGroupBox3.Controls.Add(this.lblModeDePaiement);
            this.ultraGroupBox3.Controls.Add(this.txtEtablissementNom);
            this.ultraGroupBox3.Controls.Add(this.lblEtablissementNom);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox3.Controls.Add(this.numero_fraction_ultraTextEditor1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox3.Controls.Add(this.etab_apet_ultraTextEditor5);
            this.ultraGroupBox3.Controls.Add(this.etab_nic_ultraTextEditor6);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance262.BackColor = System.Drawing.Color.White;
            appearance262.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance262.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance262.BorderColor = System.Drawing.Color.White;
            appearance262.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance262;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(624, 393);
            this.ultraGroupBox3.TabIndex = 6;
            this.ultraGroupBox3.Text = "Etablissement";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // db_agenceLabel
            // 
            db_agenceLabel.AutoSize = true;
            db_agenceLabel.Location = new System.Drawing.Point(16, 226);
            db_agenceLabel.Name = "db_agenceLabel";
            db_agenceLabel.Size = new System.Drawing.Size(137, 20);
            db_agenceLabel.TabIndex = 67;
            db_agenceLabel.Text = "Banque Agence :";
            // 
            // db_agenceTextBox
            // 
            this.db_agenceTextBox.Location = new System.Drawing.Point(176, 223);
            this.db_agenceTextBox.MaxLength = 20;
            this.db_agenceTextBox.Name = "db_agenceTextBox";
            this.db_agenceTextBox.Size = new System.Drawing.Size(389, 27);
            this.db_agenceTextBox.TabIndex = 5;
            // 
            // db_bicLabel
            // 
            db_bicLabel.AutoSize = true;
            db_bicLabel.Location = new System.Drawing.Point(16, 289);
            db_bicLabel.Name = "db_bicLabel";
            db_bicLabel.Size = new System.Drawing.Size(44, 20);
            db_bicLabel.TabIndex = 69;
            db_bicLabel.Text = "Bic :";
            // 
            // db_bicTextBox
            // 
            this.db_bicTextBox.Location = new System.Drawing.Point(134, 286);
            this.db_bicTextBox.MaxLength = 11;
            this.db_bicTextBox.Name = "db_bicTextBox";
            this.db_bicTextBox.Size = new System.Drawing.Size(132, 27);
            this.db_bicTextBox.TabIndex = 8;
            // 
            // db_cle_ribLabel
            // 
            db_cle_ribLabel.AutoSize = true;
            db_cle_ribLabel.Location = new System.Drawing.Point(16, 322);
            db_cle_ribLabel.Name = "db_cle_ribLabel";
            db_cle_ribLabel.Size = new System.Drawing.Size(69, 20);
            db_cle_ribLabel.TabIndex = 71;
            db_cle_ribLabel.Text = "Clé Rib:";
            // 
            // db_cle_ribTextBox
            // 
            this.db_cle_ribTextBox.Location = new System.Drawing.Point(134, 319);
            this.db_cle_ribTextBox.MaxLength = 2;
            this.db_cle_ribTextBox.Name = "db_cle_ribTextBox";
            this.db_cle_ribTextBox.Size = new System.Drawing.Size(132, 27);
            this.db_cle_ribTextBox.TabIndex = 10;
            // 
            // db_code_banqueLabel
            // 
            db_code_banqueLabel.AutoSize = true;
            db_code_banqueLabel.Location = new System.Drawing.Point(287, 325);
            db_code_banqueLabel.Name = "db_code_banqueLabel";
            db_code_banqueLabel.Size = new System.Drawing.Size(112, 20);
            db_code_banqueLabel.TabIndex = 73;
            db_code_banqueLabel.Text = "Code banque:";
            // 
            // db_code_banqueTextBox
            // 
            this.db_code_banqueTextBox.Location = new System.Drawing.Point(405, 322);
            this.db_code_banqueTextBox.MaxLength = 5;
            this.db_code_banqueTextBox.Name = "db_code_banqueTextBox";
            this.db_code_banqueTextBox.Size = new System.Drawing.Size(200, 27);
            this.db_code_banqueTextBox.TabIndex = 11;
            // 
            // db_code_guichetLabel
            // 
            db_code_guichetLabel.AutoSize = true;
            db_code_guichetLabel.Location = new System.Drawing.Point(16, 256);
            db_code_guichetLabel.Name = "db_code_guichetLabel";
            db_code_guichetLabel.Size = new System.Drawing.Size(112, 20);
            db_code_guichetLabel.TabIndex = 75;
            db_code_guichetLabel.Text = "Code guichet:";
            // 
            // db_code_guichetTextBox
            // 
            this.db_code_guichetTextBox.Location = new System.Drawing.Point(134, 256);
            this.db_code_guichetTextBox.MaxLength = 5;
            this.db_code_guichetTextBox.Name = "db_code_guichetTextBox";
            this.db_code_guichetTextBox.Size = new System.Drawing.Size(210, 27);
            this.db_code_guichetTextBox.TabIndex = 6;
            // 
            // db_code_ibanLabel
            // 
            db_code_ibanLabel.AutoSize = true;
            db_code_ibanLabel.Location = new System.Drawing.Point(310, 289);
            db_code_ibanLabel.Name = "db_code_ibanLabel";
            db_code_ibanLabel.Size = new System.Drawing.Size(89, 20);
            db_code_ibanLabel.TabIndex = 77;
            db_code_ibanLabel.Text = "Code iban:";
            // 
            // db_code_ibanTextBox
            // 
            this.db_code_ibanTextBox.Location = new System.Drawing.Point(405, 289);
            this.db_code_ibanTextBox.MaxLength = 4;
            this.db_code_ibanTextBox.Name = "db_code_ibanTextBox";
            this.db_code_ibanTextBox.Size = new System.Drawing.Size(200, 27);
            this.db_code_ibanTextBox.TabIndex = 9;
            // 
            // db_compteLabel
            // 
            db_compteLabel.AutoSize = true;
            db_compteLabel.Location = new System.Drawing.Point(16, 356);
            db_compteLabel.Name = "db_compteLabel";
            db_compteLabel.Size = new System.Drawing.Size(72, 20);
            db_compteLabel.TabIndex = 79;
            db_compteLabel.Text = "Compte:";
            // 
            // db_compteTextBox
            // 
            this.db_compteTextBox.Location = new System.Drawing.Point(134, 353);
            this.db_compteTextBox.MaxLength = 11;
            this.db_compteTextBox.Name = "db_compteTextBox";
            this.db_compteTextBox.Size = new System.Drawing.Size(471, 27);
            this.db_compteTextBox.TabIndex = 12;
            // 
            // db_nomLabel
            // 
            db_nomLabel.AutoSize = true;
            db_nomLabel.Location = new System.Drawing.Point(350, 259);
            db_nomLabel.Name = "db_nomLabel";
            db_nomLabel.Size = new System.Drawing.Size(49, 20);
            db_nomLabel.TabIndex = 83;
            db_nomLabel.Text = "Nom:";
            // 
            // db_nomTextBox
            // 
            this.db_nomTextBox.Location = new System.Drawing.Point(405, 256);
            this.db_nomTextBox.MaxLength = 20;
            this.db_nomTextBox.Name = "db_nomTextBox";
            this.db_nomTextBox.Size = new System.Drawing.Size(200, 27);
            this.db_nomTextBox.TabIndex = 7;
            // 
            // cmbModeDePaiement
            // 
            this.cmbModeDePaiement.FormattingEnabled = true;
            this.cmbModeDePaiement.Items.AddRange(new object[] {
            "01 - chèque",
            "02 - virement",
            "03 - prélèvement",
            "04 - titre inter-bancaire de paiement",
            "05 - prélèvement SEPA interentreprises",
            "06 - versement réalisé par un autre établissement"});
            this.cmbModeDePaiement.Location = new System.Drawing.Point(176, 189);
            this.cmbModeDePaiement.Name = "cmbModeDePaiement";
            this.cmbModeDePaiement.Size = new System.Drawing.Size(389, 28);
            this.cmbModeDePaiement.TabIndex = 4;
            // 
            // lblModeDePaiement
            // 
            appearance282.BackColor = System.Drawing.Color.Transparent;
            this.lblModeDePaiement.Appearance = appearance282;
            this.lblModeDePaiement.Location = new System.Drawing.Point(6, 192);
            this.lblModeDePaiement.Name = "lblModeDePaiement";
            this.lblModeDePaiement.Size = new System.Drawing.Size(167, 23);
            this.lblModeDePaiement.TabIndex = 67;
            this.lblModeDePaiement.Text = "Mode de paiement :";
            // 
            // txtEtablissementNom
            // 
            this.txtEtablissementNom.Location = new System.Drawing.Point(69, 38);
            this.txtEtablissementNom.MaxLength = 100;
            this.txtEtablissementNom.Name = "txtEtablissementNom";
            this.txtEtablissementNom.Size = new System.Drawing.Size(394, 29);
            this.txtEtablissementNom.TabIndex = 0;
            // 
            // lblEtablissementNom
            // 
            appearance284.BackColor = System.Drawing.Color.Transparent;
            this.lblEtablissementNom.Appearance = appearance284;
            this.lblEtablissementNom.Location = new System.Drawing.Point(10, 44);
            this.lblEtablissementNom.Name = "lblEtablissementNom";
            this.lblEtablissementNom.Size = new System.Drawing.Size(57, 23);
            this.lblEtablissementNom.TabIndex = 65;
            this.lblEtablissementNom.Text = "Nom :";
            // 
            // ultraLabel20
            // 
            appearance285.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance285;
            this.ultraLabel20.Location = new System.Drawing.Point(288, 72);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(253, 42);
            this.ultraLabel20.TabIndex = 62;
            this.ultraLabel20.Text = "Mettre les mêmes infos si etablissement=siege )";
            // 
            // ultraLabel19
            // 
            appearance286.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance286;
            this.ultraLabel19.Location = new System.Drawing.Point(288, 120);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(330, 63);
            this.ultraLabel19.TabIndex = 61;
            this.ultraLabel19.Text = "(composé de 2 chiffres : le 2e donne le nombre d\'etablissements et le 1er le numer" +
    "o de l\'etablissement)";
            // 
            // numero_fraction_ultraTextEditor1
            // 
            this.numero_fraction_ultraTextEditor1.Location = new System.Drawing.Point(176, 138);
            this.numero_fraction_ultraTextEditor1.MaxLength = 2;
            this.numero_fraction_ultraTextEditor1.Name = "numero_fraction_ultraTextEditor1";
            this.numero_fraction_ultraTextEditor1.Size = new System.Drawing.Size(106, 29);
            this.numero_fraction_ultraTextEditor1.TabIndex = 3;
            this.numero_fraction_ultraTextEditor1.Text = "11";
            // 
            // ultraLabel18
            // 
            appearance287.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance287;
            this.ultraLabel18.Location = new System.Drawing.Point(6, 142);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(164, 23);
            this.ultraLabel18.TabIndex = 59;
            this.ultraLabel18.Text = "Numéro de fraction :";
            // 
            // etab_apet_ultraTextEditor5
            // 
            this.etab_apet_ultraTextEditor5.Location = new System.Drawing.Point(125, 105);
            this.etab_apet_ultraTextEditor5.MaxLength = 5;
            this.etab_apet_ultraTextEditor5.Name = "etab_apet_ultraTextEditor5";
            this.etab_apet_ultraTextEditor5.Size = new System.Drawing.Size(157, 29);
            this.etab_apet_ultraTextEditor5.TabIndex = 2;
            // 
            // etab_nic_ultraTextEditor6
            // 
            this.etab_nic_ultraTextEditor6.Location = new System.Drawing.Point(69, 72);
            this.etab_nic_ultraTextEditor6.MaxLength = 5;
            this.etab_nic_ultraTextEditor6.Name = "etab_nic_ultraTextEditor6";
            this.etab_nic_ultraTextEditor6.Size = new System.Drawing.Size(213, 29);
            this.etab_nic_ultraTextEditor6.TabIndex = 1;
            // 
            // ultraLabel21
            // 
            appearance289.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance289;
            this.ultraLabel21.Location = new System.Drawing.Point(6, 111);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel21.TabIndex = 58;
            this.ultraLabel21.Text = "Code APET :";
            // 
            // ultraLabel23
            // 
            appearance290.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel23.Appearance = appearance290;
            this.ultraLabel23.Location = new System.Drawing.Point(6, 77);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(57, 23);
            this.ultraLabel23.TabIndex = 55;
            this.ultraLabel23.Text = "Nic :";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.ultraGroupBox6);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(630, 399);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Utilisateur";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance312.BackColor = System.Drawing.Color.White;
            appearance312.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance312.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance312.BorderColor = System.Drawing.Color.White;
            appearance312.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance312;
            this.ultraGroupBox6.Controls.Add(this.bindingNavigator1);
            this.ultraGroupBox6.Controls.Add(this.txtMotPasse);
            this.ultraGroupBox6.Controls.Add(utilisateurLabel);
            this.ultraGroupBox6.Controls.Add(this.utilisateurTextBox);
            this.ultraGroupBox6.Controls.Add(motdepasseLabel);
            this.ultraGroupBox6.Controls.Add(this.dSN_Utilisateur_V1UltraGrid);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance324.BackColor = System.Drawing.Color.White;
            appearance324.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance324.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance324.BorderColor = System.Drawing.Color.White;
            appearance324.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox6.HeaderAppearance = appearance324;
            this.ultraGroupBox6.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ultraGroupBox6.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox6.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(624, 393);
            this.ultraGroupBox6.TabIndex = 7;
            this.ultraGroupBox6.Text = "Utilisateur";
            this.ultraGroupBox6.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = this.bindingNavigatorAddNewItem;
            this.bindingNavigator1.BindingSource = this.dSN_Utilisateur_V1BindingSource;
            this.bindingNavigator1.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator1.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.bindingNavigator1.Location = new System.Drawing.Point(7, 35);
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator1.Size = new System.Drawing.Size(257, 25);
            this.bindingNavigator1.TabIndex = 6;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Ajouter nouveau";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Nombre total d\'éléments";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Supprimer";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Placer en premier";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Déplacer vers le haut";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Position actuelle";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Déplacer vers le bas";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Placer en dernier";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // utilisateurTextBox
            // 
            this.utilisateurTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dSN_Utilisateur_V1BindingSource, "utilisateur", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.utilisateurTextBox.Location = new System.Drawing.Point(476, 91);
            this.utilisateurTextBox.Name = "utilisateurTextBox";
            this.utilisateurTextBox.Size = new System.Drawing.Size(100, 27);
            this.utilisateurTextBox.TabIndex = 4;
            // 
            // dSN_Utilisateur_V1UltraGrid
            // 
            this.dSN_Utilisateur_V1UltraGrid.DataSource = this.dSN_Utilisateur_V1BindingSource;
            this.dSN_Utilisateur_V1UltraGrid.Location = new System.Drawing.Point(3, 63);
            this.dSN_Utilisateur_V1UltraGrid.Name = "dSN_Utilisateur_V1UltraGrid";
            this.dSN_Utilisateur_V1UltraGrid.Size = new System.Drawing.Size(335, 323);
            this.dSN_Utilisateur_V1UltraGrid.TabIndex = 0;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.EditorComponent = this.txtMotPasse;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dSN_Utilisateur_V1UltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.ultraGroupBox7);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(630, 399);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Services";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance335.BackColor = System.Drawing.Color.White;
            appearance335.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance335.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance335.BorderColor = System.Drawing.Color.White;
            appearance335.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance335;
            this.ultraGroupBox7.Controls.Add(this.dSN_ServicesUltraGrid);
            this.ultraGroupBox7.Controls.Add(this.bindingNavigator2);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance347.BackColor = System.Drawing.Color.White;
            appearance347.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance347.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance347.BorderColor = System.Drawing.Color.White;
            appearance347.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox7.HeaderAppearance = appearance347;
            this.ultraGroupBox7.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ultraGroupBox7.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox7.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(624, 393);
            this.ultraGroupBox7.TabIndex = 8;
            this.ultraGroupBox7.Text = "Services";
            this.ultraGroupBox7.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // dSN_ServicesUltraGrid
            // 
            this.dSN_ServicesUltraGrid.DataSource = this.dSN_ServicesBindingSource;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn1});
            this.dSN_ServicesUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.dSN_ServicesUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSN_ServicesUltraGrid.Location = new System.Drawing.Point(3, 60);
            this.dSN_ServicesUltraGrid.Name = "dSN_ServicesUltraGrid";
            this.dSN_ServicesUltraGrid.Size = new System.Drawing.Size(618, 330);
            this.dSN_ServicesUltraGrid.TabIndex = 0;
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.AddNewItem = this.bindingNavigatorAddNewItem1;
            this.bindingNavigator2.BindingSource = this.dSN_ServicesBindingSource;
            this.bindingNavigator2.CountItem = this.bindingNavigatorCountItem1;
            this.bindingNavigator2.DeleteItem = this.bindingNavigatorDeleteItem1;
            this.bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorSeparator3,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator4,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorSeparator5,
            this.bindingNavigatorAddNewItem1,
            this.bindingNavigatorDeleteItem1});
            this.bindingNavigator2.Location = new System.Drawing.Point(3, 35);
            this.bindingNavigator2.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.bindingNavigator2.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.bindingNavigator2.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.bindingNavigator2.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.PositionItem = this.bindingNavigatorPositionItem1;
            this.bindingNavigator2.Size = new System.Drawing.Size(618, 25);
            this.bindingNavigator2.TabIndex = 1;
            this.bindingNavigator2.Text = "bindingNavigator2";
            // 
            // bindingNavigatorAddNewItem1
            // 
            this.bindingNavigatorAddNewItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem1.Image")));
            this.bindingNavigatorAddNewItem1.Name = "bindingNavigatorAddNewItem1";
            this.bindingNavigatorAddNewItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem1.Text = "Ajouter nouveau";
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            this.bindingNavigatorCountItem1.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem1.Text = "de {0}";
            this.bindingNavigatorCountItem1.ToolTipText = "Nombre total d\'éléments";
            // 
            // bindingNavigatorDeleteItem1
            // 
            this.bindingNavigatorDeleteItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem1.Image")));
            this.bindingNavigatorDeleteItem1.Name = "bindingNavigatorDeleteItem1";
            this.bindingNavigatorDeleteItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem1.Text = "Supprimer";
            this.bindingNavigatorDeleteItem1.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem1
            // 
            this.bindingNavigatorMoveFirstItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem1.Image")));
            this.bindingNavigatorMoveFirstItem1.Name = "bindingNavigatorMoveFirstItem1";
            this.bindingNavigatorMoveFirstItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem1.Text = "Placer en premier";
            // 
            // bindingNavigatorMovePreviousItem1
            // 
            this.bindingNavigatorMovePreviousItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem1.Image")));
            this.bindingNavigatorMovePreviousItem1.Name = "bindingNavigatorMovePreviousItem1";
            this.bindingNavigatorMovePreviousItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem1.Text = "Déplacer vers le haut";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            this.bindingNavigatorSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem1
            // 
            this.bindingNavigatorPositionItem1.AccessibleName = "Position";
            this.bindingNavigatorPositionItem1.AutoSize = false;
            this.bindingNavigatorPositionItem1.Name = "bindingNavigatorPositionItem1";
            this.bindingNavigatorPositionItem1.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem1.Text = "0";
            this.bindingNavigatorPositionItem1.ToolTipText = "Position actuelle";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem1
            // 
            this.bindingNavigatorMoveNextItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem1.Image")));
            this.bindingNavigatorMoveNextItem1.Name = "bindingNavigatorMoveNextItem1";
            this.bindingNavigatorMoveNextItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem1.Text = "Déplacer vers le bas";
            // 
            // bindingNavigatorMoveLastItem1
            // 
            this.bindingNavigatorMoveLastItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem1.Image")));
            this.bindingNavigatorMoveLastItem1.Name = "bindingNavigatorMoveLastItem1";
            this.bindingNavigatorMoveLastItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem1.Text = "Placer en dernier";
            // 
            // bindingNavigatorSeparator5
            // 
            this.bindingNavigatorSeparator5.Name = "bindingNavigatorSeparator5";
            this.bindingNavigatorSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.ultraGroupBox8);
            this.tabPage7.Controls.Add(this.grpBxValidateur);
            this.tabPage7.Controls.Add(this.gpBxDsnBD);
            this.tabPage7.Controls.Add(this.gpBxGestatio);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(630, 399);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Fichier de config.";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance325.BackColor = System.Drawing.Color.White;
            appearance325.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance325.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance325.BorderColor = System.Drawing.Color.White;
            appearance325.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance325;
            this.ultraGroupBox8.Controls.Add(this.cmbModefonctionnementDSN);
            this.ultraGroupBox8.Controls.Add(label4);
            this.ultraGroupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance326.BackColor = System.Drawing.Color.White;
            appearance326.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance326.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance326.BorderColor = System.Drawing.Color.White;
            appearance326.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox8.HeaderAppearance = appearance326;
            this.ultraGroupBox8.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ultraGroupBox8.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox8.Location = new System.Drawing.Point(3, 310);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(624, 78);
            this.ultraGroupBox8.TabIndex = 10;
            this.ultraGroupBox8.Text = "Infos mode de fonctionnement DSN";
            this.ultraGroupBox8.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cmbModefonctionnementDSN
            // 
            this.cmbModefonctionnementDSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModefonctionnementDSN.FormattingEnabled = true;
            this.cmbModefonctionnementDSN.Items.AddRange(new object[] {
            "Test",
            "Reel"});
            this.cmbModefonctionnementDSN.Location = new System.Drawing.Point(72, 42);
            this.cmbModefonctionnementDSN.Name = "cmbModefonctionnementDSN";
            this.cmbModefonctionnementDSN.Size = new System.Drawing.Size(291, 28);
            this.cmbModefonctionnementDSN.TabIndex = 8;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 45);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 20);
            label4.TabIndex = 7;
            label4.Text = "Mode :";
            // 
            // grpBxValidateur
            // 
            this.grpBxValidateur.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance327.BackColor = System.Drawing.Color.White;
            appearance327.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance327.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance327.BorderColor = System.Drawing.Color.White;
            appearance327.BorderColor2 = System.Drawing.Color.White;
            this.grpBxValidateur.ContentAreaAppearance = appearance327;
            this.grpBxValidateur.Controls.Add(this.txtFileOut);
            this.grpBxValidateur.Controls.Add(label5);
            this.grpBxValidateur.Controls.Add(label6);
            this.grpBxValidateur.Controls.Add(this.txtFileIn);
            this.grpBxValidateur.Controls.Add(label8);
            this.grpBxValidateur.Controls.Add(this.txtWorkingDirectory);
            this.grpBxValidateur.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBxValidateur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance328.BackColor = System.Drawing.Color.White;
            appearance328.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance328.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance328.BorderColor = System.Drawing.Color.White;
            appearance328.BorderColor2 = System.Drawing.Color.White;
            this.grpBxValidateur.HeaderAppearance = appearance328;
            this.grpBxValidateur.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.grpBxValidateur.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.grpBxValidateur.Location = new System.Drawing.Point(3, 164);
            this.grpBxValidateur.Name = "grpBxValidateur";
            this.grpBxValidateur.Size = new System.Drawing.Size(624, 146);
            this.grpBxValidateur.TabIndex = 0;
            this.grpBxValidateur.Text = "Infos pour le contrôleur de fichier DSN";
            this.grpBxValidateur.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // txtFileOut
            // 
            this.txtFileOut.Location = new System.Drawing.Point(281, 105);
            this.txtFileOut.Name = "txtFileOut";
            this.txtFileOut.Size = new System.Drawing.Size(337, 27);
            this.txtFileOut.TabIndex = 2;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(7, 108);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(259, 20);
            label5.TabIndex = 21;
            label5.Text = "Répertoire des fichiers en sortie :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 75);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(264, 20);
            label6.TabIndex = 20;
            label6.Text = "Répertoire des fichiers en entrée :";
            // 
            // txtFileIn
            // 
            this.txtFileIn.Location = new System.Drawing.Point(281, 72);
            this.txtFileIn.Name = "txtFileIn";
            this.txtFileIn.Size = new System.Drawing.Size(337, 27);
            this.txtFileIn.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(6, 46);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(170, 20);
            label8.TabIndex = 15;
            label8.Text = "Répertoire de travail :";
            // 
            // txtWorkingDirectory
            // 
            this.txtWorkingDirectory.Location = new System.Drawing.Point(281, 38);
            this.txtWorkingDirectory.Name = "txtWorkingDirectory";
            this.txtWorkingDirectory.Size = new System.Drawing.Size(337, 27);
            this.txtWorkingDirectory.TabIndex = 0;
            // 
            // gpBxDsnBD
            // 
            this.gpBxDsnBD.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance329.BackColor = System.Drawing.Color.White;
            appearance329.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance329.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance329.BorderColor = System.Drawing.Color.White;
            appearance329.BorderColor2 = System.Drawing.Color.White;
            this.gpBxDsnBD.ContentAreaAppearance = appearance329;
            this.gpBxDsnBD.Controls.Add(this.txtNomBase);
            this.gpBxDsnBD.Controls.Add(label2);
            this.gpBxDsnBD.Controls.Add(label1);
            this.gpBxDsnBD.Controls.Add(this.txtInstanceSql);
            this.gpBxDsnBD.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBxDsnBD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance330.BackColor = System.Drawing.Color.White;
            appearance330.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance330.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance330.BorderColor = System.Drawing.Color.White;
            appearance330.BorderColor2 = System.Drawing.Color.White;
            this.gpBxDsnBD.HeaderAppearance = appearance330;
            this.gpBxDsnBD.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.gpBxDsnBD.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gpBxDsnBD.Location = new System.Drawing.Point(3, 86);
            this.gpBxDsnBD.Name = "gpBxDsnBD";
            this.gpBxDsnBD.Size = new System.Drawing.Size(624, 78);
            this.gpBxDsnBD.TabIndex = 9;
            this.gpBxDsnBD.Text = "Infos base de données DSN";
            this.gpBxDsnBD.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // txtNomBase
            // 
            this.txtNomBase.Location = new System.Drawing.Point(457, 42);
            this.txtNomBase.Name = "txtNomBase";
            this.txtNomBase.Size = new System.Drawing.Size(161, 27);
            this.txtNomBase.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(322, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(136, 20);
            label2.TabIndex = 9;
            label2.Text = "Nom de la base :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 45);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(121, 20);
            label1.TabIndex = 7;
            label1.Text = "Instance SQL :";
            // 
            // txtInstanceSql
            // 
            this.txtInstanceSql.Location = new System.Drawing.Point(133, 38);
            this.txtInstanceSql.Name = "txtInstanceSql";
            this.txtInstanceSql.Size = new System.Drawing.Size(183, 27);
            this.txtInstanceSql.TabIndex = 0;
            // 
            // gpBxGestatio
            // 
            this.gpBxGestatio.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance331.BackColor = System.Drawing.Color.White;
            appearance331.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance331.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance331.BorderColor = System.Drawing.Color.White;
            appearance331.BorderColor2 = System.Drawing.Color.White;
            this.gpBxGestatio.ContentAreaAppearance = appearance331;
            this.gpBxGestatio.Controls.Add(lblRepBaseV1);
            this.gpBxGestatio.Controls.Add(this.txtRepertoireBaseV1);
            this.gpBxGestatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBxGestatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance332.BackColor = System.Drawing.Color.White;
            appearance332.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance332.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance332.BorderColor = System.Drawing.Color.White;
            appearance332.BorderColor2 = System.Drawing.Color.White;
            this.gpBxGestatio.HeaderAppearance = appearance332;
            this.gpBxGestatio.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.gpBxGestatio.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gpBxGestatio.Location = new System.Drawing.Point(3, 3);
            this.gpBxGestatio.Name = "gpBxGestatio";
            this.gpBxGestatio.Size = new System.Drawing.Size(624, 83);
            this.gpBxGestatio.TabIndex = 8;
            this.gpBxGestatio.Text = "Infos base de données V1";
            this.gpBxGestatio.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // lblRepBaseV1
            // 
            lblRepBaseV1.AutoSize = true;
            lblRepBaseV1.Location = new System.Drawing.Point(6, 45);
            lblRepBaseV1.Name = "lblRepBaseV1";
            lblRepBaseV1.Size = new System.Drawing.Size(179, 20);
            lblRepBaseV1.TabIndex = 5;
            lblRepBaseV1.Text = "Répertoire de la base :";
            // 
            // txtRepertoireBaseV1
            // 
            this.txtRepertoireBaseV1.Location = new System.Drawing.Point(191, 42);
            this.txtRepertoireBaseV1.Name = "txtRepertoireBaseV1";
            this.txtRepertoireBaseV1.Size = new System.Drawing.Size(262, 27);
            this.txtRepertoireBaseV1.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.gbxOps);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(630, 399);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "OPS";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // gbxOps
            // 
            this.gbxOps.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.gbxOps.ContentAreaAppearance = appearance1;
            this.gbxOps.Controls.Add(this.ops_periodicite_comboBox1);
            this.gbxOps.Controls.Add(label7);
            this.gbxOps.Controls.Add(label3);
            this.gbxOps.Controls.Add(this.dSN_Organisme_Protection_SocialUltraGrid);
            this.gbxOps.Controls.Add(ops_codeLabel);
            this.gbxOps.Controls.Add(this.ops_codeTextBox);
            this.gbxOps.Controls.Add(ops_IdentifiantLabel);
            this.gbxOps.Controls.Add(this.ops_IdentifiantTextBox);
            this.gbxOps.Controls.Add(ops_libelleLabel);
            this.gbxOps.Controls.Add(this.ops_libelleTextBox);
            this.gbxOps.Controls.Add(ops_mode_de_paiementLabel);
            this.gbxOps.Controls.Add(this.ops_mode_de_paiementComboBox);
            this.gbxOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxOps.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance348.BackColor = System.Drawing.Color.White;
            appearance348.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance348.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance348.BorderColor = System.Drawing.Color.White;
            appearance348.BorderColor2 = System.Drawing.Color.White;
            this.gbxOps.HeaderAppearance = appearance348;
            this.gbxOps.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.gbxOps.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbxOps.Location = new System.Drawing.Point(0, 0);
            this.gbxOps.Name = "gbxOps";
            this.gbxOps.Size = new System.Drawing.Size(630, 399);
            this.gbxOps.TabIndex = 9;
            this.gbxOps.Text = "Infos Organisme de Protection Social";
            this.gbxOps.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ops_periodicite_comboBox1
            // 
            this.ops_periodicite_comboBox1.FormattingEnabled = true;
            this.ops_periodicite_comboBox1.Items.AddRange(new object[] {
            "M",
            "T"});
            this.ops_periodicite_comboBox1.Location = new System.Drawing.Point(119, 344);
            this.ops_periodicite_comboBox1.Name = "ops_periodicite_comboBox1";
            this.ops_periodicite_comboBox1.Size = new System.Drawing.Size(47, 28);
            this.ops_periodicite_comboBox1.TabIndex = 11;
            this.ops_periodicite_comboBox1.SelectedIndexChanged += new System.EventHandler(this.ops_periodicite_comboBox1_SelectedIndexChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(168, 347);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(194, 20);
            label7.TabIndex = 10;
            label7.Text = "(Mettre \"T\" si trimestriel)";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(15, 347);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(98, 20);
            label3.TabIndex = 9;
            label3.Text = "Périodicité :";
            // 
            // dSN_Organisme_Protection_SocialUltraGrid
            // 
            this.dSN_Organisme_Protection_SocialUltraGrid.DataSource = this.dSN_Organisme_Protection_SocialBindingSource;
            ultraGridColumn7.Header.Caption = "Identifiant(SIRET)";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn8.Header.Caption = "Mode de paiement";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "Libellé";
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn10.Header.Caption = "Code organisme";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.dSN_Organisme_Protection_SocialUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.dSN_Organisme_Protection_SocialUltraGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.dSN_Organisme_Protection_SocialUltraGrid.Location = new System.Drawing.Point(3, 35);
            this.dSN_Organisme_Protection_SocialUltraGrid.Name = "dSN_Organisme_Protection_SocialUltraGrid";
            this.dSN_Organisme_Protection_SocialUltraGrid.Size = new System.Drawing.Size(624, 150);
            this.dSN_Organisme_Protection_SocialUltraGrid.TabIndex = 8;
            this.dSN_Organisme_Protection_SocialUltraGrid.Text = "Liste des organismes de protection sociale";
            this.dSN_Organisme_Protection_SocialUltraGrid.AfterRowActivate += new System.EventHandler(this.dSN_Organisme_Protection_SocialUltraGrid_AfterRowActivate);
            // 
            // ops_codeLabel
            // 
            ops_codeLabel.AutoSize = true;
            ops_codeLabel.Location = new System.Drawing.Point(15, 267);
            ops_codeLabel.Name = "ops_codeLabel";
            ops_codeLabel.Size = new System.Drawing.Size(53, 20);
            ops_codeLabel.TabIndex = 1;
            ops_codeLabel.Text = "Code:";
            // 
            // ops_codeTextBox
            // 
            this.ops_codeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dSN_Organisme_Protection_SocialBindingSource, "ops_code", true));
            this.ops_codeTextBox.Location = new System.Drawing.Point(107, 264);
            this.ops_codeTextBox.Name = "ops_codeTextBox";
            this.ops_codeTextBox.ReadOnly = true;
            this.ops_codeTextBox.Size = new System.Drawing.Size(218, 27);
            this.ops_codeTextBox.TabIndex = 2;
            // 
            // ops_IdentifiantLabel
            // 
            ops_IdentifiantLabel.AutoSize = true;
            ops_IdentifiantLabel.Location = new System.Drawing.Point(15, 194);
            ops_IdentifiantLabel.Name = "ops_IdentifiantLabel";
            ops_IdentifiantLabel.Size = new System.Drawing.Size(86, 20);
            ops_IdentifiantLabel.TabIndex = 3;
            ops_IdentifiantLabel.Text = "Identifiant:";
            // 
            // ops_IdentifiantTextBox
            // 
            this.ops_IdentifiantTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dSN_Organisme_Protection_SocialBindingSource, "ops_Identifiant", true));
            this.ops_IdentifiantTextBox.Location = new System.Drawing.Point(107, 191);
            this.ops_IdentifiantTextBox.Name = "ops_IdentifiantTextBox";
            this.ops_IdentifiantTextBox.ReadOnly = true;
            this.ops_IdentifiantTextBox.Size = new System.Drawing.Size(218, 27);
            this.ops_IdentifiantTextBox.TabIndex = 4;
            // 
            // ops_libelleLabel
            // 
            ops_libelleLabel.AutoSize = true;
            ops_libelleLabel.Location = new System.Drawing.Point(15, 227);
            ops_libelleLabel.Name = "ops_libelleLabel";
            ops_libelleLabel.Size = new System.Drawing.Size(63, 20);
            ops_libelleLabel.TabIndex = 5;
            ops_libelleLabel.Text = "Libelle:";
            // 
            // ops_libelleTextBox
            // 
            this.ops_libelleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dSN_Organisme_Protection_SocialBindingSource, "ops_libelle", true));
            this.ops_libelleTextBox.Location = new System.Drawing.Point(107, 224);
            this.ops_libelleTextBox.Name = "ops_libelleTextBox";
            this.ops_libelleTextBox.Size = new System.Drawing.Size(447, 27);
            this.ops_libelleTextBox.TabIndex = 6;
            // 
            // ops_mode_de_paiementLabel
            // 
            ops_mode_de_paiementLabel.AutoSize = true;
            ops_mode_de_paiementLabel.Location = new System.Drawing.Point(15, 304);
            ops_mode_de_paiementLabel.Name = "ops_mode_de_paiementLabel";
            ops_mode_de_paiementLabel.Size = new System.Drawing.Size(151, 20);
            ops_mode_de_paiementLabel.TabIndex = 7;
            ops_mode_de_paiementLabel.Text = "Mode de paiement:";
            // 
            // ops_mode_de_paiementComboBox
            // 
            this.ops_mode_de_paiementComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ops_mode_de_paiementComboBox.FormattingEnabled = true;
            this.ops_mode_de_paiementComboBox.Location = new System.Drawing.Point(172, 301);
            this.ops_mode_de_paiementComboBox.Name = "ops_mode_de_paiementComboBox";
            this.ops_mode_de_paiementComboBox.Size = new System.Drawing.Size(382, 28);
            this.ops_mode_de_paiementComboBox.TabIndex = 8;
            this.ops_mode_de_paiementComboBox.SelectedValueChanged += new System.EventHandler(this.ops_mode_de_paiementComboBox_SelectedValueChanged);
            // 
            // tabPageAssujetissementFical
            // 
            this.tabPageAssujetissementFical.Controls.Add(this.gbxAssujettissementFiscal);
            this.tabPageAssujetissementFical.Location = new System.Drawing.Point(4, 22);
            this.tabPageAssujetissementFical.Name = "tabPageAssujetissementFical";
            this.tabPageAssujetissementFical.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAssujetissementFical.Size = new System.Drawing.Size(630, 399);
            this.tabPageAssujetissementFical.TabIndex = 8;
            this.tabPageAssujetissementFical.Text = "Assujettisement Fiscal";
            this.tabPageAssujetissementFical.UseVisualStyleBackColor = true;
            // 
            // gbxAssujettissementFiscal
            // 
            this.gbxAssujettissementFiscal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance333.BackColor = System.Drawing.Color.White;
            appearance333.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance333.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance333.BorderColor = System.Drawing.Color.White;
            appearance333.BorderColor2 = System.Drawing.Color.White;
            this.gbxAssujettissementFiscal.ContentAreaAppearance = appearance333;
            this.gbxAssujettissementFiscal.Controls.Add(daf_assiette_taxe_salaire_taux_1Label);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assiette_taxe_salaire_taux_1TextBox);
            this.gbxAssujettissementFiscal.Controls.Add(daf_assiette_taxe_salaire_taux_2Label);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assiette_taxe_salaire_taux_2TextBox);
            this.gbxAssujettissementFiscal.Controls.Add(daf_assiette_taxe_salaire_taux_3Label);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assiette_taxe_salaire_taux_3TextBox);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assujetis_taxe_apprentisageCheckBox);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assujettis_contrib_supplem_apprentissageCheckBox);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assujettis_cvaeCheckBox);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assujettis_fpcCheckBox);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assujettis_peecCheckBox);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_assujettis_taxe_salaireCheckBox);
            this.gbxAssujettissementFiscal.Controls.Add(daf_dateLabel);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_dateDateTimePicker);
            this.gbxAssujettissementFiscal.Controls.Add(this.daf_pefc_cddCheckBox);
            this.gbxAssujettissementFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxAssujettissementFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance334.BackColor = System.Drawing.Color.White;
            appearance334.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance334.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance334.BorderColor = System.Drawing.Color.White;
            appearance334.BorderColor2 = System.Drawing.Color.White;
            this.gbxAssujettissementFiscal.HeaderAppearance = appearance334;
            this.gbxAssujettissementFiscal.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.gbxAssujettissementFiscal.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbxAssujettissementFiscal.Location = new System.Drawing.Point(3, 3);
            this.gbxAssujettissementFiscal.Name = "gbxAssujettissementFiscal";
            this.gbxAssujettissementFiscal.Size = new System.Drawing.Size(624, 393);
            this.gbxAssujettissementFiscal.TabIndex = 10;
            this.gbxAssujettissementFiscal.Text = "Assujettissement fiscal";
            this.gbxAssujettissementFiscal.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // daf_assiette_taxe_salaire_taux_1Label
            // 
            daf_assiette_taxe_salaire_taux_1Label.AutoSize = true;
            daf_assiette_taxe_salaire_taux_1Label.Location = new System.Drawing.Point(6, 74);
            daf_assiette_taxe_salaire_taux_1Label.Name = "daf_assiette_taxe_salaire_taux_1Label";
            daf_assiette_taxe_salaire_taux_1Label.Size = new System.Drawing.Size(216, 20);
            daf_assiette_taxe_salaire_taux_1Label.TabIndex = 0;
            daf_assiette_taxe_salaire_taux_1Label.Text = "Assiette taxe salaire taux 1:";
            this.toolTip1.SetToolTip(daf_assiette_taxe_salaire_taux_1Label, "Assiette de la taxe sur les salaires au premier taux");
            // 
            // daf_assiette_taxe_salaire_taux_1TextBox
            // 
            this.daf_assiette_taxe_salaire_taux_1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dSN_Assujettissement_FiscalBindingSource, "daf_assiette_taxe_salaire_taux_1", true));
            this.daf_assiette_taxe_salaire_taux_1TextBox.Location = new System.Drawing.Point(357, 71);
            this.daf_assiette_taxe_salaire_taux_1TextBox.Name = "daf_assiette_taxe_salaire_taux_1TextBox";
            this.daf_assiette_taxe_salaire_taux_1TextBox.Size = new System.Drawing.Size(200, 27);
            this.daf_assiette_taxe_salaire_taux_1TextBox.TabIndex = 1;
            // 
            // daf_assiette_taxe_salaire_taux_2Label
            // 
            daf_assiette_taxe_salaire_taux_2Label.AutoSize = true;
            daf_assiette_taxe_salaire_taux_2Label.Location = new System.Drawing.Point(6, 107);
            daf_assiette_taxe_salaire_taux_2Label.Name = "daf_assiette_taxe_salaire_taux_2Label";
            daf_assiette_taxe_salaire_taux_2Label.Size = new System.Drawing.Size(216, 20);
            daf_assiette_taxe_salaire_taux_2Label.TabIndex = 2;
            daf_assiette_taxe_salaire_taux_2Label.Text = "Assiette taxe salaire taux 2:";
            this.toolTip1.SetToolTip(daf_assiette_taxe_salaire_taux_2Label, "Assiette de la taxe sur les salaires au deuxième taux");
            // 
            // daf_assiette_taxe_salaire_taux_2TextBox
            // 
            this.daf_assiette_taxe_salaire_taux_2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dSN_Assujettissement_FiscalBindingSource, "daf_assiette_taxe_salaire_taux_2", true));
            this.daf_assiette_taxe_salaire_taux_2TextBox.Location = new System.Drawing.Point(357, 104);
            this.daf_assiette_taxe_salaire_taux_2TextBox.Name = "daf_assiette_taxe_salaire_taux_2TextBox";
            this.daf_assiette_taxe_salaire_taux_2TextBox.Size = new System.Drawing.Size(200, 27);
            this.daf_assiette_taxe_salaire_taux_2TextBox.TabIndex = 3;
            // 
            // daf_assiette_taxe_salaire_taux_3Label
            // 
            daf_assiette_taxe_salaire_taux_3Label.AutoSize = true;
            daf_assiette_taxe_salaire_taux_3Label.Location = new System.Drawing.Point(6, 140);
            daf_assiette_taxe_salaire_taux_3Label.Name = "daf_assiette_taxe_salaire_taux_3Label";
            daf_assiette_taxe_salaire_taux_3Label.Size = new System.Drawing.Size(216, 20);
            daf_assiette_taxe_salaire_taux_3Label.TabIndex = 4;
            daf_assiette_taxe_salaire_taux_3Label.Text = "Assiette taxe salaire taux 3:";
            this.toolTip1.SetToolTip(daf_assiette_taxe_salaire_taux_3Label, "Assiette de la taxe sur les salaires au premier taux");
            // 
            // daf_assiette_taxe_salaire_taux_3TextBox
            // 
            this.daf_assiette_taxe_salaire_taux_3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dSN_Assujettissement_FiscalBindingSource, "daf_assiette_taxe_salaire_taux_3", true));
            this.daf_assiette_taxe_salaire_taux_3TextBox.Location = new System.Drawing.Point(357, 137);
            this.daf_assiette_taxe_salaire_taux_3TextBox.Name = "daf_assiette_taxe_salaire_taux_3TextBox";
            this.daf_assiette_taxe_salaire_taux_3TextBox.Size = new System.Drawing.Size(200, 27);
            this.daf_assiette_taxe_salaire_taux_3TextBox.TabIndex = 5;
            // 
            // daf_assujetis_taxe_apprentisageCheckBox
            // 
            this.daf_assujetis_taxe_apprentisageCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dSN_Assujettissement_FiscalBindingSource, "daf_assujetis_taxe_apprentisage", true));
            this.daf_assujetis_taxe_apprentisageCheckBox.Location = new System.Drawing.Point(6, 174);
            this.daf_assujetis_taxe_apprentisageCheckBox.Name = "daf_assujetis_taxe_apprentisageCheckBox";
            this.daf_assujetis_taxe_apprentisageCheckBox.Size = new System.Drawing.Size(200, 24);
            this.daf_assujetis_taxe_apprentisageCheckBox.TabIndex = 7;
            this.daf_assujetis_taxe_apprentisageCheckBox.Text = "Taxe apprentisage";
            this.toolTip1.SetToolTip(this.daf_assujetis_taxe_apprentisageCheckBox, "Assujettissement à la taxe à l\'apprentissage");
            this.daf_assujetis_taxe_apprentisageCheckBox.UseVisualStyleBackColor = true;
            // 
            // daf_assujettis_contrib_supplem_apprentissageCheckBox
            // 
            this.daf_assujettis_contrib_supplem_apprentissageCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dSN_Assujettissement_FiscalBindingSource, "daf_assujettis_contrib_supplem_apprentissage", true));
            this.daf_assujettis_contrib_supplem_apprentissageCheckBox.Location = new System.Drawing.Point(6, 204);
            this.daf_assujettis_contrib_supplem_apprentissageCheckBox.Name = "daf_assujettis_contrib_supplem_apprentissageCheckBox";
            this.daf_assujettis_contrib_supplem_apprentissageCheckBox.Size = new System.Drawing.Size(366, 24);
            this.daf_assujettis_contrib_supplem_apprentissageCheckBox.TabIndex = 9;
            this.daf_assujettis_contrib_supplem_apprentissageCheckBox.Text = "Contribution supplementaire apprentissage";
            this.toolTip1.SetToolTip(this.daf_assujettis_contrib_supplem_apprentissageCheckBox, "Assujettissement à la contribution supplémentaire à l’apprentissage");
            this.daf_assujettis_contrib_supplem_apprentissageCheckBox.UseVisualStyleBackColor = true;
            // 
            // daf_assujettis_cvaeCheckBox
            // 
            this.daf_assujettis_cvaeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dSN_Assujettissement_FiscalBindingSource, "daf_assujettis_cvae", true));
            this.daf_assujettis_cvaeCheckBox.Location = new System.Drawing.Point(6, 237);
            this.daf_assujettis_cvaeCheckBox.Name = "daf_assujettis_cvaeCheckBox";
            this.daf_assujettis_cvaeCheckBox.Size = new System.Drawing.Size(200, 24);
            this.daf_assujettis_cvaeCheckBox.TabIndex = 11;
            this.daf_assujettis_cvaeCheckBox.Text = "CVAE";
            this.toolTip1.SetToolTip(this.daf_assujettis_cvaeCheckBox, "Assujettissement à la CVAE");
            this.daf_assujettis_cvaeCheckBox.UseVisualStyleBackColor = true;
            // 
            // daf_assujettis_fpcCheckBox
            // 
            this.daf_assujettis_fpcCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dSN_Assujettissement_FiscalBindingSource, "daf_assujettis_fpc", true));
            this.daf_assujettis_fpcCheckBox.Location = new System.Drawing.Point(6, 267);
            this.daf_assujettis_fpcCheckBox.Name = "daf_assujettis_fpcCheckBox";
            this.daf_assujettis_fpcCheckBox.Size = new System.Drawing.Size(200, 24);
            this.daf_assujettis_fpcCheckBox.TabIndex = 13;
            this.daf_assujettis_fpcCheckBox.Text = "FPC";
            this.toolTip1.SetToolTip(this.daf_assujettis_fpcCheckBox, "Assujettissement à la formation professionnelle continue");
            this.daf_assujettis_fpcCheckBox.UseVisualStyleBackColor = true;
            // 
            // daf_assujettis_peecCheckBox
            // 
            this.daf_assujettis_peecCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dSN_Assujettissement_FiscalBindingSource, "daf_assujettis_peec", true));
            this.daf_assujettis_peecCheckBox.Location = new System.Drawing.Point(6, 297);
            this.daf_assujettis_peecCheckBox.Name = "daf_assujettis_peecCheckBox";
            this.daf_assujettis_peecCheckBox.Size = new System.Drawing.Size(200, 24);
            this.daf_assujettis_peecCheckBox.TabIndex = 15;
            this.daf_assujettis_peecCheckBox.Text = "PEEC";
            this.toolTip1.SetToolTip(this.daf_assujettis_peecCheckBox, "Assujettissement à la participation des employeurs à l\'effort de construction (P" +
        "EEC)");
            this.daf_assujettis_peecCheckBox.UseVisualStyleBackColor = true;
            // 
            // daf_assujettis_taxe_salaireCheckBox
            // 
            this.daf_assujettis_taxe_salaireCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dSN_Assujettissement_FiscalBindingSource, "daf_assujettis_taxe_salaire", true));
            this.daf_assujettis_taxe_salaireCheckBox.Location = new System.Drawing.Point(5, 327);
            this.daf_assujettis_taxe_salaireCheckBox.Name = "daf_assujettis_taxe_salaireCheckBox";
            this.daf_assujettis_taxe_salaireCheckBox.Size = new System.Drawing.Size(200, 24);
            this.daf_assujettis_taxe_salaireCheckBox.TabIndex = 17;
            this.daf_assujettis_taxe_salaireCheckBox.Text = "Taxe Salaire";
            this.toolTip1.SetToolTip(this.daf_assujettis_taxe_salaireCheckBox, "Assujettissement à la taxe sur les salaires");
            this.daf_assujettis_taxe_salaireCheckBox.UseVisualStyleBackColor = true;
            // 
            // daf_dateLabel
            // 
            daf_dateLabel.AutoSize = true;
            daf_dateLabel.Location = new System.Drawing.Point(6, 43);
            daf_dateLabel.Name = "daf_dateLabel";
            daf_dateLabel.Size = new System.Drawing.Size(123, 20);
            daf_dateLabel.TabIndex = 18;
            daf_dateLabel.Text = "Date effective :";
            // 
            // daf_dateDateTimePicker
            // 
            this.daf_dateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dSN_Assujettissement_FiscalBindingSource, "daf_date", true));
            this.daf_dateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.daf_dateDateTimePicker.Location = new System.Drawing.Point(357, 38);
            this.daf_dateDateTimePicker.Name = "daf_dateDateTimePicker";
            this.daf_dateDateTimePicker.Size = new System.Drawing.Size(200, 27);
            this.daf_dateDateTimePicker.TabIndex = 19;
            // 
            // daf_pefc_cddCheckBox
            // 
            this.daf_pefc_cddCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dSN_Assujettissement_FiscalBindingSource, "daf_pefc_cdd", true));
            this.daf_pefc_cddCheckBox.Location = new System.Drawing.Point(6, 357);
            this.daf_pefc_cddCheckBox.Name = "daf_pefc_cddCheckBox";
            this.daf_pefc_cddCheckBox.Size = new System.Drawing.Size(200, 24);
            this.daf_pefc_cddCheckBox.TabIndex = 21;
            this.daf_pefc_cddCheckBox.Text = "PEFC CDD";
            this.toolTip1.SetToolTip(this.daf_pefc_cddCheckBox, "Assujettissement à la participation des employeurs à la formation continue des C" +
        "DD");
            this.daf_pefc_cddCheckBox.UseVisualStyleBackColor = true;
            // 
            // infos_dsnBindingSource
            // 
            this.infos_dsnBindingSource.DataSource = typeof(BraleZo.DSN.DAL.infos_dsn);
            // 
            // dSN_Utilisateur_V1BindingSource
            // 
            this.dSN_Utilisateur_V1BindingSource.DataSource = typeof(BraleZo.DSN.DAL.DSN_Utilisateur_V1);
            // 
            // dSN_ServicesBindingSource
            // 
            this.dSN_ServicesBindingSource.DataSource = typeof(BraleZo.DSN.DAL.DSN_Services);
            // 
            // dSN_Organisme_Protection_SocialBindingSource
            // 
            this.dSN_Organisme_Protection_SocialBindingSource.DataSource = typeof(BraleZo.DSN.DAL.DSN_Organisme_Protection_Social);
            // 
            // dSN_Assujettissement_FiscalBindingSource
            // 
            this.dSN_Assujettissement_FiscalBindingSource.DataSource = typeof(BraleZo.DSN.DAL.DSN_Assujettissement_Fiscal);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            // 
            // dSN_BANQUEBindingSource
            // 
            this.dSN_BANQUEBindingSource.DataSource = typeof(BraleZo.DSN.DAL.DSN_BANQUE);
            // 
            // FrmParamDsn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 450);
            this.Controls.Add(this.tbparam);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmParamDsn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PARAMETRES DSN";
            this.Load += new System.EventHandler(this.Form_param_dsn_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtMotPasse)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraValidator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxDecNom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclarantPrenom)).EndInit();
            this.tbparam.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emet_tel_ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emet_fax_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emet_mail_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emet_nom_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.decl_mail_ultraTextEditor3)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dest_cre_mail_ultraTextEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dest_cre_nic_ultraTextEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dest_cre_siren_ultraTextEditor8)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeInseeCommune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiegeNom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_serv_distrib_ultraTextEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_complt_loc_ultraTextEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_cpost_ultraTextEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_adr_ultraTextEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_apen_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_nic_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_loc_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siege_siren_ultraTextEditor4)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtablissementNom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numero_fraction_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etab_apet_ultraTextEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etab_nic_ultraTextEditor6)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Utilisateur_V1UltraGrid)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_ServicesUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.bindingNavigator2.ResumeLayout(false);
            this.bindingNavigator2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBxValidateur)).EndInit();
            this.grpBxValidateur.ResumeLayout(false);
            this.grpBxValidateur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBxDsnBD)).EndInit();
            this.gpBxDsnBD.ResumeLayout(false);
            this.gpBxDsnBD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBxGestatio)).EndInit();
            this.gpBxGestatio.ResumeLayout(false);
            this.gpBxGestatio.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxOps)).EndInit();
            this.gbxOps.ResumeLayout(false);
            this.gbxOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Organisme_Protection_SocialUltraGrid)).EndInit();
            this.tabPageAssujetissementFical.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxAssujettissementFiscal)).EndInit();
            this.gbxAssujettissementFiscal.ResumeLayout(false);
            this.gbxAssujettissementFiscal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Utilisateur_V1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_ServicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Organisme_Protection_SocialBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Assujettissement_FiscalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_BANQUEBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
