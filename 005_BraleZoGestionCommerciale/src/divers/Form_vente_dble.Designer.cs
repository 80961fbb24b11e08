namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_vente_dble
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_vente_dble));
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
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vsf_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.sel_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ventes_2_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vsf2_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.egalv3_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.egalvsf3_bis_ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.egal_v3_bis_ultraGrid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.egalvsf3_ultraGrid4 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.supv3_ultraGrid5 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.supvsf3_bis_ultraGrid6 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.supv3_bis_ultraGrid7 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox12 = new Infragistics.Win.Misc.UltraGroupBox();
            this.supvsf3_ultraGrid8 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vsf_ultraGrid1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ventes_2_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vsf2_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egalv3_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egalvsf3_bis_ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egal_v3_bis_ultraGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.egalvsf3_ultraGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supv3_ultraGrid5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supvsf3_bis_ultraGrid6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supv3_bis_ultraGrid7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).BeginInit();
            this.ultraGroupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supvsf3_ultraGrid8)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.vente_ultraGrid);
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(445, 216);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance2;
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.vente_ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.vente_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vente_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.vente_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.vente_ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(433, 200);
            this.vente_ultraGrid.TabIndex = 49;
            // 
            // ultraGroupBox1
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance8;
            this.ultraGroupBox1.Controls.Add(this.vsf_ultraGrid1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 225);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(445, 258);
            this.ultraGroupBox1.TabIndex = 49;
            // 
            // vsf_ultraGrid1
            // 
            this.vsf_ultraGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            appearance9.BorderColor3DBase = System.Drawing.Color.White;
            this.vsf_ultraGrid1.DisplayLayout.Appearance = appearance9;
            this.vsf_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vsf_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.vsf_ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.vsf_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vsf_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.vsf_ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.vsf_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vsf_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.vsf_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vsf_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance14.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.vsf_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.vsf_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.vsf_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vsf_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.vsf_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.vsf_ultraGrid1.Location = new System.Drawing.Point(6, 8);
            this.vsf_ultraGrid1.Name = "vsf_ultraGrid1";
            this.vsf_ultraGrid1.Size = new System.Drawing.Size(433, 242);
            this.vsf_ultraGrid1.TabIndex = 49;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.sel_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1100, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(230, 22);
            this.toolStripButton1.Text = "Supprimer les lignes sélectionnées";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // sel_toolStripButton2
            // 
            this.sel_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sel_toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("sel_toolStripButton2.Image");
            this.sel_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sel_toolStripButton2.Name = "sel_toolStripButton2";
            this.sel_toolStripButton2.Size = new System.Drawing.Size(189, 22);
            this.sel_toolStripButton2.Text = "Sélectionner une ligne sur 2";
            this.sel_toolStripButton2.Click += new System.EventHandler(this.sel_toolStripButton2_Click);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance15;
            this.ultraGroupBox3.Controls.Add(this.ventes_2_ultraGrid1);
            this.ultraGroupBox3.Location = new System.Drawing.Point(454, 3);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(0, 216);
            this.ultraGroupBox3.TabIndex = 53;
            // 
            // ventes_2_ultraGrid1
            // 
            this.ventes_2_ultraGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor2 = System.Drawing.Color.White;
            appearance16.BorderColor3DBase = System.Drawing.Color.White;
            this.ventes_2_ultraGrid1.DisplayLayout.Appearance = appearance16;
            this.ventes_2_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ventes_2_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ventes_2_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance21.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.ventes_2_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ventes_2_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ventes_2_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ventes_2_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ventes_2_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ventes_2_ultraGrid1.Location = new System.Drawing.Point(3, 8);
            this.ventes_2_ultraGrid1.Name = "ventes_2_ultraGrid1";
            this.ventes_2_ultraGrid1.Size = new System.Drawing.Size(0, 200);
            this.ventes_2_ultraGrid1.TabIndex = 49;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance22.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance22;
            this.ultraGroupBox4.Controls.Add(this.vsf2_ultraGrid1);
            this.ultraGroupBox4.Location = new System.Drawing.Point(454, 227);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(0, 256);
            this.ultraGroupBox4.TabIndex = 54;
            // 
            // vsf2_ultraGrid1
            // 
            this.vsf2_ultraGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance23.BorderColor = System.Drawing.Color.White;
            appearance23.BorderColor2 = System.Drawing.Color.White;
            appearance23.BorderColor3DBase = System.Drawing.Color.White;
            this.vsf2_ultraGrid1.DisplayLayout.Appearance = appearance23;
            this.vsf2_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vsf2_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.vsf2_ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.vsf2_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.TextHAlignAsString = "Left";
            appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vsf2_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.vsf2_ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance26.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.vsf2_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vsf2_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance27;
            this.vsf2_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vsf2_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance28.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.vsf2_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.vsf2_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.vsf2_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.vsf2_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vsf2_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.vsf2_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.vsf2_ultraGrid1.Location = new System.Drawing.Point(3, 8);
            this.vsf2_ultraGrid1.Name = "vsf2_ultraGrid1";
            this.vsf2_ultraGrid1.Size = new System.Drawing.Size(0, 240);
            this.vsf2_ultraGrid1.TabIndex = 49;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(1082, 508);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(6, 27);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(1082, 25);
            this.ultraExpandableGroupBox1.TabIndex = 50;
            this.ultraExpandableGroupBox1.Text = "VENTES = 2";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGroupBox2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGroupBox4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGroupBox3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraGroupBox1);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Expanded = false;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(1076, 459);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(6, 58);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(1076, 25);
            this.ultraExpandableGroupBox2.TabIndex = 53;
            this.ultraExpandableGroupBox2.Text = "3";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraButton1);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraGroupBox5);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraGroupBox6);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraGroupBox7);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraGroupBox8);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(200, 100);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // ultraGroupBox5
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance29.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance29;
            this.ultraGroupBox5.Controls.Add(this.egalv3_ultraGrid1);
            this.ultraGroupBox5.Location = new System.Drawing.Point(12, 3);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(445, 216);
            this.ultraGroupBox5.TabIndex = 55;
            // 
            // egalv3_ultraGrid1
            // 
            this.egalv3_ultraGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance30.BorderColor = System.Drawing.Color.White;
            appearance30.BorderColor2 = System.Drawing.Color.White;
            appearance30.BorderColor3DBase = System.Drawing.Color.White;
            this.egalv3_ultraGrid1.DisplayLayout.Appearance = appearance30;
            this.egalv3_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.egalv3_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.egalv3_ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.egalv3_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = System.Drawing.Color.White;
            appearance32.TextHAlignAsString = "Left";
            appearance32.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.egalv3_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.egalv3_ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance33.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.egalv3_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance33;
            appearance34.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.egalv3_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance34;
            this.egalv3_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.egalv3_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance35.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.ForeColor = System.Drawing.Color.Black;
            this.egalv3_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance35;
            this.egalv3_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.egalv3_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.egalv3_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.egalv3_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.egalv3_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.egalv3_ultraGrid1.Location = new System.Drawing.Point(6, 8);
            this.egalv3_ultraGrid1.Name = "egalv3_ultraGrid1";
            this.egalv3_ultraGrid1.Size = new System.Drawing.Size(433, 200);
            this.egalv3_ultraGrid1.TabIndex = 49;
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance36.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance36;
            this.ultraGroupBox6.Controls.Add(this.egalvsf3_bis_ultraGrid2);
            this.ultraGroupBox6.Location = new System.Drawing.Point(463, 227);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(0, 203);
            this.ultraGroupBox6.TabIndex = 58;
            // 
            // egalvsf3_bis_ultraGrid2
            // 
            this.egalvsf3_bis_ultraGrid2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Transparent;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance37.BorderColor = System.Drawing.Color.White;
            appearance37.BorderColor2 = System.Drawing.Color.White;
            appearance37.BorderColor3DBase = System.Drawing.Color.White;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Appearance = appearance37;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.White;
            appearance39.TextHAlignAsString = "Left";
            appearance39.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance40.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.RowAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance41;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance42.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.ForeColor = System.Drawing.Color.Black;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance42;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.egalvsf3_bis_ultraGrid2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.egalvsf3_bis_ultraGrid2.Location = new System.Drawing.Point(3, 8);
            this.egalvsf3_bis_ultraGrid2.Name = "egalvsf3_bis_ultraGrid2";
            this.egalvsf3_bis_ultraGrid2.Size = new System.Drawing.Size(0, 187);
            this.egalvsf3_bis_ultraGrid2.TabIndex = 49;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance43.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance43;
            this.ultraGroupBox7.Controls.Add(this.egal_v3_bis_ultraGrid3);
            this.ultraGroupBox7.Location = new System.Drawing.Point(463, 3);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(0, 216);
            this.ultraGroupBox7.TabIndex = 57;
            // 
            // egal_v3_bis_ultraGrid3
            // 
            this.egal_v3_bis_ultraGrid3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.BackColor2 = System.Drawing.Color.Transparent;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance44.BorderColor = System.Drawing.Color.White;
            appearance44.BorderColor2 = System.Drawing.Color.White;
            appearance44.BorderColor3DBase = System.Drawing.Color.White;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Appearance = appearance44;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.InterBandSpacing = 10;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.ForeColor = System.Drawing.Color.White;
            appearance46.TextHAlignAsString = "Left";
            appearance46.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance47.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.RowAppearance = appearance47;
            appearance48.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance48.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.RowSelectorAppearance = appearance48;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.RowSelectorWidth = 12;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance49.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance49.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.ForeColor = System.Drawing.Color.Black;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance49;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.egal_v3_bis_ultraGrid3.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.egal_v3_bis_ultraGrid3.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.egal_v3_bis_ultraGrid3.Location = new System.Drawing.Point(3, 8);
            this.egal_v3_bis_ultraGrid3.Name = "egal_v3_bis_ultraGrid3";
            this.egal_v3_bis_ultraGrid3.Size = new System.Drawing.Size(0, 200);
            this.egal_v3_bis_ultraGrid3.TabIndex = 49;
            // 
            // ultraGroupBox8
            // 
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance50.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance50;
            this.ultraGroupBox8.Controls.Add(this.egalvsf3_ultraGrid4);
            this.ultraGroupBox8.Location = new System.Drawing.Point(12, 225);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(445, 205);
            this.ultraGroupBox8.TabIndex = 56;
            // 
            // egalvsf3_ultraGrid4
            // 
            this.egalvsf3_ultraGrid4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.BackColor2 = System.Drawing.Color.Transparent;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance51.BorderColor = System.Drawing.Color.White;
            appearance51.BorderColor2 = System.Drawing.Color.White;
            appearance51.BorderColor3DBase = System.Drawing.Color.White;
            this.egalvsf3_ultraGrid4.DisplayLayout.Appearance = appearance51;
            this.egalvsf3_ultraGrid4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.egalvsf3_ultraGrid4.DisplayLayout.InterBandSpacing = 10;
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance52.BackColor = System.Drawing.Color.Transparent;
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.CardAreaAppearance = appearance52;
            appearance53.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.ForeColor = System.Drawing.Color.White;
            appearance53.TextHAlignAsString = "Left";
            appearance53.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance54.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.RowAppearance = appearance54;
            appearance55.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance55.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.RowSelectorAppearance = appearance55;
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.RowSelectorWidth = 12;
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance56.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.ForeColor = System.Drawing.Color.Black;
            this.egalvsf3_ultraGrid4.DisplayLayout.Override.SelectedRowAppearance = appearance56;
            this.egalvsf3_ultraGrid4.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.egalvsf3_ultraGrid4.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.egalvsf3_ultraGrid4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.egalvsf3_ultraGrid4.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.egalvsf3_ultraGrid4.Location = new System.Drawing.Point(6, 8);
            this.egalvsf3_ultraGrid4.Name = "egalvsf3_ultraGrid4";
            this.egalvsf3_ultraGrid4.Size = new System.Drawing.Size(433, 175);
            this.egalvsf3_ultraGrid4.TabIndex = 49;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(1082, 459);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(6, 89);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(1082, 459);
            this.ultraExpandableGroupBox3.TabIndex = 54;
            this.ultraExpandableGroupBox3.Text = "> 3";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraButton2);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraGroupBox9);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraGroupBox10);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraGroupBox11);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraGroupBox12);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 23);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(1076, 433);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // ultraGroupBox9
            // 
            appearance57.BackColor = System.Drawing.Color.White;
            appearance57.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance57.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox9.ContentAreaAppearance = appearance57;
            this.ultraGroupBox9.Controls.Add(this.supv3_ultraGrid5);
            this.ultraGroupBox9.Location = new System.Drawing.Point(13, 0);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(445, 216);
            this.ultraGroupBox9.TabIndex = 55;
            // 
            // supv3_ultraGrid5
            // 
            this.supv3_ultraGrid5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.BackColor2 = System.Drawing.Color.Transparent;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance58.BorderColor = System.Drawing.Color.White;
            appearance58.BorderColor2 = System.Drawing.Color.White;
            appearance58.BorderColor3DBase = System.Drawing.Color.White;
            this.supv3_ultraGrid5.DisplayLayout.Appearance = appearance58;
            this.supv3_ultraGrid5.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.supv3_ultraGrid5.DisplayLayout.InterBandSpacing = 10;
            this.supv3_ultraGrid5.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance59.BackColor = System.Drawing.Color.Transparent;
            this.supv3_ultraGrid5.DisplayLayout.Override.CardAreaAppearance = appearance59;
            appearance60.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance60.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance60.ForeColor = System.Drawing.Color.White;
            appearance60.TextHAlignAsString = "Left";
            appearance60.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.supv3_ultraGrid5.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.supv3_ultraGrid5.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance61.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.supv3_ultraGrid5.DisplayLayout.Override.RowAppearance = appearance61;
            appearance62.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance62.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.supv3_ultraGrid5.DisplayLayout.Override.RowSelectorAppearance = appearance62;
            this.supv3_ultraGrid5.DisplayLayout.Override.RowSelectorWidth = 12;
            this.supv3_ultraGrid5.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance63.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance63.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance63.ForeColor = System.Drawing.Color.Black;
            this.supv3_ultraGrid5.DisplayLayout.Override.SelectedRowAppearance = appearance63;
            this.supv3_ultraGrid5.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.supv3_ultraGrid5.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.supv3_ultraGrid5.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.supv3_ultraGrid5.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.supv3_ultraGrid5.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.supv3_ultraGrid5.Location = new System.Drawing.Point(6, 8);
            this.supv3_ultraGrid5.Name = "supv3_ultraGrid5";
            this.supv3_ultraGrid5.Size = new System.Drawing.Size(433, 200);
            this.supv3_ultraGrid5.TabIndex = 49;
            // 
            // ultraGroupBox10
            // 
            this.ultraGroupBox10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance64.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox10.ContentAreaAppearance = appearance64;
            this.ultraGroupBox10.Controls.Add(this.supvsf3_bis_ultraGrid6);
            this.ultraGroupBox10.Location = new System.Drawing.Point(464, 224);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(526, 195);
            this.ultraGroupBox10.TabIndex = 58;
            // 
            // supvsf3_bis_ultraGrid6
            // 
            this.supvsf3_bis_ultraGrid6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance65.BackColor = System.Drawing.Color.Transparent;
            appearance65.BackColor2 = System.Drawing.Color.Transparent;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance65.BorderColor = System.Drawing.Color.White;
            appearance65.BorderColor2 = System.Drawing.Color.White;
            appearance65.BorderColor3DBase = System.Drawing.Color.White;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Appearance = appearance65;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.InterBandSpacing = 10;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance66.BackColor = System.Drawing.Color.Transparent;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.CardAreaAppearance = appearance66;
            appearance67.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance67.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.ForeColor = System.Drawing.Color.White;
            appearance67.TextHAlignAsString = "Left";
            appearance67.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.HeaderAppearance = appearance67;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance68.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.RowAppearance = appearance68;
            appearance69.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance69.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.RowSelectorAppearance = appearance69;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.RowSelectorWidth = 12;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance70.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance70.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance70.ForeColor = System.Drawing.Color.Black;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.SelectedRowAppearance = appearance70;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.supvsf3_bis_ultraGrid6.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.supvsf3_bis_ultraGrid6.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.supvsf3_bis_ultraGrid6.Location = new System.Drawing.Point(6, 8);
            this.supvsf3_bis_ultraGrid6.Name = "supvsf3_bis_ultraGrid6";
            this.supvsf3_bis_ultraGrid6.Size = new System.Drawing.Size(500, 179);
            this.supvsf3_bis_ultraGrid6.TabIndex = 49;
            // 
            // ultraGroupBox11
            // 
            this.ultraGroupBox11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance71.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox11.ContentAreaAppearance = appearance71;
            this.ultraGroupBox11.Controls.Add(this.supv3_bis_ultraGrid7);
            this.ultraGroupBox11.Location = new System.Drawing.Point(464, 0);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(526, 216);
            this.ultraGroupBox11.TabIndex = 57;
            // 
            // supv3_bis_ultraGrid7
            // 
            this.supv3_bis_ultraGrid7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance72.BackColor = System.Drawing.Color.Transparent;
            appearance72.BackColor2 = System.Drawing.Color.Transparent;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance72.BorderColor = System.Drawing.Color.White;
            appearance72.BorderColor2 = System.Drawing.Color.White;
            appearance72.BorderColor3DBase = System.Drawing.Color.White;
            this.supv3_bis_ultraGrid7.DisplayLayout.Appearance = appearance72;
            this.supv3_bis_ultraGrid7.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.supv3_bis_ultraGrid7.DisplayLayout.InterBandSpacing = 10;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance73.BackColor = System.Drawing.Color.Transparent;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.CardAreaAppearance = appearance73;
            appearance74.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance74.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance74.ForeColor = System.Drawing.Color.White;
            appearance74.TextHAlignAsString = "Left";
            appearance74.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.HeaderAppearance = appearance74;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance75.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.RowAppearance = appearance75;
            appearance76.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance76.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.RowSelectorAppearance = appearance76;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.RowSelectorWidth = 12;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance77.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance77.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance77.ForeColor = System.Drawing.Color.Black;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.SelectedRowAppearance = appearance77;
            this.supv3_bis_ultraGrid7.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.supv3_bis_ultraGrid7.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.supv3_bis_ultraGrid7.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.supv3_bis_ultraGrid7.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.supv3_bis_ultraGrid7.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.supv3_bis_ultraGrid7.Location = new System.Drawing.Point(6, 8);
            this.supv3_bis_ultraGrid7.Name = "supv3_bis_ultraGrid7";
            this.supv3_bis_ultraGrid7.Size = new System.Drawing.Size(514, 200);
            this.supv3_bis_ultraGrid7.TabIndex = 49;
            // 
            // ultraGroupBox12
            // 
            appearance78.BackColor = System.Drawing.Color.White;
            appearance78.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance78.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox12.ContentAreaAppearance = appearance78;
            this.ultraGroupBox12.Controls.Add(this.supvsf3_ultraGrid8);
            this.ultraGroupBox12.Location = new System.Drawing.Point(13, 222);
            this.ultraGroupBox12.Name = "ultraGroupBox12";
            this.ultraGroupBox12.Size = new System.Drawing.Size(445, 197);
            this.ultraGroupBox12.TabIndex = 56;
            // 
            // supvsf3_ultraGrid8
            // 
            this.supvsf3_ultraGrid8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance79.BackColor = System.Drawing.Color.Transparent;
            appearance79.BackColor2 = System.Drawing.Color.Transparent;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance79.BorderColor = System.Drawing.Color.White;
            appearance79.BorderColor2 = System.Drawing.Color.White;
            appearance79.BorderColor3DBase = System.Drawing.Color.White;
            this.supvsf3_ultraGrid8.DisplayLayout.Appearance = appearance79;
            this.supvsf3_ultraGrid8.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.supvsf3_ultraGrid8.DisplayLayout.InterBandSpacing = 10;
            this.supvsf3_ultraGrid8.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance80.BackColor = System.Drawing.Color.Transparent;
            this.supvsf3_ultraGrid8.DisplayLayout.Override.CardAreaAppearance = appearance80;
            appearance81.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance81.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance81.ForeColor = System.Drawing.Color.White;
            appearance81.TextHAlignAsString = "Left";
            appearance81.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.supvsf3_ultraGrid8.DisplayLayout.Override.HeaderAppearance = appearance81;
            this.supvsf3_ultraGrid8.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance82.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.supvsf3_ultraGrid8.DisplayLayout.Override.RowAppearance = appearance82;
            appearance83.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance83.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.supvsf3_ultraGrid8.DisplayLayout.Override.RowSelectorAppearance = appearance83;
            this.supvsf3_ultraGrid8.DisplayLayout.Override.RowSelectorWidth = 12;
            this.supvsf3_ultraGrid8.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance84.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance84.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance84.ForeColor = System.Drawing.Color.Black;
            this.supvsf3_ultraGrid8.DisplayLayout.Override.SelectedRowAppearance = appearance84;
            this.supvsf3_ultraGrid8.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.supvsf3_ultraGrid8.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.supvsf3_ultraGrid8.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.supvsf3_ultraGrid8.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.supvsf3_ultraGrid8.Location = new System.Drawing.Point(6, 8);
            this.supvsf3_ultraGrid8.Name = "supvsf3_ultraGrid8";
            this.supvsf3_ultraGrid8.Size = new System.Drawing.Size(433, 167);
            this.supvsf3_ultraGrid8.TabIndex = 49;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(1004, 78);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(48, 115);
            this.ultraButton1.TabIndex = 59;
            this.ultraButton1.Text = "suppr";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(1013, 126);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(48, 115);
            this.ultraButton2.TabIndex = 60;
            this.ultraButton2.Text = "suppr";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // Form_vente_dble
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1100, 539);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.Controls.Add(this.ultraExpandableGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraExpandableGroupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "Form_vente_dble";
            this.Text = "Form_vente_dble";
            this.Load += new System.EventHandler(this.Form_vente_dble_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vsf_ultraGrid1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ventes_2_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vsf2_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.egalv3_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.egalvsf3_bis_ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.egal_v3_bis_ultraGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.egalvsf3_ultraGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supv3_ultraGrid5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supvsf3_bis_ultraGrid6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supv3_bis_ultraGrid7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).EndInit();
            this.ultraGroupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supvsf3_ultraGrid8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultraGrid;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid vsf_ultraGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ventes_2_ultraGrid1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid vsf2_ultraGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton sel_toolStripButton2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid egalv3_ultraGrid1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinGrid.UltraGrid egalvsf3_bis_ultraGrid2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinGrid.UltraGrid egal_v3_bis_ultraGrid3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.UltraWinGrid.UltraGrid egalvsf3_ultraGrid4;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.UltraWinGrid.UltraGrid supv3_ultraGrid5;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private Infragistics.Win.UltraWinGrid.UltraGrid supvsf3_bis_ultraGrid6;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        private Infragistics.Win.UltraWinGrid.UltraGrid supv3_bis_ultraGrid7;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox12;
        private Infragistics.Win.UltraWinGrid.UltraGrid supvsf3_ultraGrid8;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
    }
}
