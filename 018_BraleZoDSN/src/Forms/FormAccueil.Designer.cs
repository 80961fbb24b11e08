namespace BraleZo.DSN.Forms
{
    partial class FormAccueil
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HistoriqueEchange", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateHeureDepot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeEnvoiDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NomFichier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EtatPriseEnCompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bilan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FluxId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RetourId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Periode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumeroOrdre");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccueil));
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
            this.splitContainerDsn = new System.Windows.Forms.SplitContainer();
            this.grpbxHistoEchange = new Infragistics.Win.Misc.UltraGroupBox();
            this.MoisDeclarecomboBox = new System.Windows.Forms.ComboBox();
            this.grdHistoriqueEchange = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dSNService_HistoriqueEchangeBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.lblFilterNature = new System.Windows.Forms.ToolStripLabel();
            this.cmbxFilterNature = new System.Windows.Forms.ToolStripComboBox();
            this.btnFilterInit = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpbxAction = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnParam = new System.Windows.Forms.Button();
            this.btnFinContrat = new System.Windows.Forms.Button();
            this.btnRepriseTravail = new System.Windows.Forms.Button();
            this.btnArretTravail = new System.Windows.Forms.Button();
            this.btnDeclarations = new System.Windows.Forms.Button();
            this.grpbxRecapitulatif = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbxEcheanceMensuelle = new System.Windows.Forms.ComboBox();
            this.rbtnEvenement = new System.Windows.Forms.RadioButton();
            this.rbtnMensuelle = new System.Windows.Forms.RadioButton();
            this.grpbxMensuelle = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblEvenementRejete = new Infragistics.Win.Misc.UltraLabel();
            this.txtNbEvenementRejete = new System.Windows.Forms.TextBox();
            this.txtNbEvenementConforme = new System.Windows.Forms.TextBox();
            this.lblEvenementConforme = new Infragistics.Win.Misc.UltraLabel();
            this.txtNbMensuelleConforme = new System.Windows.Forms.TextBox();
            this.txtNbMensuelleRejetee = new System.Windows.Forms.TextBox();
            this.txtNbMensuelleNonTransmise = new System.Windows.Forms.TextBox();
            this.lblDeclarationConforme = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeclarationRejetee = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeclarationNonTransmise = new Infragistics.Win.Misc.UltraLabel();
            this.infos_dsnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDsn)).BeginInit();
            this.splitContainerDsn.Panel1.SuspendLayout();
            this.splitContainerDsn.Panel2.SuspendLayout();
            this.splitContainerDsn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxHistoEchange)).BeginInit();
            this.grpbxHistoEchange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoriqueEchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSNService_HistoriqueEchangeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).BeginInit();
            this.grpbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxRecapitulatif)).BeginInit();
            this.grpbxRecapitulatif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxMensuelle)).BeginInit();
            this.grpbxMensuelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerDsn
            // 
            this.splitContainerDsn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerDsn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDsn.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerDsn.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDsn.Name = "splitContainerDsn";
            this.splitContainerDsn.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDsn.Panel1
            // 
            this.splitContainerDsn.Panel1.AutoScroll = true;
            this.splitContainerDsn.Panel1.Controls.Add(this.grpbxHistoEchange);
            // 
            // splitContainerDsn.Panel2
            // 
            this.splitContainerDsn.Panel2.AutoScroll = true;
            this.splitContainerDsn.Panel2.Controls.Add(this.ultraGroupBox1);
            this.splitContainerDsn.Size = new System.Drawing.Size(1093, 676);
            this.splitContainerDsn.SplitterDistance = 408;
            this.splitContainerDsn.TabIndex = 0;
            // 
            // grpbxHistoEchange
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.grpbxHistoEchange.ContentAreaAppearance = appearance1;
            this.grpbxHistoEchange.Controls.Add(this.MoisDeclarecomboBox);
            this.grpbxHistoEchange.Controls.Add(this.grdHistoriqueEchange);
            this.grpbxHistoEchange.Controls.Add(this.bindingNavigator1);
            this.grpbxHistoEchange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxHistoEchange.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.grpbxHistoEchange.HeaderAppearance = appearance2;
            this.grpbxHistoEchange.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxHistoEchange.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxHistoEchange.Location = new System.Drawing.Point(0, 0);
            this.grpbxHistoEchange.Name = "grpbxHistoEchange";
            this.grpbxHistoEchange.Size = new System.Drawing.Size(1091, 406);
            this.grpbxHistoEchange.TabIndex = 66;
            this.grpbxHistoEchange.Text = "Historique des échanges pour la déclaration du mois :";
            this.grpbxHistoEchange.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // MoisDeclarecomboBox
            // 
            this.MoisDeclarecomboBox.FormattingEnabled = true;
            this.MoisDeclarecomboBox.Location = new System.Drawing.Point(402, -1);
            this.MoisDeclarecomboBox.Margin = new System.Windows.Forms.Padding(2);
            this.MoisDeclarecomboBox.Name = "MoisDeclarecomboBox";
            this.MoisDeclarecomboBox.Size = new System.Drawing.Size(194, 28);
            this.MoisDeclarecomboBox.TabIndex = 2;
            this.MoisDeclarecomboBox.SelectedIndexChanged += new System.EventHandler(this.MoisDeclarecomboBox_SelectedIndexChanged);
            // 
            // grdHistoriqueEchange
            // 
            this.grdHistoriqueEchange.DataSource = this.dSNService_HistoriqueEchangeBindingSource;
            this.grdHistoriqueEchange.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.Caption = "Date et heure dépot";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 126;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            ultraGridColumn2.Header.Caption = "Type d'envoi ";
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Width = 112;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.Caption = "Nom du fichier";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 187;
            ultraGridColumn4.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.Caption = "Etat de prise en compte";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 227;
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 39;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 150;
            ultraGridColumn7.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn7.Header.Caption = "Depôt";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 108;
            ultraGridColumn8.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 191;
            ultraGridColumn9.Header.Caption = "Période";
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 120;
            ultraGridColumn10.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            ultraGridColumn10.Header.Caption = "Numéro Ordre";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 90;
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
            ultraGridColumn10});
            this.grdHistoriqueEchange.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdHistoriqueEchange.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.grdHistoriqueEchange.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            this.grdHistoriqueEchange.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            this.grdHistoriqueEchange.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.grdHistoriqueEchange.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdHistoriqueEchange.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdHistoriqueEchange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistoriqueEchange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHistoriqueEchange.Location = new System.Drawing.Point(3, 62);
            this.grdHistoriqueEchange.Name = "grdHistoriqueEchange";
            this.grdHistoriqueEchange.Size = new System.Drawing.Size(1085, 341);
            this.grdHistoriqueEchange.TabIndex = 0;
            this.grdHistoriqueEchange.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grdHistoriqueEchange_InitializeRow);
            this.grdHistoriqueEchange.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdHistoriqueEchange_ClickCellButton);
            this.grdHistoriqueEchange.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.grdHistoriqueEchange_AfterRowFilterChanged);
            // 
            // dSNService_HistoriqueEchangeBindingSource
            // 
            this.dSNService_HistoriqueEchangeBindingSource.DataSource = typeof(BraleZo.DSN.Services.C_DsnService.HistoriqueEchange);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = this.bindingNavigatorAddNewItem;
            this.bindingNavigator1.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator1.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            this.bindingNavigatorDeleteItem,
            this.lblFilterNature,
            this.cmbxFilterNature,
            this.btnFilterInit});
            this.bindingNavigator1.Location = new System.Drawing.Point(3, 35);
            this.bindingNavigator1.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator1.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator1.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator1.Size = new System.Drawing.Size(1085, 27);
            this.bindingNavigator1.TabIndex = 1;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorAddNewItem.Text = "Ajouter nouveau";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 24);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Nombre total d'éléments";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorDeleteItem.Text = "Supprimer";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveFirstItem.Text = "Placer en premier";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMovePreviousItem.Text = "Déplacer vers le haut";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 27);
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
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveNextItem.Text = "Déplacer vers le bas";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveLastItem.Text = "Placer en dernier";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // lblFilterNature
            // 
            this.lblFilterNature.Name = "lblFilterNature";
            this.lblFilterNature.Size = new System.Drawing.Size(49, 24);
            this.lblFilterNature.Text = "Nature :";
            // 
            // cmbxFilterNature
            // 
            this.cmbxFilterNature.AutoToolTip = true;
            this.cmbxFilterNature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxFilterNature.DropDownWidth = 200;
            this.cmbxFilterNature.Name = "cmbxFilterNature";
            this.cmbxFilterNature.Size = new System.Drawing.Size(250, 27);
            this.cmbxFilterNature.SelectedIndexChanged += new System.EventHandler(this.cmbxFilterNature_SelectedIndexChanged);
            // 
            // btnFilterInit
            // 
            this.btnFilterInit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFilterInit.Enabled = false;
            this.btnFilterInit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnFilterInit.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterInit.Image")));
            this.btnFilterInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterInit.Name = "btnFilterInit";
            this.btnFilterInit.Size = new System.Drawing.Size(76, 24);
            this.btnFilterInit.Text = "Réinitialiser";
            this.btnFilterInit.Click += new System.EventHandler(this.btnFilterInit_Click);
            // 
            // ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraGroupBox1.Appearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this.grpbxAction);
            this.ultraGroupBox1.Controls.Add(this.grpbxRecapitulatif);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1091, 262);
            this.ultraGroupBox1.TabIndex = 70;
            // 
            // grpbxAction
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.ContentAreaAppearance = appearance4;
            this.grpbxAction.Controls.Add(this.btnParam);
            this.grpbxAction.Controls.Add(this.btnFinContrat);
            this.grpbxAction.Controls.Add(this.btnRepriseTravail);
            this.grpbxAction.Controls.Add(this.btnArretTravail);
            this.grpbxAction.Controls.Add(this.btnDeclarations);
            this.grpbxAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.HeaderAppearance = appearance5;
            this.grpbxAction.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxAction.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxAction.Location = new System.Drawing.Point(3, 173);
            this.grpbxAction.Name = "grpbxAction";
            this.grpbxAction.Size = new System.Drawing.Size(1085, 85);
            this.grpbxAction.TabIndex = 1;
            this.grpbxAction.Text = "Action";
            this.grpbxAction.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // btnParam
            // 
            this.btnParam.Location = new System.Drawing.Point(534, 38);
            this.btnParam.Name = "btnParam";
            this.btnParam.Size = new System.Drawing.Size(118, 30);
            this.btnParam.TabIndex = 22;
            this.btnParam.Text = "Paramêtres";
            this.btnParam.UseVisualStyleBackColor = true;
            this.btnParam.Click += new System.EventHandler(this.btnParam_Click);
            // 
            // btnFinContrat
            // 
            this.btnFinContrat.Enabled = false;
            this.btnFinContrat.Location = new System.Drawing.Point(273, 38);
            this.btnFinContrat.Name = "btnFinContrat";
            this.btnFinContrat.Size = new System.Drawing.Size(131, 30);
            this.btnFinContrat.TabIndex = 21;
            this.btnFinContrat.Text = "Fin Contrat";
            this.btnFinContrat.UseVisualStyleBackColor = true;
            this.btnFinContrat.Click += new System.EventHandler(this.btnFinContrat_Click);
            // 
            // btnRepriseTravail
            // 
            this.btnRepriseTravail.Enabled = false;
            this.btnRepriseTravail.Location = new System.Drawing.Point(136, 38);
            this.btnRepriseTravail.Name = "btnRepriseTravail";
            this.btnRepriseTravail.Size = new System.Drawing.Size(131, 30);
            this.btnRepriseTravail.TabIndex = 20;
            this.btnRepriseTravail.Text = "Reprise Travail";
            this.btnRepriseTravail.UseVisualStyleBackColor = true;
            this.btnRepriseTravail.Click += new System.EventHandler(this.btnRepriseTravail_Click);
            // 
            // btnArretTravail
            // 
            this.btnArretTravail.Enabled = false;
            this.btnArretTravail.Location = new System.Drawing.Point(12, 38);
            this.btnArretTravail.Name = "btnArretTravail";
            this.btnArretTravail.Size = new System.Drawing.Size(118, 30);
            this.btnArretTravail.TabIndex = 19;
            this.btnArretTravail.Text = "Arrêt Travail";
            this.btnArretTravail.UseVisualStyleBackColor = true;
            this.btnArretTravail.Click += new System.EventHandler(this.btnArretTravail_Click);
            // 
            // btnDeclarations
            // 
            this.btnDeclarations.Location = new System.Drawing.Point(410, 38);
            this.btnDeclarations.Name = "btnDeclarations";
            this.btnDeclarations.Size = new System.Drawing.Size(118, 30);
            this.btnDeclarations.TabIndex = 18;
            this.btnDeclarations.Text = "Déclarations";
            this.btnDeclarations.UseVisualStyleBackColor = true;
            this.btnDeclarations.Click += new System.EventHandler(this.btnDeclarations_Click);
            // 
            // grpbxRecapitulatif
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            this.grpbxRecapitulatif.ContentAreaAppearance = appearance6;
            this.grpbxRecapitulatif.Controls.Add(this.cmbxEcheanceMensuelle);
            this.grpbxRecapitulatif.Controls.Add(this.rbtnEvenement);
            this.grpbxRecapitulatif.Controls.Add(this.rbtnMensuelle);
            this.grpbxRecapitulatif.Controls.Add(this.grpbxMensuelle);
            this.grpbxRecapitulatif.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxRecapitulatif.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            this.grpbxRecapitulatif.HeaderAppearance = appearance7;
            this.grpbxRecapitulatif.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxRecapitulatif.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxRecapitulatif.Location = new System.Drawing.Point(3, 0);
            this.grpbxRecapitulatif.Name = "grpbxRecapitulatif";
            this.grpbxRecapitulatif.Size = new System.Drawing.Size(1085, 173);
            this.grpbxRecapitulatif.TabIndex = 2;
            this.grpbxRecapitulatif.Text = "Récapitulatif";
            this.grpbxRecapitulatif.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cmbxEcheanceMensuelle
            // 
            this.cmbxEcheanceMensuelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbxEcheanceMensuelle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxEcheanceMensuelle.FormattingEnabled = true;
            this.cmbxEcheanceMensuelle.Location = new System.Drawing.Point(674, 38);
            this.cmbxEcheanceMensuelle.Name = "cmbxEcheanceMensuelle";
            this.cmbxEcheanceMensuelle.Size = new System.Drawing.Size(302, 24);
            this.cmbxEcheanceMensuelle.TabIndex = 72;
            this.cmbxEcheanceMensuelle.Visible = false;
            this.cmbxEcheanceMensuelle.SelectedIndexChanged += new System.EventHandler(this.cmbxEcheanceMensuelle_SelectedIndexChanged);
            // 
            // rbtnEvenement
            // 
            this.rbtnEvenement.AutoSize = true;
            this.rbtnEvenement.Location = new System.Drawing.Point(165, 38);
            this.rbtnEvenement.Name = "rbtnEvenement";
            this.rbtnEvenement.Size = new System.Drawing.Size(196, 20);
            this.rbtnEvenement.TabIndex = 1;
            this.rbtnEvenement.Text = "Signalements d'événements";
            this.rbtnEvenement.UseVisualStyleBackColor = true;
            this.rbtnEvenement.CheckedChanged += new System.EventHandler(this.rbtnEvenement_CheckedChanged);
            // 
            // rbtnMensuelle
            // 
            this.rbtnMensuelle.AutoSize = true;
            this.rbtnMensuelle.Checked = true;
            this.rbtnMensuelle.Location = new System.Drawing.Point(6, 38);
            this.rbtnMensuelle.Name = "rbtnMensuelle";
            this.rbtnMensuelle.Size = new System.Drawing.Size(127, 20);
            this.rbtnMensuelle.TabIndex = 0;
            this.rbtnMensuelle.TabStop = true;
            this.rbtnMensuelle.Text = "DSN mensuelles";
            this.rbtnMensuelle.UseVisualStyleBackColor = true;
            this.rbtnMensuelle.CheckedChanged += new System.EventHandler(this.rbtnEvenement_CheckedChanged);
            // 
            // grpbxMensuelle
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            this.grpbxMensuelle.ContentAreaAppearance = appearance8;
            this.grpbxMensuelle.Controls.Add(this.lblEvenementRejete);
            this.grpbxMensuelle.Controls.Add(this.txtNbEvenementRejete);
            this.grpbxMensuelle.Controls.Add(this.txtNbEvenementConforme);
            this.grpbxMensuelle.Controls.Add(this.lblEvenementConforme);
            this.grpbxMensuelle.Controls.Add(this.txtNbMensuelleConforme);
            this.grpbxMensuelle.Controls.Add(this.txtNbMensuelleRejetee);
            this.grpbxMensuelle.Controls.Add(this.txtNbMensuelleNonTransmise);
            this.grpbxMensuelle.Controls.Add(this.lblDeclarationConforme);
            this.grpbxMensuelle.Controls.Add(this.lblDeclarationRejetee);
            this.grpbxMensuelle.Controls.Add(this.lblDeclarationNonTransmise);
            this.grpbxMensuelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            this.grpbxMensuelle.HeaderAppearance = appearance9;
            this.grpbxMensuelle.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxMensuelle.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxMensuelle.Location = new System.Drawing.Point(2, 67);
            this.grpbxMensuelle.Name = "grpbxMensuelle";
            this.grpbxMensuelle.Size = new System.Drawing.Size(1282, 103);
            this.grpbxMensuelle.TabIndex = 3;
            this.grpbxMensuelle.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // lblEvenementRejete
            // 
            appearance10.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblEvenementRejete.Appearance = appearance10;
            this.lblEvenementRejete.AutoSize = true;
            this.lblEvenementRejete.Location = new System.Drawing.Point(6, 11);
            this.lblEvenementRejete.Name = "lblEvenementRejete";
            this.lblEvenementRejete.Size = new System.Drawing.Size(217, 17);
            this.lblEvenementRejete.TabIndex = 76;
            this.lblEvenementRejete.Text = "Signalement d'événements rejetés :";
            this.lblEvenementRejete.Visible = false;
            // 
            // txtNbEvenementRejete
            // 
            this.txtNbEvenementRejete.Location = new System.Drawing.Point(327, 11);
            this.txtNbEvenementRejete.Name = "txtNbEvenementRejete";
            this.txtNbEvenementRejete.ReadOnly = true;
            this.txtNbEvenementRejete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNbEvenementRejete.Size = new System.Drawing.Size(31, 22);
            this.txtNbEvenementRejete.TabIndex = 75;
            this.txtNbEvenementRejete.Text = "0";
            this.txtNbEvenementRejete.Visible = false;
            // 
            // txtNbEvenementConforme
            // 
            this.txtNbEvenementConforme.Location = new System.Drawing.Point(327, 69);
            this.txtNbEvenementConforme.Name = "txtNbEvenementConforme";
            this.txtNbEvenementConforme.ReadOnly = true;
            this.txtNbEvenementConforme.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNbEvenementConforme.Size = new System.Drawing.Size(31, 22);
            this.txtNbEvenementConforme.TabIndex = 73;
            this.txtNbEvenementConforme.Text = "0";
            this.txtNbEvenementConforme.Visible = false;
            // 
            // lblEvenementConforme
            // 
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblEvenementConforme.Appearance = appearance11;
            this.lblEvenementConforme.AutoSize = true;
            this.lblEvenementConforme.Location = new System.Drawing.Point(6, 69);
            this.lblEvenementConforme.Name = "lblEvenementConforme";
            this.lblEvenementConforme.Size = new System.Drawing.Size(239, 17);
            this.lblEvenementConforme.TabIndex = 72;
            this.lblEvenementConforme.Text = "Signalement d'événements conformes :";
            this.lblEvenementConforme.Visible = false;
            // 
            // txtNbMensuelleConforme
            // 
            this.txtNbMensuelleConforme.Location = new System.Drawing.Point(327, 69);
            this.txtNbMensuelleConforme.Name = "txtNbMensuelleConforme";
            this.txtNbMensuelleConforme.ReadOnly = true;
            this.txtNbMensuelleConforme.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNbMensuelleConforme.Size = new System.Drawing.Size(31, 22);
            this.txtNbMensuelleConforme.TabIndex = 7;
            this.txtNbMensuelleConforme.Text = "0";
            // 
            // txtNbMensuelleRejetee
            // 
            this.txtNbMensuelleRejetee.Location = new System.Drawing.Point(327, 40);
            this.txtNbMensuelleRejetee.Name = "txtNbMensuelleRejetee";
            this.txtNbMensuelleRejetee.ReadOnly = true;
            this.txtNbMensuelleRejetee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNbMensuelleRejetee.Size = new System.Drawing.Size(31, 22);
            this.txtNbMensuelleRejetee.TabIndex = 6;
            this.txtNbMensuelleRejetee.Text = "0";
            // 
            // txtNbMensuelleNonTransmise
            // 
            this.txtNbMensuelleNonTransmise.Location = new System.Drawing.Point(327, 11);
            this.txtNbMensuelleNonTransmise.Name = "txtNbMensuelleNonTransmise";
            this.txtNbMensuelleNonTransmise.ReadOnly = true;
            this.txtNbMensuelleNonTransmise.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNbMensuelleNonTransmise.Size = new System.Drawing.Size(31, 22);
            this.txtNbMensuelleNonTransmise.TabIndex = 5;
            this.txtNbMensuelleNonTransmise.Text = "0";
            // 
            // lblDeclarationConforme
            // 
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDeclarationConforme.Appearance = appearance12;
            this.lblDeclarationConforme.AutoSize = true;
            this.lblDeclarationConforme.Location = new System.Drawing.Point(6, 72);
            this.lblDeclarationConforme.Name = "lblDeclarationConforme";
            this.lblDeclarationConforme.Size = new System.Drawing.Size(153, 17);
            this.lblDeclarationConforme.TabIndex = 3;
            this.lblDeclarationConforme.Text = "Déclarations conformes :";
            // 
            // lblDeclarationRejetee
            // 
            appearance13.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDeclarationRejetee.Appearance = appearance13;
            this.lblDeclarationRejetee.AutoSize = true;
            this.lblDeclarationRejetee.Location = new System.Drawing.Point(6, 43);
            this.lblDeclarationRejetee.Name = "lblDeclarationRejetee";
            this.lblDeclarationRejetee.Size = new System.Drawing.Size(138, 17);
            this.lblDeclarationRejetee.TabIndex = 2;
            this.lblDeclarationRejetee.Text = "Déclarations rejetées :";
            // 
            // lblDeclarationNonTransmise
            // 
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDeclarationNonTransmise.Appearance = appearance14;
            this.lblDeclarationNonTransmise.AutoSize = true;
            this.lblDeclarationNonTransmise.Location = new System.Drawing.Point(6, 14);
            this.lblDeclarationNonTransmise.Name = "lblDeclarationNonTransmise";
            this.lblDeclarationNonTransmise.Size = new System.Drawing.Size(181, 17);
            this.lblDeclarationNonTransmise.TabIndex = 1;
            this.lblDeclarationNonTransmise.Text = "Déclarations non transmises :";
            // 
            // infos_dsnBindingSource
            // 
            this.infos_dsnBindingSource.DataSource = typeof(BraleZo.DSN.DAL.infos_dsn);
            // 
            // FormAccueil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1093, 676);
            this.Controls.Add(this.splitContainerDsn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAccueil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tableau de bord";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAccueil_FormClosed);
            this.Load += new System.EventHandler(this.FormAccueil_Load);
            this.VisibleChanged += new System.EventHandler(this.FormAccueil_VisibleChanged);
            this.splitContainerDsn.Panel1.ResumeLayout(false);
            this.splitContainerDsn.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDsn)).EndInit();
            this.splitContainerDsn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxHistoEchange)).EndInit();
            this.grpbxHistoEchange.ResumeLayout(false);
            this.grpbxHistoEchange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoriqueEchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSNService_HistoriqueEchangeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).EndInit();
            this.grpbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxRecapitulatif)).EndInit();
            this.grpbxRecapitulatif.ResumeLayout(false);
            this.grpbxRecapitulatif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxMensuelle)).EndInit();
            this.grpbxMensuelle.ResumeLayout(false);
            this.grpbxMensuelle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainerDsn;
        private Infragistics.Win.Misc.UltraGroupBox grpbxHistoEchange;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdHistoriqueEchange;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripLabel lblFilterNature;
        private System.Windows.Forms.ToolStripComboBox cmbxFilterNature;
        private System.Windows.Forms.ToolStripButton btnFilterInit;
        private System.Windows.Forms.BindingSource dSNService_HistoriqueEchangeBindingSource;
        private System.Windows.Forms.BindingSource infos_dsnBindingSource;
        private System.Windows.Forms.ComboBox MoisDeclarecomboBox;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox grpbxAction;
        private System.Windows.Forms.Button btnParam;
        private System.Windows.Forms.Button btnFinContrat;
        private System.Windows.Forms.Button btnRepriseTravail;
        private System.Windows.Forms.Button btnArretTravail;
        private System.Windows.Forms.Button btnDeclarations;
        private Infragistics.Win.Misc.UltraGroupBox grpbxRecapitulatif;
        private System.Windows.Forms.ComboBox cmbxEcheanceMensuelle;
        private System.Windows.Forms.RadioButton rbtnEvenement;
        private System.Windows.Forms.RadioButton rbtnMensuelle;
        private Infragistics.Win.Misc.UltraGroupBox grpbxMensuelle;
        public Infragistics.Win.Misc.UltraLabel lblEvenementRejete;
        private System.Windows.Forms.TextBox txtNbEvenementRejete;
        private System.Windows.Forms.TextBox txtNbEvenementConforme;
        internal Infragistics.Win.Misc.UltraLabel lblEvenementConforme;
        private System.Windows.Forms.TextBox txtNbMensuelleConforme;
        private System.Windows.Forms.TextBox txtNbMensuelleRejetee;
        private System.Windows.Forms.TextBox txtNbMensuelleNonTransmise;
        private Infragistics.Win.Misc.UltraLabel lblDeclarationConforme;
        private Infragistics.Win.Misc.UltraLabel lblDeclarationRejetee;
        private Infragistics.Win.Misc.UltraLabel lblDeclarationNonTransmise;
    }
}
