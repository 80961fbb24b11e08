namespace BraleZo.GestionCommerciale.stocks.article
{
    partial class Form_fiche_recette_2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_recette_2));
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rec_ingredient");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rec_qte");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAPA");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UNITE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Revient HT", 1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nouvelle unité", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pruht", 3);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.revientHTFicheArticleultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.capaUnitFicheArtLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.unitultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.qteultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.libultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.revientultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(220, 22);
            this.nvo_toolStripButton.Text = "Ajouter un ingrédient (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Bright;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 25);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(984, 35);
            this.titre_ultraLabel1.TabIndex = 62;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance2;
            this.ultraGroupBox5.Controls.Add(this.ultraPanel1);
            this.ultraGroupBox5.Controls.Add(this.unitultraTextEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.qteultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.libultraTextEditor1);
            this.ultraGroupBox5.Controls.Add(this.revientultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ultraGrid);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance3;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 60);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(984, 507);
            this.ultraGroupBox5.TabIndex = 63;
            this.ultraGroupBox5.Text = "Ingrédients";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraPanel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel1.Appearance = appearance4;
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.revientHTFicheArticleultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.capaUnitFicheArtLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.Location = new System.Drawing.Point(85, 71);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(822, 36);
            this.ultraPanel1.TabIndex = 60;
            // 
            // revientHTFicheArticleultraLabel7
            // 
            appearance5.BackColor = System.Drawing.Color.Yellow;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            this.revientHTFicheArticleultraLabel7.Appearance = appearance5;
            this.revientHTFicheArticleultraLabel7.Location = new System.Drawing.Point(683, 6);
            this.revientHTFicheArticleultraLabel7.Name = "revientHTFicheArticleultraLabel7";
            this.revientHTFicheArticleultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.revientHTFicheArticleultraLabel7.TabIndex = 62;
            this.revientHTFicheArticleultraLabel7.Text = "0.00";
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(573, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.TabIndex = 61;
            this.ultraLabel6.Text = "Revient HT : ";
            // 
            // capaUnitFicheArtLabel
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.capaUnitFicheArtLabel.Appearance = appearance7;
            this.capaUnitFicheArtLabel.Location = new System.Drawing.Point(299, 6);
            this.capaUnitFicheArtLabel.Name = "capaUnitFicheArtLabel";
            this.capaUnitFicheArtLabel.Size = new System.Drawing.Size(214, 23);
            this.capaUnitFicheArtLabel.TabIndex = 60;
            // 
            // ultraLabel5
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(50, 6);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(243, 23);
            this.ultraLabel5.TabIndex = 59;
            this.ultraLabel5.Text = "Capacité et unité fiche article :";
            // 
            // unitultraTextEditor1
            // 
            this.unitultraTextEditor1.Location = new System.Drawing.Point(590, 38);
            this.unitultraTextEditor1.MaxLength = 2;
            this.unitultraTextEditor1.Name = "unitultraTextEditor1";
            this.unitultraTextEditor1.Size = new System.Drawing.Size(45, 29);
            this.unitultraTextEditor1.TabIndex = 58;
            this.unitultraTextEditor1.AfterExitEditMode += new System.EventHandler(this.UnitultraTextEditor1_AfterExitEditMode);
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(533, 42);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(62, 23);
            this.ultraLabel4.TabIndex = 57;
            this.ultraLabel4.Text = "Unité : ";
            this.ultraLabel4.Visible = false;
            // 
            // qteultraMaskedEdit1
            // 
            this.qteultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.qteultraMaskedEdit1.InputMask = "{double:5.3}";
            this.qteultraMaskedEdit1.Location = new System.Drawing.Point(426, 38);
            this.qteultraMaskedEdit1.Name = "qteultraMaskedEdit1";
            this.qteultraMaskedEdit1.Size = new System.Drawing.Size(92, 27);
            this.qteultraMaskedEdit1.TabIndex = 56;
            this.qteultraMaskedEdit1.ValueChanged += new System.EventHandler(this.QteultraMaskedEdit1_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(379, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(51, 23);
            this.ultraLabel3.TabIndex = 55;
            this.ultraLabel3.Text = "Qté : ";
            this.ultraLabel3.Visible = false;
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel2.TabIndex = 54;
            this.ultraLabel2.Text = "Libellé : ";
            this.ultraLabel2.Visible = false;
            // 
            // libultraTextEditor1
            // 
            this.libultraTextEditor1.Location = new System.Drawing.Point(85, 38);
            this.libultraTextEditor1.MaxLength = 30;
            this.libultraTextEditor1.Name = "libultraTextEditor1";
            this.libultraTextEditor1.Size = new System.Drawing.Size(277, 29);
            this.libultraTextEditor1.TabIndex = 53;
            // 
            // revientultraLabel2
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.revientultraLabel2.Appearance = appearance12;
            this.revientultraLabel2.Location = new System.Drawing.Point(770, 42);
            this.revientultraLabel2.Name = "revientultraLabel2";
            this.revientultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.revientultraLabel2.TabIndex = 52;
            this.revientultraLabel2.Text = "0.00";
            // 
            // ultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.Location = new System.Drawing.Point(660, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.TabIndex = 51;
            this.ultraLabel1.Text = "Revient HT : ";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            appearance14.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance14;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 68;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance15;
            ultraGridColumn2.Header.Caption = "Qté";
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn2.Width = 60;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 300;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance16;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 51;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 50;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 202;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance17;
            ultraGridColumn7.DataType = typeof(decimal);
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 77;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 82;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance18;
            ultraGridColumn9.DataType = typeof(decimal);
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 56;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Left";
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance23.BackColor = System.Drawing.Color.Orange;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37Bright;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 121);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 380);
            this.ultraGrid.TabIndex = 50;
            this.ultraGrid.AfterExitEditMode += new System.EventHandler(this.UltraGrid_AfterExitEditMode);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.UltraGrid_BeforeCellActivate);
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
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // Form_fiche_recette_2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 567);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fiche_recette_2";
            this.Text = "FICHE TECHNIQUE / RECETTE";
            this.Load += new System.EventHandler(this.Form_fiche_recette_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_fiche_recette_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.unitultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraLabel revientultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor libultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor unitultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit qteultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel revientHTFicheArticleultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel capaUnitFicheArtLabel;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
    }
}
