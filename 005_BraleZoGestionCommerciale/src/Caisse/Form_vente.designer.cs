namespace BraleZo.GestionCommerciale.caisse
{
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Management;
    using System.Media;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class Form_vente : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.Appearance appearance255 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DLUO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_remise", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("imput", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num_ardp", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Magasin", 5);
            Infragistics.Win.Appearance appearance223 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("depot", 6);
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("liv", 7);
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("livmont", 8);
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock", 9);
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_id", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("divers", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_id", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte_dispo", 20);
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Remise");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DLUO");
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance247 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance250 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance257 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance258 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_vente));
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            this.vente_panel = new System.Windows.Forms.Panel();
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.annultoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource( this.components );
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cli_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cli_solde_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.qte_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.total_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_eligible_TR_label = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.voir_lignes_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cli_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mvt_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.encaiss_cli_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cheques_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.remb_imp_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.avance_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.regl_fourn_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loto_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deb_cred_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.prél_assoc_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encaissementReservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMISSIONCHEQUECADEAUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.réservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vesermentsEnBanqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encaissementCarteStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cadeauClientZotSpotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editionDesVentesACréditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transfertDesVentesSurUSBVersServeurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.majProgrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ouvrirTiroirCaissectrlTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liste_noire_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gar_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.devis_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.art_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.liste_devis_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.compte_soc_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.comptageToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.supprRemisetoolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.liste_bonCommande_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.import_bc_csv_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter();
            this.sous_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter();
            this.parametrageTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ExoTVAultracheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.stockComboBox1 = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.stockTableAdapter();
            this.stkultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.vente_panel.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.vente_ultraGrid ) ).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.ultraDataSource1 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.ultraGroupBox3 ) ).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.ultraGroupBox1 ) ).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.ultraGroupBox2 ) ).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.ExoTVAultracheck ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.stockBindingSource ) ).BeginInit();
            this.SuspendLayout();
            // 
            // vente_panel
            // 
            this.vente_panel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.vente_panel.Controls.Add( this.vente_ultraGrid );
            this.vente_panel.Controls.Add( this.ultraGroupBox3 );
            this.vente_panel.Controls.Add( this.ultraGroupBox1 );
            this.vente_panel.Controls.Add( this.ultraGroupBox2 );
            this.vente_panel.Location = new System.Drawing.Point( 0, 71 );
            this.vente_panel.Name = "vente_panel";
            this.vente_panel.Size = new System.Drawing.Size( 992, 593 );
            this.vente_panel.TabIndex = 0;
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.vente_ultraGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance1;
            this.vente_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            band5.Columns.AddRange( new object[] {
            column26,
            column27,
            column28,
            column29,
            column30,
            column36,
            column35,
            column34,
            column31,
            column32,
            column33,
            column37,
            column38,
            column43,
            column44,
            column45,
            column46,
            column47,
            column48,
            column49,
            column50,
            column51,
            column52,
            column53,
            column54,
            column55,
            column56,
            column57,
            column58,
            column59} );
            column26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance186.TextHAlignAsString = "Right";
            column26.CellAppearance = appearance186;
            column26.Header.Caption = "";
            column26.Header.VisiblePosition = 0;
            column26.Width = 15;
            column27.Header.VisiblePosition = 1;
            column27.Width = 184;
            column28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column28.Header.Caption = "Libellé";
            column28.Header.VisiblePosition = 2;
            column28.Width = 358;
            column29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column29.Header.VisiblePosition = 3;
            column29.Hidden = true;
            column29.Width = 163;
            column30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance255.TextHAlignAsString = "Right";
            column30.CellAppearance = appearance255;
            column30.Format = "N";
            column30.Header.VisiblePosition = 5;
            column30.Width = 56;
            appearance219.TextHAlignAsString = "Right";
            column36.CellAppearance = appearance219;
            column36.Format = "N";
            column36.Header.VisiblePosition = 6;
            column36.MaskInput = "";
            column36.Width = 82;
            appearance212.TextHAlignAsString = "Right";
            column35.CellAppearance = appearance212;
            column35.Header.VisiblePosition = 7;
            column35.Width = 85;
            appearance132.TextHAlignAsString = "Right";
            column34.CellAppearance = appearance132;
            column34.Format = "N";
            column34.Header.VisiblePosition = 8;
            column34.Width = 106;
            column31.Header.VisiblePosition = 9;
            column31.Hidden = true;
            column31.Width = 120;
            column32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column32.DataType = typeof( int );
            column32.Header.VisiblePosition = 10;
            column32.Hidden = true;
            column32.Width = 84;
            column33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column33.DataType = typeof( int );
            column33.Header.VisiblePosition = 11;
            column33.Hidden = true;
            column37.Header.VisiblePosition = 12;
            column37.Hidden = true;
            column37.Width = 137;
            column38.Header.VisiblePosition = 13;
            column38.Hidden = true;
            column43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column43.DefaultCellValue = "-1";
            column43.Header.VisiblePosition = 14;
            column43.Hidden = true;
            column43.Width = 157;
            column44.DataType = typeof( bool );
            column44.DefaultCellValue = false;
            appearance223.FontData.SizeInPoints = 10F;
            column44.Header.Appearance = appearance223;
            column44.Header.VisiblePosition = 15;
            column44.Hidden = true;
            column44.Width = 67;
            column45.DataType = typeof( bool );
            column45.DefaultCellValue = false;
            appearance227.FontData.SizeInPoints = 10F;
            column45.Header.Appearance = appearance227;
            column45.Header.Caption = "Dépot";
            column45.Header.VisiblePosition = 16;
            column45.Hidden = true;
            column45.Width = 50;
            column46.DataType = typeof( bool );
            column46.DefaultCellValue = false;
            appearance215.FontData.SizeInPoints = 10F;
            column46.Header.Appearance = appearance215;
            column46.Header.Caption = "Livraison";
            column46.Header.VisiblePosition = 17;
            column46.Hidden = true;
            column46.Width = 67;
            column47.DataType = typeof( bool );
            column47.DefaultCellValue = false;
            appearance222.FontData.SizeInPoints = 10F;
            column47.Header.Appearance = appearance222;
            column47.Header.Caption = "Liv+Montage";
            column47.Header.VisiblePosition = 18;
            column47.Hidden = true;
            column47.Width = 79;
            column48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance221.TextHAlignAsString = "Right";
            column48.CellAppearance = appearance221;
            column48.DataType = typeof( decimal );
            column48.Format = "N";
            column48.Header.VisiblePosition = 4;
            column48.Width = 82;
            column49.DataType = typeof( short );
            column49.Header.VisiblePosition = 19;
            column49.Hidden = true;
            column49.Width = 166;
            column50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column50.Header.VisiblePosition = 20;
            column50.Hidden = true;
            column50.Width = 144;
            column51.Header.VisiblePosition = 21;
            column51.Hidden = true;
            column51.Width = 166;
            column52.DataType = typeof( decimal );
            column52.Header.VisiblePosition = 22;
            column52.Hidden = true;
            column52.Width = 166;
            column53.Header.VisiblePosition = 23;
            column53.Hidden = true;
            column53.Width = 166;
            column54.Header.VisiblePosition = 24;
            column54.Hidden = true;
            column54.Width = 166;
            column55.Header.VisiblePosition = 25;
            column55.Hidden = true;
            column55.Width = 163;
            column56.Header.VisiblePosition = 26;
            column56.Hidden = true;
            column56.Width = 166;
            column57.Header.VisiblePosition = 27;
            column57.Hidden = true;
            column57.Width = 166;
            column58.Header.VisiblePosition = 28;
            column58.Hidden = true;
            column59.DataType = typeof( decimal );
            column59.Header.VisiblePosition = 29;
            column59.Hidden = true;
            column59.Width = 166;
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add( band5 );
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance206.BackColor = System.Drawing.Color.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance206;
            appearance205.BackColor = System.Drawing.Color.MidnightBlue;
            appearance205.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance205.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance205.FontData.BoldAsString = "True";
            appearance205.ForeColor = System.Drawing.Color.White;
            appearance205.TextHAlignAsString = "Left";
            appearance205.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance205;
            appearance4.BorderColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance4;
            appearance203.BackColor = System.Drawing.Color.DodgerBlue;
            appearance203.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance203.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance203.ForeColor = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance203;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance209.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 129 ) ) ) ), ( ( int )( ( ( byte )( 169 ) ) ) ), ( ( int )( ( ( byte )( 226 ) ) ) ) );
            appearance209.BackColor2 = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 221 ) ) ) ), ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 254 ) ) ) ) );
            appearance209.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance209.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance209;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 1 ) ) ) ), ( ( int )( ( ( byte )( 68 ) ) ) ), ( ( int )( ( ( byte )( 208 ) ) ) ) );
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vente_ultraGrid.Font = new System.Drawing.Font( "Microsoft Sans Serif", 15.75F );
            this.vente_ultraGrid.Location = new System.Drawing.Point( 3, 3 );
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size( 986, 463 );
            this.vente_ultraGrid.TabIndex = 41;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler( this.Vente_ultraGrid_AfterCellActivate );
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.Vente_ultraGrid_AfterCellUpdate );
            this.vente_ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler( this.Vente_ultraGrid_InitializeLayout );
            this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler( this.Vente_ultraGrid_AfterRowsDeleted );
            this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler( this.Vente_ultraGrid_AfterRowInsert );
            this.vente_ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler( this.Vente_ultraGrid_BeforeCellUpdate );
            this.vente_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler( this.Vente_ultraGrid_BeforeRowsDeleted );
            this.vente_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler( this.Vente_ultraGrid_ClickCell );
            this.vente_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler( this.Vente_ultraGrid_DoubleClickCell );
            this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Vente_ultraGrid_KeyDown );
            this.vente_ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.Vente_ultraGrid_KeyPress );
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font( "Segoe UI", 14.25F );
            this.contextMenuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.annultoolStripMenuItem1} );
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size( 330, 34 );
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler( this.ContextMenuStrip1_Opening );
            // 
            // annultoolStripMenuItem1
            // 
            this.annultoolStripMenuItem1.Name = "annultoolStripMenuItem1";
            this.annultoolStripMenuItem1.Size = new System.Drawing.Size( 329, 30 );
            this.annultoolStripMenuItem1.Text = "Annuler la ligne sélectionnée";
            this.annultoolStripMenuItem1.Click += new System.EventHandler( this.AnnultoolStripMenuItem1_Click );
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof( ushort );
            ultraDataColumn5.DataType = typeof( decimal );
            ultraDataColumn6.DataType = typeof( decimal );
            ultraDataColumn8.DataType = typeof( decimal );
            ultraDataColumn9.DataType = typeof( System.DateTime );
            this.ultraDataSource1.Band.Columns.AddRange( new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9} );
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            appearance100.BackColor = System.Drawing.Color.MidnightBlue;
            appearance100.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox3.ContentAreaAppearance = appearance100;
            this.ultraGroupBox3.Controls.Add( this.panel2 );
            this.ultraGroupBox3.Controls.Add( this.panel1 );
            this.ultraGroupBox3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold );
            this.ultraGroupBox3.Location = new System.Drawing.Point( 2, 467 );
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size( 430, 126 );
            this.ultraGroupBox3.TabIndex = 44;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add( this.cli_ultraLabel );
            this.panel2.Controls.Add( this.ultraLabel4 );
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point( 3, 60 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 423, 63 );
            this.panel2.TabIndex = 1;
            // 
            // cli_ultraLabel
            // 
            appearance191.BackColor = System.Drawing.Color.Transparent;
            appearance191.ForeColor = System.Drawing.Color.White;
            appearance191.TextHAlignAsString = "Right";
            appearance191.TextVAlignAsString = "Middle";
            this.cli_ultraLabel.Appearance = appearance191;
            this.cli_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cli_ultraLabel.Location = new System.Drawing.Point( 0, 0 );
            this.cli_ultraLabel.Name = "cli_ultraLabel";
            this.cli_ultraLabel.Size = new System.Drawing.Size( 325, 63 );
            this.cli_ultraLabel.TabIndex = 100002;
            this.cli_ultraLabel.Text = "COMPTANT";
            // 
            // ultraLabel4
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            appearance90.ForeColor = System.Drawing.Color.White;
            appearance90.TextHAlignAsString = "Right";
            appearance90.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance90;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel4.Location = new System.Drawing.Point( 325, 0 );
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size( 98, 63 );
            this.ultraLabel4.TabIndex = 100001;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add( this.cli_solde_ultraLabel );
            this.panel1.Controls.Add( this.ultraLabel2 );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point( 3, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 423, 60 );
            this.panel1.TabIndex = 0;
            // 
            // cli_solde_ultraLabel
            // 
            appearance247.BackColor = System.Drawing.Color.Transparent;
            appearance247.ForeColor = System.Drawing.Color.White;
            appearance247.TextHAlignAsString = "Right";
            appearance247.TextVAlignAsString = "Middle";
            this.cli_solde_ultraLabel.Appearance = appearance247;
            this.cli_solde_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cli_solde_ultraLabel.Location = new System.Drawing.Point( 121, 0 );
            this.cli_solde_ultraLabel.Name = "cli_solde_ultraLabel";
            this.cli_solde_ultraLabel.Size = new System.Drawing.Size( 302, 60 );
            this.cli_solde_ultraLabel.TabIndex = 100001;
            // 
            // ultraLabel2
            // 
            appearance250.BackColor = System.Drawing.Color.Transparent;
            appearance250.ForeColor = System.Drawing.Color.White;
            appearance250.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance250;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel2.Location = new System.Drawing.Point( 0, 0 );
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size( 121, 60 );
            this.ultraLabel2.TabIndex = 10001;
            this.ultraLabel2.Text = "CLIENT :";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            appearance101.BackColor = System.Drawing.Color.MidnightBlue;
            appearance101.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.ContentAreaAppearance = appearance101;
            this.ultraGroupBox1.Controls.Add( this.qte_ultraLabel );
            this.ultraGroupBox1.Controls.Add( this.ultraLabel5 );
            this.ultraGroupBox1.Controls.Add( this.ultraLabel3 );
            this.ultraGroupBox1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold );
            this.ultraGroupBox1.Location = new System.Drawing.Point( 430, 467 );
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size( 169, 126 );
            this.ultraGroupBox1.TabIndex = 43;
            // 
            // qte_ultraLabel
            // 
            appearance106.BackColor = System.Drawing.Color.Transparent;
            appearance106.ForeColor = System.Drawing.Color.White;
            appearance106.TextHAlignAsString = "Right";
            appearance106.TextVAlignAsString = "Middle";
            this.qte_ultraLabel.Appearance = appearance106;
            this.qte_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qte_ultraLabel.Location = new System.Drawing.Point( 3, 60 );
            this.qte_ultraLabel.Name = "qte_ultraLabel";
            this.qte_ultraLabel.Size = new System.Drawing.Size( 152, 63 );
            this.qte_ultraLabel.TabIndex = 100003;
            this.qte_ultraLabel.Text = "0";
            // 
            // ultraLabel5
            // 
            appearance107.BackColor = System.Drawing.Color.Transparent;
            appearance107.ForeColor = System.Drawing.Color.White;
            appearance107.TextHAlignAsString = "Right";
            appearance107.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance107;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel5.Location = new System.Drawing.Point( 155, 60 );
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size( 10, 63 );
            this.ultraLabel5.TabIndex = 100002;
            // 
            // ultraLabel3
            // 
            appearance108.BackColor = System.Drawing.Color.Transparent;
            appearance108.ForeColor = System.Drawing.Color.White;
            appearance108.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance108;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point( 3, 0 );
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size( 162, 60 );
            this.ultraLabel3.TabIndex = 10000;
            this.ultraLabel3.Text = "ARTICLES :";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            appearance110.BackColor = System.Drawing.Color.MidnightBlue;
            appearance110.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance110.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.ContentAreaAppearance = appearance110;
            this.ultraGroupBox2.Controls.Add( this.total_ultraLabel );
            this.ultraGroupBox2.Controls.Add( this.ultraLabel1 );
            this.ultraGroupBox2.Controls.Add( this.tot_eligible_TR_label );
            this.ultraGroupBox2.Location = new System.Drawing.Point( 597, 467 );
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size( 395, 126 );
            this.ultraGroupBox2.TabIndex = 42;
            // 
            // total_ultraLabel
            // 
            appearance257.BackColor = System.Drawing.Color.Transparent;
            appearance257.ForeColor = System.Drawing.Color.White;
            appearance257.TextHAlignAsString = "Right";
            appearance257.TextVAlignAsString = "Middle";
            this.total_ultraLabel.Appearance = appearance257;
            this.total_ultraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.total_ultraLabel.Font = new System.Drawing.Font( "Impact", 40F );
            this.total_ultraLabel.Location = new System.Drawing.Point( 122, 42 );
            this.total_ultraLabel.Name = "total_ultraLabel";
            this.total_ultraLabel.Size = new System.Drawing.Size( 269, 81 );
            this.total_ultraLabel.TabIndex = 100000;
            this.total_ultraLabel.Text = "0,00";
            this.total_ultraLabel.TextChanged += new System.EventHandler( this.Total_ultraLabel_TextChanged );
            this.total_ultraLabel.DoubleClick += new System.EventHandler( this.Total_ultraLabel_DoubleClick );
            // 
            // ultraLabel1
            // 
            appearance258.BackColor = System.Drawing.Color.Transparent;
            appearance258.ForeColor = System.Drawing.Color.White;
            appearance258.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance258;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold );
            this.ultraLabel1.Location = new System.Drawing.Point( 3, 42 );
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size( 119, 81 );
            this.ultraLabel1.TabIndex = 10000;
            this.ultraLabel1.Text = "  TOTAL :";
            // 
            // tot_eligible_TR_label
            // 
            appearance115.BackColor = System.Drawing.Color.Transparent;
            appearance115.ForeColor = System.Drawing.Color.White;
            appearance115.TextHAlignAsString = "Right";
            appearance115.TextVAlignAsString = "Middle";
            this.tot_eligible_TR_label.Appearance = appearance115;
            this.tot_eligible_TR_label.Dock = System.Windows.Forms.DockStyle.Top;
            this.tot_eligible_TR_label.Font = new System.Drawing.Font( "Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold );
            this.tot_eligible_TR_label.Location = new System.Drawing.Point( 3, 0 );
            this.tot_eligible_TR_label.Name = "tot_eligible_TR_label";
            this.tot_eligible_TR_label.Size = new System.Drawing.Size( 388, 42 );
            this.tot_eligible_TR_label.TabIndex = 100001;
            this.tot_eligible_TR_label.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Bold );
            this.toolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.voir_lignes_toolStripButton1,
            this.cli_toolStripButton1,
            this.toolStripSeparator1,
            this.mvt_toolStripDropDownButton1,
            this.liste_noire_toolStripButton1,
            this.toolStripSeparator2,
            this.gar_toolStripButton1,
            this.devis_toolStripButton1,
            this.art_toolStripButton,
            this.toolStripSeparator3,
            this.raz_toolStripButton1,
            this.liste_devis_toolStripButton1,
            this.compte_soc_toolStripButton1,
            this.toolStripButton1,
            this.comptageToolStripButton2,
            this.supprRemisetoolStripButton2,
            this.liste_bonCommande_toolStripButton2,
            this.import_bc_csv_toolStripButton2} );
            this.toolStrip1.Location = new System.Drawing.Point( 0, 0 );
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size( 992, 26 );
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // voir_lignes_toolStripButton1
            // 
            this.voir_lignes_toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "voir_lignes_toolStripButton1.Image" ) ) );
            this.voir_lignes_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.voir_lignes_toolStripButton1.Name = "voir_lignes_toolStripButton1";
            this.voir_lignes_toolStripButton1.Size = new System.Drawing.Size( 140, 23 );
            this.voir_lignes_toolStripButton1.Text = "Lignes saisies";
            this.voir_lignes_toolStripButton1.Click += new System.EventHandler( this.Voir_lignes_toolStripButton1_Click );
            // 
            // cli_toolStripButton1
            // 
            this.cli_toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "cli_toolStripButton1.Image" ) ) );
            this.cli_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cli_toolStripButton1.Name = "cli_toolStripButton1";
            this.cli_toolStripButton1.Size = new System.Drawing.Size( 129, 23 );
            this.cli_toolStripButton1.Text = "Client crédit";
            this.cli_toolStripButton1.Click += new System.EventHandler( this.Cli_toolStripButton1_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 26 );
            // 
            // mvt_toolStripDropDownButton1
            // 
            this.mvt_toolStripDropDownButton1.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.encaiss_cli_toolStripMenuItem1,
            this.cheques_toolStripMenuItem2,
            this.remb_imp_toolStripMenuItem1,
            this.avance_toolStripMenuItem1,
            this.regl_fourn_toolStripMenuItem1,
            this.loto_toolStripMenuItem1,
            this.deb_cred_toolStripMenuItem1,
            this.prél_assoc_ToolStripMenuItem,
            this.encaissementReservationToolStripMenuItem,
            this.eMISSIONCHEQUECADEAUToolStripMenuItem,
            this.réservationToolStripMenuItem,
            this.vesermentsEnBanqueToolStripMenuItem,
            this.encaissementCarteStationToolStripMenuItem,
            this.cadeauClientZotSpotToolStripMenuItem,
            this.editionDesVentesACréditToolStripMenuItem,
            this.transfertDesVentesSurUSBVersServeurToolStripMenuItem,
            this.majProgrammeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.ouvrirTiroirCaissectrlTToolStripMenuItem} );
            this.mvt_toolStripDropDownButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "mvt_toolStripDropDownButton1.Image" ) ) );
            this.mvt_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mvt_toolStripDropDownButton1.Name = "mvt_toolStripDropDownButton1";
            this.mvt_toolStripDropDownButton1.Size = new System.Drawing.Size( 193, 23 );
            this.mvt_toolStripDropDownButton1.Text = "Mvts de caisse (F2)";
            this.mvt_toolStripDropDownButton1.DropDownOpened += new System.EventHandler( this.Mvt_toolStripDropDownButton1_DropDownOpened );
            // 
            // encaiss_cli_toolStripMenuItem1
            // 
            this.encaiss_cli_toolStripMenuItem1.Name = "encaiss_cli_toolStripMenuItem1";
            this.encaiss_cli_toolStripMenuItem1.Size = new System.Drawing.Size( 543, 24 );
            this.encaiss_cli_toolStripMenuItem1.Text = "Encaissement Client crédit";
            this.encaiss_cli_toolStripMenuItem1.Click += new System.EventHandler( this.Encaiss_cli_toolStripMenuItem1_Click );
            // 
            // cheques_toolStripMenuItem2
            // 
            this.cheques_toolStripMenuItem2.Name = "cheques_toolStripMenuItem2";
            this.cheques_toolStripMenuItem2.Size = new System.Drawing.Size( 543, 24 );
            this.cheques_toolStripMenuItem2.Text = "Voir portefeuille Chèques";
            this.cheques_toolStripMenuItem2.Click += new System.EventHandler( this.Cheques_toolStripMenuItem2_Click );
            // 
            // remb_imp_toolStripMenuItem1
            // 
            this.remb_imp_toolStripMenuItem1.Name = "remb_imp_toolStripMenuItem1";
            this.remb_imp_toolStripMenuItem1.Size = new System.Drawing.Size( 543, 24 );
            this.remb_imp_toolStripMenuItem1.Text = "Remboursement ou représentation Chèque client impayé";
            this.remb_imp_toolStripMenuItem1.Click += new System.EventHandler( this.Remb_imp_toolStripMenuItem1_Click );
            // 
            // avance_toolStripMenuItem1
            // 
            this.avance_toolStripMenuItem1.Name = "avance_toolStripMenuItem1";
            this.avance_toolStripMenuItem1.Size = new System.Drawing.Size( 543, 24 );
            this.avance_toolStripMenuItem1.Text = "Avance au personnel ou paye en espèces";
            this.avance_toolStripMenuItem1.Click += new System.EventHandler( this.Avance_toolStripMenuItem1_Click );
            // 
            // regl_fourn_toolStripMenuItem1
            // 
            this.regl_fourn_toolStripMenuItem1.Name = "regl_fourn_toolStripMenuItem1";
            this.regl_fourn_toolStripMenuItem1.Size = new System.Drawing.Size( 543, 24 );
            this.regl_fourn_toolStripMenuItem1.Text = "Règlement Fournisseurs en espèces";
            this.regl_fourn_toolStripMenuItem1.Click += new System.EventHandler( this.Regl_fourn_toolStripMenuItem1_Click );
            // 
            // loto_toolStripMenuItem1
            // 
            this.loto_toolStripMenuItem1.Name = "loto_toolStripMenuItem1";
            this.loto_toolStripMenuItem1.Size = new System.Drawing.Size( 543, 24 );
            this.loto_toolStripMenuItem1.Text = "Remboursement gagnant LOTO en espèces (ctrl+L)";
            this.loto_toolStripMenuItem1.Click += new System.EventHandler( this.Loto_toolStripMenuItem1_Click );
            // 
            // deb_cred_toolStripMenuItem1
            // 
            this.deb_cred_toolStripMenuItem1.Name = "deb_cred_toolStripMenuItem1";
            this.deb_cred_toolStripMenuItem1.ShortcutKeyDisplayString = "";
            this.deb_cred_toolStripMenuItem1.Size = new System.Drawing.Size( 543, 24 );
            this.deb_cred_toolStripMenuItem1.Text = "Entrée / Sortie de caisse créditeur débiteur divers";
            this.deb_cred_toolStripMenuItem1.Click += new System.EventHandler( this.Deb_cred_toolStripMenuItem1_Click );
            // 
            // prél_assoc_ToolStripMenuItem
            // 
            this.prél_assoc_ToolStripMenuItem.Name = "prél_assoc_ToolStripMenuItem";
            this.prél_assoc_ToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.prél_assoc_ToolStripMenuItem.Text = "Prélèvement ou Apport Associé/exploitant en Espèces";
            this.prél_assoc_ToolStripMenuItem.Click += new System.EventHandler( this.Prél_assoc_ToolStripMenuItem_Click );
            // 
            // encaissementReservationToolStripMenuItem
            // 
            this.encaissementReservationToolStripMenuItem.Name = "encaissementReservationToolStripMenuItem";
            this.encaissementReservationToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.encaissementReservationToolStripMenuItem.Text = "Encaissement reservation";
            this.encaissementReservationToolStripMenuItem.Visible = false;
            this.encaissementReservationToolStripMenuItem.Click += new System.EventHandler( this.EncaissementReservationToolStripMenuItem_Click );
            // 
            // eMISSIONCHEQUECADEAUToolStripMenuItem
            // 
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Name = "eMISSIONCHEQUECADEAUToolStripMenuItem";
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Text = "Emission chèque cadeau";
            this.eMISSIONCHEQUECADEAUToolStripMenuItem.Click += new System.EventHandler( this.EMISSIONCHEQUECADEAUToolStripMenuItem_Click );
            // 
            // réservationToolStripMenuItem
            // 
            this.réservationToolStripMenuItem.Name = "réservationToolStripMenuItem";
            this.réservationToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.réservationToolStripMenuItem.Text = "Réservation";
            this.réservationToolStripMenuItem.Click += new System.EventHandler( this.RéservationToolStripMenuItem_Click );
            // 
            // vesermentsEnBanqueToolStripMenuItem
            // 
            this.vesermentsEnBanqueToolStripMenuItem.Name = "vesermentsEnBanqueToolStripMenuItem";
            this.vesermentsEnBanqueToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.vesermentsEnBanqueToolStripMenuItem.Text = "Versements en banque";
            this.vesermentsEnBanqueToolStripMenuItem.Click += new System.EventHandler( this.VersementsEnBanqueToolStripMenuItem_Click );
            // 
            // encaissementCarteStationToolStripMenuItem
            // 
            this.encaissementCarteStationToolStripMenuItem.Name = "encaissementCarteStationToolStripMenuItem";
            this.encaissementCarteStationToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.encaissementCarteStationToolStripMenuItem.Text = "Réglement cartes station";
            this.encaissementCarteStationToolStripMenuItem.Click += new System.EventHandler( this.EncaissementCarteStationToolStripMenuItem_Click );
            // 
            // cadeauClientZotSpotToolStripMenuItem
            // 
            this.cadeauClientZotSpotToolStripMenuItem.Name = "cadeauClientZotSpotToolStripMenuItem";
            this.cadeauClientZotSpotToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.cadeauClientZotSpotToolStripMenuItem.Text = "Cadeau client ZotSpot";
            this.cadeauClientZotSpotToolStripMenuItem.Visible = false;
            this.cadeauClientZotSpotToolStripMenuItem.Click += new System.EventHandler( this.CadeauClientZotSpotToolStripMenuItem_Click );
            // 
            // editionDesVentesACréditToolStripMenuItem
            // 
            this.editionDesVentesACréditToolStripMenuItem.Name = "editionDesVentesACréditToolStripMenuItem";
            this.editionDesVentesACréditToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.editionDesVentesACréditToolStripMenuItem.Text = "Edition des ventes a crédit";
            this.editionDesVentesACréditToolStripMenuItem.Click += new System.EventHandler( this.EditionDesVentesACréditToolStripMenuItem_Click );
            // 
            // transfertDesVentesSurUSBVersServeurToolStripMenuItem
            // 
            this.transfertDesVentesSurUSBVersServeurToolStripMenuItem.Name = "transfertDesVentesSurUSBVersServeurToolStripMenuItem";
            this.transfertDesVentesSurUSBVersServeurToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.transfertDesVentesSurUSBVersServeurToolStripMenuItem.Text = "Transfert des ventes sur USB vers serveur";
            this.transfertDesVentesSurUSBVersServeurToolStripMenuItem.Visible = false;
            this.transfertDesVentesSurUSBVersServeurToolStripMenuItem.Click += new System.EventHandler( this.TransfertDesVentesSurUSBVersServeurToolStripMenuItem_Click );
            // 
            // majProgrammeToolStripMenuItem
            // 
            this.majProgrammeToolStripMenuItem.Name = "majProgrammeToolStripMenuItem";
            this.majProgrammeToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.majProgrammeToolStripMenuItem.Text = "Maj Programme";
            this.majProgrammeToolStripMenuItem.Visible = false;
            this.majProgrammeToolStripMenuItem.Click += new System.EventHandler( this.MajProgrammeToolStripMenuItem_Click );
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size( 543, 24 );
            this.toolStripMenuItem1.Text = "SOUS TOTAL (ctrl+S)";
            this.toolStripMenuItem1.Click += new System.EventHandler( this.ToolStripMenuItem1_Click );
            // 
            // ouvrirTiroirCaissectrlTToolStripMenuItem
            // 
            this.ouvrirTiroirCaissectrlTToolStripMenuItem.Name = "ouvrirTiroirCaissectrlTToolStripMenuItem";
            this.ouvrirTiroirCaissectrlTToolStripMenuItem.Size = new System.Drawing.Size( 543, 24 );
            this.ouvrirTiroirCaissectrlTToolStripMenuItem.Text = "Ouvrir tiroir caisse (ctrl+T)";
            this.ouvrirTiroirCaissectrlTToolStripMenuItem.Visible = false;
            this.ouvrirTiroirCaissectrlTToolStripMenuItem.Click += new System.EventHandler( this.OuvrirTiroirCaissectrlTToolStripMenuItem_Click );
            // 
            // liste_noire_toolStripButton1
            // 
            this.liste_noire_toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "liste_noire_toolStripButton1.Image" ) ) );
            this.liste_noire_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_noire_toolStripButton1.Name = "liste_noire_toolStripButton1";
            this.liste_noire_toolStripButton1.Size = new System.Drawing.Size( 115, 23 );
            this.liste_noire_toolStripButton1.Text = "Liste noire";
            this.liste_noire_toolStripButton1.Click += new System.EventHandler( this.Liste_noire_toolStripButton1_Click );
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 26 );
            // 
            // gar_toolStripButton1
            // 
            this.gar_toolStripButton1.Enabled = false;
            this.gar_toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "gar_toolStripButton1.Image" ) ) );
            this.gar_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gar_toolStripButton1.Name = "gar_toolStripButton1";
            this.gar_toolStripButton1.Size = new System.Drawing.Size( 171, 23 );
            this.gar_toolStripButton1.Text = "Fiche garage (F4)";
            this.gar_toolStripButton1.Visible = false;
            this.gar_toolStripButton1.Click += new System.EventHandler( this.Gar_toolStripButton1_Click );
            // 
            // devis_toolStripButton1
            // 
            this.devis_toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "devis_toolStripButton1.Image" ) ) );
            this.devis_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.devis_toolStripButton1.Name = "devis_toolStripButton1";
            this.devis_toolStripButton1.Size = new System.Drawing.Size( 144, 23 );
            this.devis_toolStripButton1.Text = "Devis (ctrl+D)";
            this.devis_toolStripButton1.Click += new System.EventHandler( this.Devis_toolStripButton1_Click );
            // 
            // art_toolStripButton
            // 
            this.art_toolStripButton.Image = ( ( System.Drawing.Image )( resources.GetObject( "art_toolStripButton.Image" ) ) );
            this.art_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.art_toolStripButton.Name = "art_toolStripButton";
            this.art_toolStripButton.Size = new System.Drawing.Size( 144, 23 );
            this.art_toolStripButton.Text = "Fiches articles";
            this.art_toolStripButton.Click += new System.EventHandler( this.Art_toolStripButton_Click );
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size( 6, 26 );
            // 
            // raz_toolStripButton1
            // 
            this.raz_toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "raz_toolStripButton1.Image" ) ) );
            this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton1.Name = "raz_toolStripButton1";
            this.raz_toolStripButton1.Size = new System.Drawing.Size( 63, 23 );
            this.raz_toolStripButton1.Text = "RAZ";
            this.raz_toolStripButton1.Click += new System.EventHandler( this.Raz_toolStripButton1_Click );
            // 
            // liste_devis_toolStripButton1
            // 
            this.liste_devis_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liste_devis_toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "liste_devis_toolStripButton1.Image" ) ) );
            this.liste_devis_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_devis_toolStripButton1.Name = "liste_devis_toolStripButton1";
            this.liste_devis_toolStripButton1.Size = new System.Drawing.Size( 99, 23 );
            this.liste_devis_toolStripButton1.Text = "Liste devis";
            this.liste_devis_toolStripButton1.Click += new System.EventHandler( this.Liste_devis_toolStripButton1_Click );
            // 
            // compte_soc_toolStripButton1
            // 
            this.compte_soc_toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "compte_soc_toolStripButton1.Image" ) ) );
            this.compte_soc_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.compte_soc_toolStripButton1.Name = "compte_soc_toolStripButton1";
            this.compte_soc_toolStripButton1.Size = new System.Drawing.Size( 155, 23 );
            this.compte_soc_toolStripButton1.Text = "Compte société";
            this.compte_soc_toolStripButton1.Visible = false;
            this.compte_soc_toolStripButton1.Click += new System.EventHandler( this.Compte_soc_toolStripButton1_Click );
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ( ( System.Drawing.Image )( resources.GetObject( "toolStripButton1.Image" ) ) );
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size( 128, 23 );
            this.toolStripButton1.Text = "Clients fideles";
            this.toolStripButton1.Click += new System.EventHandler( this.ToolStripButton1_Click );
            // 
            // comptageToolStripButton2
            // 
            this.comptageToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.comptageToolStripButton2.Image = ( ( System.Drawing.Image )( resources.GetObject( "comptageToolStripButton2.Image" ) ) );
            this.comptageToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.comptageToolStripButton2.Name = "comptageToolStripButton2";
            this.comptageToolStripButton2.Size = new System.Drawing.Size( 141, 23 );
            this.comptageToolStripButton2.Text = "Indice de Vente";
            this.comptageToolStripButton2.Click += new System.EventHandler( this.ComptageToolStripButton2_Click );
            // 
            // supprRemisetoolStripButton2
            // 
            this.supprRemisetoolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.supprRemisetoolStripButton2.Image = ( ( System.Drawing.Image )( resources.GetObject( "supprRemisetoolStripButton2.Image" ) ) );
            this.supprRemisetoolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.supprRemisetoolStripButton2.Name = "supprRemisetoolStripButton2";
            this.supprRemisetoolStripButton2.Size = new System.Drawing.Size( 212, 23 );
            this.supprRemisetoolStripButton2.Text = "Supprimer ligne remisée";
            this.supprRemisetoolStripButton2.Visible = false;
            this.supprRemisetoolStripButton2.Click += new System.EventHandler( this.SupprRemisetoolStripButton2_Click );
            // 
            // liste_bonCommande_toolStripButton2
            // 
            this.liste_bonCommande_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liste_bonCommande_toolStripButton2.Image = ( ( System.Drawing.Image )( resources.GetObject( "liste_bonCommande_toolStripButton2.Image" ) ) );
            this.liste_bonCommande_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_bonCommande_toolStripButton2.Name = "liste_bonCommande_toolStripButton2";
            this.liste_bonCommande_toolStripButton2.Size = new System.Drawing.Size( 213, 23 );
            this.liste_bonCommande_toolStripButton2.Text = "Liste bons de commande";
            this.liste_bonCommande_toolStripButton2.Click += new System.EventHandler( this.Liste_bonCommande_toolStripButton2_Click );
            // 
            // import_bc_csv_toolStripButton2
            // 
            this.import_bc_csv_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.import_bc_csv_toolStripButton2.Image = ( ( System.Drawing.Image )( resources.GetObject( "import_bc_csv_toolStripButton2.Image" ) ) );
            this.import_bc_csv_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.import_bc_csv_toolStripButton2.Name = "import_bc_csv_toolStripButton2";
            this.import_bc_csv_toolStripButton2.Size = new System.Drawing.Size( 276, 23 );
            this.import_bc_csv_toolStripButton2.Text = "Importer bon de commande CSV";
            this.import_bc_csv_toolStripButton2.Visible = false;
            this.import_bc_csv_toolStripButton2.Click += new System.EventHandler( this.Import_bc_csv_toolStripButton2_Click );
            // 
            // caisseTableAdapter1
            // 
            this.caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // sous_caisseTableAdapter1
            // 
            this.sous_caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // parametrageTableAdapter1
            // 
            this.parametrageTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // titre_ultraLabel1
            // 
            appearance188.BackColor = System.Drawing.Color.Navy;
            appearance188.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance188.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance188.ForeColor = System.Drawing.Color.White;
            appearance188.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance188;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold );
            this.titre_ultraLabel1.Location = new System.Drawing.Point( 0, 26 );
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size( 992, 44 );
            this.titre_ultraLabel1.TabIndex = 24;
            this.titre_ultraLabel1.Text = "CAISSE";
            this.titre_ultraLabel1.DoubleClick += new System.EventHandler( this.Titre_ultraLabel1_DoubleClick );
            // 
            // ExoTVAultracheck
            // 
            appearance189.BackColor = System.Drawing.Color.Navy;
            appearance189.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance189.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance189.FontData.BoldAsString = "True";
            appearance189.ForeColor = System.Drawing.Color.White;
            this.ExoTVAultracheck.Appearance = appearance189;
            this.ExoTVAultracheck.BackColor = System.Drawing.Color.Navy;
            this.ExoTVAultracheck.BackColorInternal = System.Drawing.Color.Navy;
            this.ExoTVAultracheck.Location = new System.Drawing.Point( 386, 31 );
            this.ExoTVAultracheck.Name = "ExoTVAultracheck";
            this.ExoTVAultracheck.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ExoTVAultracheck.Size = new System.Drawing.Size( 113, 34 );
            this.ExoTVAultracheck.TabIndex = 51;
            this.ExoTVAultracheck.Text = "TVA EXO";
            this.ExoTVAultracheck.Visible = false;
            // 
            // stockComboBox1
            // 
            this.stockComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stockComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stockComboBox1.DataSource = this.stockBindingSource;
            this.stockComboBox1.DisplayMember = "stk_libelle";
            this.stockComboBox1.FormattingEnabled = true;
            this.stockComboBox1.Location = new System.Drawing.Point( 603, 34 );
            this.stockComboBox1.Name = "stockComboBox1";
            this.stockComboBox1.Size = new System.Drawing.Size( 260, 28 );
            this.stockComboBox1.TabIndex = 52;
            this.stockComboBox1.ValueMember = "stk_id";
            this.stockComboBox1.Visible = false;
            // 
            // stockBindingSource
            // 
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // stkultraLabel6
            // 
            appearance174.BackColor = System.Drawing.Color.Navy;
            appearance174.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance174.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance174.ForeColor = System.Drawing.Color.White;
            appearance174.TextHAlignAsString = "Center";
            appearance174.TextVAlignAsString = "Middle";
            this.stkultraLabel6.Appearance = appearance174;
            this.stkultraLabel6.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F );
            this.stkultraLabel6.Location = new System.Drawing.Point( 499, 31 );
            this.stkultraLabel6.Name = "stkultraLabel6";
            this.stkultraLabel6.Size = new System.Drawing.Size( 107, 34 );
            this.stkultraLabel6.TabIndex = 53;
            this.stkultraLabel6.Text = "Stock";
            this.stkultraLabel6.Visible = false;
            // 
            // Form_vente
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 192 ) ) ) ), ( ( int )( ( ( byte )( 218 ) ) ) ), ( ( int )( ( ( byte )( 250 ) ) ) ) );
            this.ClientSize = new System.Drawing.Size( 992, 666 );
            this.Controls.Add( this.stkultraLabel6 );
            this.Controls.Add( this.stockComboBox1 );
            this.Controls.Add( this.ExoTVAultracheck );
            this.Controls.Add( this.titre_ultraLabel1 );
            this.Controls.Add( this.toolStrip1 );
            this.Controls.Add( this.vente_panel );
            this.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F );
            this.KeyPreview = true;
            this.Name = "Form_vente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAISSE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler( this.Form_vente_Activated );
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Form_vente_vetement_2_FormClosing );
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.Form_vente_FormClosed );
            this.Load += new System.EventHandler( this.Form_vente_vetement_Load );
            this.VisibleChanged += new System.EventHandler( this.Form_vente_vetement_VisibleChanged );
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.Form_vente_vetement_KeyDown );
            this.vente_panel.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.vente_ultraGrid ) ).EndInit();
            this.contextMenuStrip1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.ultraDataSource1 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.ultraGroupBox3 ) ).EndInit();
            this.ultraGroupBox3.ResumeLayout( false );
            this.panel2.ResumeLayout( false );
            this.panel1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.ultraGroupBox1 ) ).EndInit();
            this.ultraGroupBox1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.ultraGroupBox2 ) ).EndInit();
            this.ultraGroupBox2.ResumeLayout( false );
            this.toolStrip1.ResumeLayout( false );
            this.toolStrip1.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.ExoTVAultracheck ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.stockBindingSource ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

    }
}
