namespace BraleZo.GestionCommerciale
{
    partial class Form_grille_mode_reglement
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mode_reglement", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_code_tpe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_inactif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_niveau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant réglé", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Raccourci", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grille_mode_reglement));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tiket_toolStripLabel1 = new System.Windows.Forms.ToolStripButton();
            this.shift_toolStripLabel2 = new System.Windows.Forms.ToolStripButton();
            this.cpt_stat_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fidel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.remise_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.a_rendre_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.a_regler_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.deja_regl_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cli_fidel_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.annul_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.tpe_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.scan_timer = new System.Windows.Forms.Timer(this.components);
            this.mt2_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.regl_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fac_checkBox1 = new System.Windows.Forms.CheckBox();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.mode_reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.modereglementBindingSource;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Libellé";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(496, 40);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn2.Width = 290;
            ultraGridColumn3.Header.Caption = "Poste";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 116;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance2;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 35);
            ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn8.Width = 128;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance3;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 35);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 40);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 3;
            ultraGridColumn9.Width = 97;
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
            appearance4.TextVAlignAsString = "Middle";
            ultraGridBand1.Override.CellAppearance = appearance4;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.CaptionAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = (Infragistics.Win.UIElementBorderStyle)16;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = (Infragistics.Win.GradientStyle)25;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 10;
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance10.BackGradientStyle = (Infragistics.Win.GradientStyle)13;
            appearance10.FontData.BoldAsString = "True";
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(24, 114);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(984, 212);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.UltraGrid1_AfterCellActivate);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.UltraGrid1_AfterRowActivate);
            this.ultraGrid1.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UltraGrid1_AfterRowInsert);
            this.ultraGrid1.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.UltraGrid1_BeforeExitEditMode);
            this.ultraGrid1.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.UltraGrid1_BeforeRowDeactivate);
            this.ultraGrid1.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UltraGrid1_BeforeCellUpdate);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.UltraGrid1_ClickCell);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid1_DoubleClickCell);
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid1_DoubleClickRow);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown);
            this.ultraGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid1_KeyPress);
            this.ultraGrid1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyUp);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiket_toolStripLabel1,
            this.shift_toolStripLabel2,
            this.cpt_stat_toolStripButton1,
            this.fidel_toolStripButton1,
            this.remise_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1008, 26);
            this.toolStrip2.TabIndex = 9;
            this.toolStrip2.Text = "(+ctrl pour TIKET)";
            this.toolStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolStrip2_ItemClicked);
            // 
            // tiket_toolStripLabel1
            // 
            this.tiket_toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tiket_toolStripLabel1.Name = "tiket_toolStripLabel1";
            this.tiket_toolStripLabel1.Size = new System.Drawing.Size(176, 27);
            this.tiket_toolStripLabel1.Text = "(+ctrl)  pour TIKET";
            this.tiket_toolStripLabel1.Visible = false;
            this.tiket_toolStripLabel1.Click += new System.EventHandler(this.Tiket_toolStripLabel1_Click);
            // 
            // shift_toolStripLabel2
            // 
            this.shift_toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shift_toolStripLabel2.Name = "shift_toolStripLabel2";
            this.shift_toolStripLabel2.Size = new System.Drawing.Size(236, 27);
            this.shift_toolStripLabel2.Text = "(+ shift ou E) Note de prix";
            this.shift_toolStripLabel2.Visible = false;
            this.shift_toolStripLabel2.Click += new System.EventHandler(this.Shift_toolStripLabel2_Click);
            // 
            // cpt_stat_toolStripButton1
            // 
            this.cpt_stat_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cpt_stat_toolStripButton1.Image")));
            this.cpt_stat_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cpt_stat_toolStripButton1.Name = "cpt_stat_toolStripButton1";
            this.cpt_stat_toolStripButton1.Size = new System.Drawing.Size(163, 23);
            this.cpt_stat_toolStripButton1.Text = "Compte société (S)";
            this.cpt_stat_toolStripButton1.Click += new System.EventHandler(this.Cpt_stat_toolStripButton1_Click);
            // 
            // fidel_toolStripButton1
            // 
            this.fidel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fidel_toolStripButton1.Image")));
            this.fidel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fidel_toolStripButton1.Name = "fidel_toolStripButton1";
            this.fidel_toolStripButton1.Size = new System.Drawing.Size(159, 23);
            this.fidel_toolStripButton1.Text = "Client fidèle (TAB)";
            this.fidel_toolStripButton1.Click += new System.EventHandler(this.Fidel_toolStripButton1_Click);
            // 
            // remise_toolStripButton1
            // 
            this.remise_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("remise_toolStripButton1.Image")));
            this.remise_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.remise_toolStripButton1.Name = "remise_toolStripButton1";
            this.remise_toolStripButton1.Size = new System.Drawing.Size(226, 23);
            this.remise_toolStripButton1.Text = "Remise client fidèle (ctrl+R)";
            this.remise_toolStripButton1.Visible = false;
            this.remise_toolStripButton1.Click += new System.EventHandler(this.Remise_toolStripButton1_Click);
            // 
            // a_rendre_ultraLabel
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.a_rendre_ultraLabel.Appearance = appearance11;
            this.a_rendre_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_rendre_ultraLabel.Location = new System.Drawing.Point(12, 43);
            this.a_rendre_ultraLabel.Name = "a_rendre_ultraLabel";
            this.a_rendre_ultraLabel.Size = new System.Drawing.Size(30, 36);
            this.a_rendre_ultraLabel.TabIndex = 10;
            this.a_rendre_ultraLabel.Visible = false;
            this.a_rendre_ultraLabel.Click += new System.EventHandler(this.A_rendre_ultraLabel_Click);
            // 
            // a_regler_ultraLabel
            // 
            this.a_regler_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.a_regler_ultraLabel.Appearance = appearance12;
            this.a_regler_ultraLabel.Location = new System.Drawing.Point(307, 30);
            this.a_regler_ultraLabel.Name = "a_regler_ultraLabel";
            this.a_regler_ultraLabel.Size = new System.Drawing.Size(394, 34);
            this.a_regler_ultraLabel.TabIndex = 11;
            this.a_regler_ultraLabel.Text = "A régler :";
            // 
            // deja_regl_ultraLabel1
            // 
            this.deja_regl_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.deja_regl_ultraLabel1.Appearance = appearance13;
            this.deja_regl_ultraLabel1.Location = new System.Drawing.Point(38, 74);
            this.deja_regl_ultraLabel1.Name = "deja_regl_ultraLabel1";
            this.deja_regl_ultraLabel1.Size = new System.Drawing.Size(933, 34);
            this.deja_regl_ultraLabel1.TabIndex = 12;
            // 
            // cli_fidel_ultraLabel1
            // 
            this.cli_fidel_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.cli_fidel_ultraLabel1.Appearance = appearance14;
            this.cli_fidel_ultraLabel1.Location = new System.Drawing.Point(24, 332);
            this.cli_fidel_ultraLabel1.Name = "cli_fidel_ultraLabel1";
            this.cli_fidel_ultraLabel1.Size = new System.Drawing.Size(933, 34);
            this.cli_fidel_ultraLabel1.TabIndex = 13;
            this.cli_fidel_ultraLabel1.SizeChanged += new System.EventHandler(this.Cli_fidel_ultraLabel1_SizeChanged);
            // 
            // annul_ultraButton1
            // 
            appearance15.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
            this.annul_ultraButton1.Appearance = appearance15;
            this.annul_ultraButton1.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)20;
            this.annul_ultraButton1.Location = new System.Drawing.Point(892, 26);
            this.annul_ultraButton1.Name = "annul_ultraButton1";
            this.annul_ultraButton1.Size = new System.Drawing.Size(80, 80);
            this.annul_ultraButton1.TabIndex = 14;
            this.annul_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.annul_ultraButton1.Visible = false;
            this.annul_ultraButton1.Click += new System.EventHandler(this.Annul_ultraButton1_Click);
            // 
            // tpe_ultraButton1
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tpe_ultraButton1.Appearance = appearance16;
            this.tpe_ultraButton1.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)20;
            this.tpe_ultraButton1.Location = new System.Drawing.Point(0, 33);
            this.tpe_ultraButton1.Name = "tpe_ultraButton1";
            this.tpe_ultraButton1.Size = new System.Drawing.Size(80, 80);
            this.tpe_ultraButton1.TabIndex = 15;
            this.tpe_ultraButton1.Text = "TPE (T)";
            this.tpe_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.tpe_ultraButton1.Visible = false;
            this.tpe_ultraButton1.Click += new System.EventHandler(this.Tpe_ultraButton1_Click);
            // 
            // scan_timer
            // 
            this.scan_timer.Interval = 200;
            this.scan_timer.Tick += new System.EventHandler(this.Scan_timer_Tick);
            // 
            // mt2_ultraLabel1
            // 
            this.mt2_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.mt2_ultraLabel1.Appearance = appearance17;
            this.mt2_ultraLabel1.Location = new System.Drawing.Point(703, 30);
            this.mt2_ultraLabel1.Name = "mt2_ultraLabel1";
            this.mt2_ultraLabel1.Size = new System.Drawing.Size(207, 34);
            this.mt2_ultraLabel1.TabIndex = 16;
            // 
            // regl_ultraLabel1
            // 
            this.regl_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.regl_ultraLabel1.Appearance = appearance18;
            this.regl_ultraLabel1.Location = new System.Drawing.Point(270, 29);
            this.regl_ultraLabel1.Name = "regl_ultraLabel1";
            this.regl_ultraLabel1.Size = new System.Drawing.Size(469, 34);
            this.regl_ultraLabel1.TabIndex = 17;
            this.regl_ultraLabel1.Visible = false;
            // 
            // fac_checkBox1
            // 
            this.fac_checkBox1.AutoSize = true;
            this.fac_checkBox1.Location = new System.Drawing.Point(103, 31);
            this.fac_checkBox1.Name = "fac_checkBox1";
            this.fac_checkBox1.Size = new System.Drawing.Size(139, 33);
            this.fac_checkBox1.TabIndex = 18;
            this.fac_checkBox1.Text = "Facturer ?";
            this.fac_checkBox1.UseVisualStyleBackColor = true;
            this.fac_checkBox1.Visible = false;
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.gestion_commercialeDataSet1;
            this.modereglementBindingSource.Filter = "mr_inactif is null or mr_inactif<>'O'";
            // 
            // gestion_commercialeDataSet1
            // 
            this.gestion_commercialeDataSet1.DataSetName = "gestion_commercialeDataSet1";
            this.gestion_commercialeDataSet1.EnforceConstraints = false;
            this.gestion_commercialeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // Form_grille_mode_reglement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 375);
            this.Controls.Add(this.fac_checkBox1);
            this.Controls.Add(this.regl_ultraLabel1);
            this.Controls.Add(this.mt2_ultraLabel1);
            this.Controls.Add(this.tpe_ultraButton1);
            this.Controls.Add(this.annul_ultraButton1);
            this.Controls.Add(this.cli_fidel_ultraLabel1);
            this.Controls.Add(this.deja_regl_ultraLabel1);
            this.Controls.Add(this.a_regler_ultraLabel);
            this.Controls.Add(this.a_rendre_ultraLabel);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.ultraGrid1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_grille_mode_reglement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MODE DE REGLEMENT";
            this.Activated += new System.EventHandler(this.Form_grille_mode_reglement_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_grille_mode_reglement_FormClosing);
            this.Load += new System.EventHandler(this.Form_grille_mode_reglement_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_grille_mode_reglement_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_grille_mode_reglement_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            this.modereglementBindingSource.Sort = "mr_ordre asc, mr_id asc";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_commercialeDataSet1;
        private System.Windows.Forms.BindingSource modereglementBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tiket_toolStripLabel1;
        private Infragistics.Win.Misc.UltraLabel a_rendre_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel a_regler_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel deja_regl_ultraLabel1;
        private System.Windows.Forms.ToolStripButton shift_toolStripLabel2;
        private System.Windows.Forms.ToolStripButton cpt_stat_toolStripButton1;
        private System.Windows.Forms.ToolStripButton fidel_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel cli_fidel_ultraLabel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton1;
        private Infragistics.Win.Misc.UltraButton tpe_ultraButton1;
        private System.Windows.Forms.ToolStripButton remise_toolStripButton1;
        private System.Windows.Forms.Timer scan_timer;
        public Infragistics.Win.Misc.UltraLabel mt2_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel regl_ultraLabel1;
        private System.Windows.Forms.CheckBox fac_checkBox1;
    }
}
