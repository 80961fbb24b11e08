namespace BraleZo.DSN.Forms
{
    partial class FormDsnControl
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
            Infragistics.Win.Misc.UltraLabel dsn_siege_sirenLabel;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraLabel ultraLabel1;
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraLabel ultraLabel2;
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BorderauCotisationUrssaf", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeEtCatSalarie");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantAssiete");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantTaux");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantCotisation");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BordereauVersementOPS", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OPS_Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C_BordereauCotisationCrr", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantAssiete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantTaux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantCotisation");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C_BordereauCotisationPrevoi", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantAssiete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantTaux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantCotisation");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C_BordereauCotisationCapimec", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantAssiete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantTaux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantCotisation");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C_BordereauRecapPaye", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Base");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantPatronale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantSalariale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Info");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C_BordereauVersementIndividu", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Prenoms");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Matricule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identifiant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantDeBaseAssujettie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeDeBaseAssujettie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeDeBaseAssujettieDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseComposantType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseComposantTypeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantDeComposantDeBaseAssujettie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeCotisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeCotisationDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantAssiette");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantReductionCotisation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taux");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDsnControl));
            this.tpcDSNControl = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpbxCGSS = new Infragistics.Win.Misc.UltraGroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.borderauCotisationsUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.borderauCotisationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Versement_OPS_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.VersementOPS_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsn_siege_sirenTextBox = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpbxCRR = new Infragistics.Win.Misc.UltraGroupBox();
            this.grdCrr = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.listPrevoiUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.listCapimecUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bordereauRecapPayeUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bordereauVersementIndividuUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.treeViewDsn = new System.Windows.Forms.TreeView();
            this.ultraTabPageControlAnomalie = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnlDSNControl = new Infragistics.Win.Misc.UltraPanel();
            this.tcDsnControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.appStylistRuntime1 = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.btnFermer = new Infragistics.Win.Misc.UltraButton();
            this.btnImprimer = new Infragistics.Win.Misc.UltraButton();
            this.pnlBottom = new Infragistics.Win.Misc.UltraPanel();
            this.envoyerDSN_bouton = new Infragistics.Win.Misc.UltraButton();
            this.listCrrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listPrevoiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listCapimecBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bordereauRecapPayeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bordereauVersementIndividuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bordereauRecapPaieSalarieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            dsn_siege_sirenLabel = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.tpcDSNControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxCGSS)).BeginInit();
            this.grpbxCGSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderauCotisationsUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderauCotisationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Versement_OPS_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersementOPS_bindingSource)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxCRR)).BeginInit();
            this.grpbxCRR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCrr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPrevoiUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCapimecUltraGrid)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauRecapPayeUltraGrid)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauVersementIndividuUltraGrid)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControlAnomalie.SuspendLayout();
            this.pnlDSNControl.ClientArea.SuspendLayout();
            this.pnlDSNControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcDsnControl)).BeginInit();
            this.tcDsnControl.SuspendLayout();
            this.pnlBottom.ClientArea.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listCrrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPrevoiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCapimecBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauRecapPayeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauVersementIndividuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauRecapPaieSalarieBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dsn_siege_sirenLabel
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            dsn_siege_sirenLabel.Appearance = appearance1;
            dsn_siege_sirenLabel.AutoSize = true;
            dsn_siege_sirenLabel.Location = new System.Drawing.Point(828, 14);
            dsn_siege_sirenLabel.Name = "dsn_siege_sirenLabel";
            dsn_siege_sirenLabel.Size = new System.Drawing.Size(57, 22);
            dsn_siege_sirenLabel.TabIndex = 0;
            dsn_siege_sirenLabel.Text = "Siren :";
            // 
            // ultraLabel1
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            ultraLabel1.Appearance = appearance2;
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new System.Drawing.Point(828, 14);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(57, 22);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "Siren :";
            // 
            // ultraLabel2
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            ultraLabel2.Appearance = appearance3;
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new System.Drawing.Point(828, 14);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(57, 22);
            ultraLabel2.TabIndex = 0;
            ultraLabel2.Text = "Siren :";
            // 
            // tpcDSNControl
            // 
            this.tpcDSNControl.Controls.Add(this.grpbxCGSS);
            this.tpcDSNControl.Location = new System.Drawing.Point(1, 29);
            this.tpcDSNControl.Name = "tpcDSNControl";
            this.tpcDSNControl.Size = new System.Drawing.Size(824, 471);
            // 
            // grpbxCGSS
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            this.grpbxCGSS.ContentAreaAppearance = appearance4;
            this.grpbxCGSS.Controls.Add(this.splitContainer1);
            this.grpbxCGSS.Controls.Add(this.dsn_siege_sirenTextBox);
            this.grpbxCGSS.Controls.Add(dsn_siege_sirenLabel);
            this.grpbxCGSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxCGSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            this.grpbxCGSS.HeaderAppearance = appearance5;
            this.grpbxCGSS.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxCGSS.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxCGSS.Location = new System.Drawing.Point(0, 0);
            this.grpbxCGSS.Name = "grpbxCGSS";
            this.grpbxCGSS.Size = new System.Drawing.Size(824, 471);
            this.grpbxCGSS.TabIndex = 67;
            this.grpbxCGSS.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 11);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.borderauCotisationsUltraGrid);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Versement_OPS_ultraGrid);
            this.splitContainer1.Size = new System.Drawing.Size(818, 457);
            this.splitContainer1.SplitterDistance = 334;
            this.splitContainer1.TabIndex = 4;
            // 
            // borderauCotisationsUltraGrid
            // 
            this.borderauCotisationsUltraGrid.DataSource = this.borderauCotisationsBindingSource;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance6.TextHAlignAsString = "Left";
            ultraGridColumn1.CellAppearance = appearance6;
            ultraGridColumn1.Header.Caption = "CTP";
            ultraGridColumn1.Header.VisiblePosition = 0;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn1.MaskLiteralsAppearance = appearance7;
            ultraGridColumn1.Width = 362;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance8;
            ultraGridColumn2.Header.Caption = "Assiette";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 140;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance9;
            ultraGridColumn3.Header.Caption = "Taux";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 112;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance10;
            ultraGridColumn4.Header.Caption = "Cotisation";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 130;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.borderauCotisationsUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.borderauCotisationsUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.borderauCotisationsUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.borderauCotisationsUltraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.borderauCotisationsUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.borderauCotisationsUltraGrid.Name = "borderauCotisationsUltraGrid";
            this.borderauCotisationsUltraGrid.Size = new System.Drawing.Size(818, 334);
            this.borderauCotisationsUltraGrid.TabIndex = 3;
            this.borderauCotisationsUltraGrid.Text = "Bordereau des cotisations URSSAF";
            // 
            // borderauCotisationsBindingSource
            // 
            this.borderauCotisationsBindingSource.DataSource = typeof(BraleZo.DSN.Forms.FormDsnControl.BorderauCotisationUrssaf);
            // 
            // Versement_OPS_ultraGrid
            // 
            this.Versement_OPS_ultraGrid.DataSource = this.VersementOPS_bindingSource;
            ultraGridColumn5.Header.Caption = "ORGANISME";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 500;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance11;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6});
            this.Versement_OPS_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Versement_OPS_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Versement_OPS_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Versement_OPS_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Versement_OPS_ultraGrid.Location = new System.Drawing.Point(0, 0);
            this.Versement_OPS_ultraGrid.Name = "Versement_OPS_ultraGrid";
            this.Versement_OPS_ultraGrid.Size = new System.Drawing.Size(818, 119);
            this.Versement_OPS_ultraGrid.TabIndex = 4;
            this.Versement_OPS_ultraGrid.Text = "Versements OPS";
            // 
            // VersementOPS_bindingSource
            // 
            this.VersementOPS_bindingSource.DataSource = typeof(BraleZo.DSN.Forms.FormDsnControl.BordereauVersementOPS);
            // 
            // dsn_siege_sirenTextBox
            // 
            this.dsn_siege_sirenTextBox.Location = new System.Drawing.Point(892, 35);
            this.dsn_siege_sirenTextBox.Name = "dsn_siege_sirenTextBox";
            this.dsn_siege_sirenTextBox.ReadOnly = true;
            this.dsn_siege_sirenTextBox.Size = new System.Drawing.Size(145, 27);
            this.dsn_siege_sirenTextBox.TabIndex = 1;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grpbxCRR);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(824, 471);
            // 
            // grpbxCRR
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            this.grpbxCRR.ContentAreaAppearance = appearance12;
            this.grpbxCRR.Controls.Add(this.grdCrr);
            this.grpbxCRR.Controls.Add(this.listPrevoiUltraGrid);
            this.grpbxCRR.Controls.Add(this.listCapimecUltraGrid);
            this.grpbxCRR.Controls.Add(this.textBox1);
            this.grpbxCRR.Controls.Add(ultraLabel1);
            this.grpbxCRR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxCRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            this.grpbxCRR.HeaderAppearance = appearance13;
            this.grpbxCRR.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxCRR.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxCRR.Location = new System.Drawing.Point(0, 0);
            this.grpbxCRR.Name = "grpbxCRR";
            this.grpbxCRR.Size = new System.Drawing.Size(824, 471);
            this.grpbxCRR.TabIndex = 68;
            this.grpbxCRR.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // grdCrr
            // 
            this.grdCrr.DataSource = this.listCrrBindingSource;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.grdCrr.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdCrr.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdCrr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCrr.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCrr.Location = new System.Drawing.Point(3, 11);
            this.grdCrr.Name = "grdCrr";
            this.grdCrr.Size = new System.Drawing.Size(818, 124);
            this.grdCrr.TabIndex = 5;
            this.grdCrr.Text = "Bordereau des cotisations CRR";
            // 
            // listPrevoiUltraGrid
            // 
            this.listPrevoiUltraGrid.DataSource = this.listPrevoiBindingSource;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.listPrevoiUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.listPrevoiUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.listPrevoiUltraGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listPrevoiUltraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listPrevoiUltraGrid.Location = new System.Drawing.Point(3, 135);
            this.listPrevoiUltraGrid.Name = "listPrevoiUltraGrid";
            this.listPrevoiUltraGrid.Size = new System.Drawing.Size(818, 147);
            this.listPrevoiUltraGrid.TabIndex = 4;
            this.listPrevoiUltraGrid.Text = "Bordereau des cotisations Prévoyance";
            // 
            // listCapimecUltraGrid
            // 
            this.listCapimecUltraGrid.DataSource = this.listCapimecBindingSource;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.listCapimecUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.listCapimecUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.listCapimecUltraGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listCapimecUltraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCapimecUltraGrid.Location = new System.Drawing.Point(3, 282);
            this.listCapimecUltraGrid.Name = "listCapimecUltraGrid";
            this.listCapimecUltraGrid.Size = new System.Drawing.Size(818, 186);
            this.listCapimecUltraGrid.TabIndex = 4;
            this.listCapimecUltraGrid.Text = "Bordereau des cotisations Capimec";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(892, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(145, 27);
            this.textBox1.TabIndex = 1;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(824, 471);
            // 
            // ultraGroupBox1
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance14;
            this.ultraGroupBox1.Controls.Add(this.bordereauRecapPayeUltraGrid);
            this.ultraGroupBox1.Controls.Add(this.textBox2);
            this.ultraGroupBox1.Controls.Add(ultraLabel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance15;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(824, 471);
            this.ultraGroupBox1.TabIndex = 69;
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // bordereauRecapPayeUltraGrid
            // 
            this.bordereauRecapPayeUltraGrid.DataSource = this.bordereauRecapPayeBindingSource;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            this.bordereauRecapPayeUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.bordereauRecapPayeUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bordereauRecapPayeUltraGrid.Location = new System.Drawing.Point(3, 11);
            this.bordereauRecapPayeUltraGrid.Name = "bordereauRecapPayeUltraGrid";
            this.bordereauRecapPayeUltraGrid.Size = new System.Drawing.Size(818, 457);
            this.bordereauRecapPayeUltraGrid.TabIndex = 2;
            this.bordereauRecapPayeUltraGrid.Text = "Bordereau récapitulatif de la paie";
            this.bordereauRecapPayeUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.bordereauRecapPayeUltraGrid_InitializeLayout);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(892, 35);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(145, 27);
            this.textBox2.TabIndex = 1;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.bordereauVersementIndividuUltraGrid);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(824, 471);
            // 
            // bordereauVersementIndividuUltraGrid
            // 
            this.bordereauVersementIndividuUltraGrid.DataSource = this.bordereauVersementIndividuBindingSource;
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn31.Header.VisiblePosition = 6;
            ultraGridColumn32.Header.VisiblePosition = 7;
            ultraGridColumn33.Header.VisiblePosition = 8;
            ultraGridColumn34.Header.VisiblePosition = 9;
            ultraGridColumn35.Header.VisiblePosition = 10;
            ultraGridColumn36.Header.VisiblePosition = 11;
            ultraGridColumn37.Header.VisiblePosition = 12;
            ultraGridColumn38.Header.VisiblePosition = 13;
            ultraGridColumn39.Header.VisiblePosition = 14;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
            this.bordereauVersementIndividuUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.bordereauVersementIndividuUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bordereauVersementIndividuUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.bordereauVersementIndividuUltraGrid.Name = "bordereauVersementIndividuUltraGrid";
            this.bordereauVersementIndividuUltraGrid.Size = new System.Drawing.Size(824, 471);
            this.bordereauVersementIndividuUltraGrid.TabIndex = 0;
            this.bordereauVersementIndividuUltraGrid.Text = "Récapitulatif Paie par salarié";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.treeViewDsn);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(824, 471);
            // 
            // treeViewDsn
            // 
            this.treeViewDsn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDsn.Location = new System.Drawing.Point(0, 0);
            this.treeViewDsn.Name = "treeViewDsn";
            this.treeViewDsn.ShowNodeToolTips = true;
            this.treeViewDsn.Size = new System.Drawing.Size(824, 471);
            this.treeViewDsn.TabIndex = 0;
            // 
            // ultraTabPageControlAnomalie
            // 
            this.ultraTabPageControlAnomalie.Controls.Add(this.webBrowser1);
            this.ultraTabPageControlAnomalie.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlAnomalie.Name = "ultraTabPageControlAnomalie";
            this.ultraTabPageControlAnomalie.Size = new System.Drawing.Size(824, 471);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(824, 471);
            this.webBrowser1.TabIndex = 1;
            // 
            // pnlDSNControl
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.pnlDSNControl.Appearance = appearance16;
            // 
            // pnlDSNControl.ClientArea
            // 
            this.pnlDSNControl.ClientArea.Controls.Add(this.tcDsnControl);
            this.pnlDSNControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDSNControl.Location = new System.Drawing.Point(0, 0);
            this.pnlDSNControl.Name = "pnlDSNControl";
            this.pnlDSNControl.Size = new System.Drawing.Size(828, 503);
            this.pnlDSNControl.TabIndex = 68;
            // 
            // tcDsnControl
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.tcDsnControl.Appearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.tcDsnControl.ClientAreaAppearance = appearance18;
            this.tcDsnControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tcDsnControl.Controls.Add(this.tpcDSNControl);
            this.tcDsnControl.Controls.Add(this.ultraTabPageControl2);
            this.tcDsnControl.Controls.Add(this.ultraTabPageControl1);
            this.tcDsnControl.Controls.Add(this.ultraTabPageControl3);
            this.tcDsnControl.Controls.Add(this.ultraTabPageControl4);
            this.tcDsnControl.Controls.Add(this.ultraTabPageControlAnomalie);
            this.tcDsnControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDsnControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcDsnControl.Location = new System.Drawing.Point(0, 0);
            this.tcDsnControl.Name = "tcDsnControl";
            this.tcDsnControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tcDsnControl.Size = new System.Drawing.Size(828, 503);
            this.tcDsnControl.TabIndex = 67;
            ultraTab1.Key = "cgss";
            ultraTab1.TabPage = this.tpcDSNControl;
            ultraTab1.Text = "Bordereau des cotisations URSSAF  ";
            ultraTab2.Key = "crr";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Bordereau cotisation CRR";
            ultraTab3.Key = "recappaie";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Récapaitulatif de la paie";
            ultraTab3.Visible = false;
            ultraTab4.Key = "recapsalarie";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Récapitulatif Paie par salarié";
            ultraTab5.Key = "dsn";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            ultraTab5.Text = "Données DSN";
            ultraTab6.Key = "anomalie";
            ultraTab6.TabPage = this.ultraTabPageControlAnomalie;
            ultraTab6.Text = "Anomalies";
            this.tcDsnControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.tcDsnControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tcDsnControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(824, 471);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            appearance19.FontData.SizeInPoints = 14F;
            this.ultraGridPrintDocument1.Header.Appearance = appearance19;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // btnFermer
            // 
            this.btnFermer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFermer.Location = new System.Drawing.Point(156, 7);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(128, 31);
            this.btnFermer.TabIndex = 2;
            this.btnFermer.Text = "&Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // btnImprimer
            // 
            this.btnImprimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimer.Location = new System.Drawing.Point(12, 7);
            this.btnImprimer.Name = "btnImprimer";
            this.btnImprimer.Size = new System.Drawing.Size(128, 31);
            this.btnImprimer.TabIndex = 3;
            this.btnImprimer.Text = "Im&primer";
            this.btnImprimer.Click += new System.EventHandler(this.btnImprimer_Click);
            // 
            // pnlBottom
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.pnlBottom.Appearance = appearance20;
            // 
            // pnlBottom.ClientArea
            // 
            this.pnlBottom.ClientArea.Controls.Add(this.envoyerDSN_bouton);
            this.pnlBottom.ClientArea.Controls.Add(this.btnImprimer);
            this.pnlBottom.ClientArea.Controls.Add(this.btnFermer);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 503);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(828, 50);
            this.pnlBottom.TabIndex = 67;
            // 
            // envoyerDSN_bouton
            // 
            this.envoyerDSN_bouton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.envoyerDSN_bouton.Location = new System.Drawing.Point(614, 7);
            this.envoyerDSN_bouton.Name = "envoyerDSN_bouton";
            this.envoyerDSN_bouton.Size = new System.Drawing.Size(128, 31);
            this.envoyerDSN_bouton.TabIndex = 4;
            this.envoyerDSN_bouton.Text = "Envoyer DSN";
            this.envoyerDSN_bouton.Click += new System.EventHandler(this.envoyerDSN_bouton_Click);
            // 
            // listCrrBindingSource
            // 
            this.listCrrBindingSource.DataSource = typeof(BraleZo.DSN.Classe.C_BordereauCotisationCrr);
            // 
            // listPrevoiBindingSource
            // 
            this.listPrevoiBindingSource.DataSource = typeof(BraleZo.DSN.Classe.C_BordereauCotisationPrevoi);
            // 
            // listCapimecBindingSource
            // 
            this.listCapimecBindingSource.DataSource = typeof(BraleZo.DSN.Classe.C_BordereauCotisationCapimec);
            // 
            // bordereauRecapPayeBindingSource
            // 
            this.bordereauRecapPayeBindingSource.DataSource = typeof(BraleZo.DSN.Classe.C_BordereauRecapPaye);
            // 
            // bordereauVersementIndividuBindingSource
            // 
            this.bordereauVersementIndividuBindingSource.DataSource = typeof(BraleZo.DSN.Classe.C_BordereauVersementIndividu);
            // 
            // bordereauRecapPaieSalarieBindingSource
            // 
            this.bordereauRecapPaieSalarieBindingSource.DataSource = typeof(BraleZo.DSN.Classe.C_BordereauRecapPaieSalarie);
            // 
            // FormDsnControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 553);
            this.Controls.Add(this.pnlDSNControl);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDsnControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ecran de contrôle ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormDsnControl_Load);
            this.tpcDSNControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxCGSS)).EndInit();
            this.grpbxCGSS.ResumeLayout(false);
            this.grpbxCGSS.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.borderauCotisationsUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderauCotisationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Versement_OPS_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersementOPS_bindingSource)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxCRR)).EndInit();
            this.grpbxCRR.ResumeLayout(false);
            this.grpbxCRR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCrr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPrevoiUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCapimecUltraGrid)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauRecapPayeUltraGrid)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bordereauVersementIndividuUltraGrid)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControlAnomalie.ResumeLayout(false);
            this.pnlDSNControl.ClientArea.ResumeLayout(false);
            this.pnlDSNControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcDsnControl)).EndInit();
            this.tcDsnControl.ResumeLayout(false);
            this.pnlBottom.ClientArea.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listCrrBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listPrevoiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCapimecBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauRecapPayeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauVersementIndividuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bordereauRecapPaieSalarieBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlDSNControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tcDsnControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpcDSNControl;
        private Infragistics.Win.Misc.UltraGroupBox grpbxCGSS;
        private System.Windows.Forms.TextBox dsn_siege_sirenTextBox;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.BindingSource borderauCotisationsBindingSource;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private Infragistics.Win.Misc.UltraGroupBox grpbxCRR;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.BindingSource listCrrBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid listPrevoiUltraGrid;
        private System.Windows.Forms.BindingSource listPrevoiBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid listCapimecUltraGrid;
        private System.Windows.Forms.BindingSource listCapimecBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TextBox textBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid bordereauRecapPayeUltraGrid;
        private System.Windows.Forms.BindingSource bordereauRecapPayeBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.BindingSource bordereauRecapPaieSalarieBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid bordereauVersementIndividuUltraGrid;
        private System.Windows.Forms.BindingSource bordereauVersementIndividuBindingSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.TreeView treeViewDsn;
        private Infragistics.Win.AppStyling.Runtime.AppStylistRuntime appStylistRuntime1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlAnomalie;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraButton btnFermer;
        private Infragistics.Win.Misc.UltraButton btnImprimer;
        private Infragistics.Win.Misc.UltraPanel pnlBottom;
        private System.Windows.Forms.BindingSource VersementOPS_bindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdCrr;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinGrid.UltraGrid borderauCotisationsUltraGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid Versement_OPS_ultraGrid;
        private Infragistics.Win.Misc.UltraButton envoyerDSN_bouton;
    }
}
