namespace BraleZo.GestionCommerciale.caisse.ventes
{
    partial class Form_fac_credit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fac_credit));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.sANS_WACOM_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.f3_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.f2_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.echap_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.entree_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.fidel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fidel_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cli_fidel_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.bon_textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fidel_ultraGroupBox1)).BeginInit();
            this.fidel_ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.bon_textBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.sANS_WACOM_ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.f3_ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.f2_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.echap_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.entree_ultraButton1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(521, 344);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // sANS_WACOM_ultraButton2
            // 
            this.sANS_WACOM_ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance2.TextHAlignAsString = "Left";
            this.sANS_WACOM_ultraButton2.Appearance = appearance2;
            this.sANS_WACOM_ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.BackColor2 = System.Drawing.Color.Orange;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance3.TextHAlignAsString = "Left";
            this.sANS_WACOM_ultraButton2.HotTrackAppearance = appearance3;
            this.sANS_WACOM_ultraButton2.Location = new System.Drawing.Point(22, 290);
            this.sANS_WACOM_ultraButton2.Name = "sANS_WACOM_ultraButton2";
            this.sANS_WACOM_ultraButton2.ShowFocusRect = false;
            this.sANS_WACOM_ultraButton2.Size = new System.Drawing.Size(477, 44);
            this.sANS_WACOM_ultraButton2.TabIndex = 12;
            this.sANS_WACOM_ultraButton2.Text = "     \"F4\"    Enregistrer SANS WACOM NI TICKET";
            this.sANS_WACOM_ultraButton2.UseAppStyling = false;
            this.sANS_WACOM_ultraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.sANS_WACOM_ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.sANS_WACOM_ultraButton2.Click += new System.EventHandler(this.SANS_WACOM_ultraButton2_Click);
            this.sANS_WACOM_ultraButton2.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.sANS_WACOM_ultraButton2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entree_ultraButton1_KeyDown);
            this.sANS_WACOM_ultraButton2.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.sANS_WACOM_ultraButton2.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // f3_ultraButton2
            // 
            this.f3_ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance4.TextHAlignAsString = "Left";
            this.f3_ultraButton2.Appearance = appearance4;
            this.f3_ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance5.BackColor2 = System.Drawing.Color.Orange;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance5.TextHAlignAsString = "Left";
            this.f3_ultraButton2.HotTrackAppearance = appearance5;
            this.f3_ultraButton2.Location = new System.Drawing.Point(22, 230);
            this.f3_ultraButton2.Name = "f3_ultraButton2";
            this.f3_ultraButton2.ShowFocusRect = false;
            this.f3_ultraButton2.Size = new System.Drawing.Size(477, 44);
            this.f3_ultraButton2.TabIndex = 11;
            this.f3_ultraButton2.Text = "     \"F3\"    Enregistrer sans sortir de BL";
            this.f3_ultraButton2.UseAppStyling = false;
            this.f3_ultraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.f3_ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.f3_ultraButton2.Click += new System.EventHandler(this.F3_ultraButton2_Click);
            this.f3_ultraButton2.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.f3_ultraButton2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entree_ultraButton1_KeyDown);
            this.f3_ultraButton2.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.f3_ultraButton2.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            this.ultraButton1.Appearance = appearance6;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ultraButton1.Enabled = false;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance7.BackColor2 = System.Drawing.Color.Orange;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor2 = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.TextHAlignAsString = "Left";
            this.ultraButton1.HotTrackAppearance = appearance7;
            this.ultraButton1.Location = new System.Drawing.Point(6, 3);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(10, 37);
            this.ultraButton1.TabIndex = 10;
            this.ultraButton1.Text = "   ";
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Visible = false;
            // 
            // f2_ultraButton1
            // 
            this.f2_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance8.TextHAlignAsString = "Left";
            this.f2_ultraButton1.Appearance = appearance8;
            this.f2_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance9.BackColor2 = System.Drawing.Color.Orange;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance9.TextHAlignAsString = "Left";
            this.f2_ultraButton1.HotTrackAppearance = appearance9;
            this.f2_ultraButton1.Location = new System.Drawing.Point(22, 177);
            this.f2_ultraButton1.Name = "f2_ultraButton1";
            this.f2_ultraButton1.ShowFocusRect = false;
            this.f2_ultraButton1.Size = new System.Drawing.Size(477, 44);
            this.f2_ultraButton1.TabIndex = 8;
            this.f2_ultraButton1.Text = "     \"F2\"     Facturation immédiate";
            this.f2_ultraButton1.UseAppStyling = false;
            this.f2_ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.f2_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.f2_ultraButton1.Click += new System.EventHandler(this.F2_ultraButton1_Click);
            this.f2_ultraButton1.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.f2_ultraButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entree_ultraButton1_KeyDown);
            this.f2_ultraButton1.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.f2_ultraButton1.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // echap_ultraButton1
            // 
            this.echap_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance10.TextHAlignAsString = "Left";
            this.echap_ultraButton1.Appearance = appearance10;
            this.echap_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance11.BackColor2 = System.Drawing.Color.Orange;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance11.TextHAlignAsString = "Left";
            this.echap_ultraButton1.HotTrackAppearance = appearance11;
            this.echap_ultraButton1.Location = new System.Drawing.Point(22, 124);
            this.echap_ultraButton1.Name = "echap_ultraButton1";
            this.echap_ultraButton1.ShowFocusRect = false;
            this.echap_ultraButton1.Size = new System.Drawing.Size(477, 44);
            this.echap_ultraButton1.TabIndex = 7;
            this.echap_ultraButton1.Text = "     \"Echap\"     Annuler";
            this.echap_ultraButton1.UseAppStyling = false;
            this.echap_ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.echap_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.echap_ultraButton1.Click += new System.EventHandler(this.Echap_ultraButton1_Click);
            this.echap_ultraButton1.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.echap_ultraButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entree_ultraButton1_KeyDown);
            this.echap_ultraButton1.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.echap_ultraButton1.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // entree_ultraButton1
            // 
            this.entree_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance12.TextHAlignAsString = "Left";
            this.entree_ultraButton1.Appearance = appearance12;
            this.entree_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance13.BackColor2 = System.Drawing.Color.Orange;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance13.TextHAlignAsString = "Left";
            this.entree_ultraButton1.HotTrackAppearance = appearance13;
            this.entree_ultraButton1.Location = new System.Drawing.Point(22, 71);
            this.entree_ultraButton1.Name = "entree_ultraButton1";
            this.entree_ultraButton1.ShowFocusRect = false;
            this.entree_ultraButton1.Size = new System.Drawing.Size(477, 44);
            this.entree_ultraButton1.TabIndex = 6;
            this.entree_ultraButton1.Text = "     \"Entrée\"     Enregistrer  et sortir le BL";
            this.entree_ultraButton1.UseAppStyling = false;
            this.entree_ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.entree_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.entree_ultraButton1.Click += new System.EventHandler(this.Entree_ultraButton1_Click);
            this.entree_ultraButton1.Enter += new System.EventHandler(this.F1_ultraButton1_Enter);
            this.entree_ultraButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entree_ultraButton1_KeyDown);
            this.entree_ultraButton1.Leave += new System.EventHandler(this.F1_ultraButton1_Leave);
            this.entree_ultraButton1.MouseEnter += new System.EventHandler(this.F1_ultraButton1_MouseEnter);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fidel_toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(2, 2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(521, 25);
            this.toolStrip2.TabIndex = 52;
            this.toolStrip2.Text = "(+ctrl pour TIKET)";
            // 
            // fidel_toolStripButton1
            // 
            this.fidel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fidel_toolStripButton1.Image")));
            this.fidel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fidel_toolStripButton1.Name = "fidel_toolStripButton1";
            this.fidel_toolStripButton1.Size = new System.Drawing.Size(175, 22);
            this.fidel_toolStripButton1.Text = "Client fidèle (ctrl+TAB)";
            this.fidel_toolStripButton1.Click += new System.EventHandler(this.Fidel_toolStripButton1_Click);
            // 
            // fidel_ultraGroupBox1
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            this.fidel_ultraGroupBox1.ContentAreaAppearance = appearance14;
            this.fidel_ultraGroupBox1.Controls.Add(this.cli_fidel_ultraLabel1);
            this.fidel_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fidel_ultraGroupBox1.Location = new System.Drawing.Point(2, 371);
            this.fidel_ultraGroupBox1.Name = "fidel_ultraGroupBox1";
            this.fidel_ultraGroupBox1.Size = new System.Drawing.Size(521, 57);
            this.fidel_ultraGroupBox1.TabIndex = 53;
            this.fidel_ultraGroupBox1.Visible = false;
            // 
            // cli_fidel_ultraLabel1
            // 
            this.cli_fidel_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.cli_fidel_ultraLabel1.Appearance = appearance15;
            this.cli_fidel_ultraLabel1.Location = new System.Drawing.Point(6, 6);
            this.cli_fidel_ultraLabel1.Name = "cli_fidel_ultraLabel1";
            this.cli_fidel_ultraLabel1.Size = new System.Drawing.Size(509, 45);
            this.cli_fidel_ultraLabel1.TabIndex = 14;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance16.TextHAlignAsString = "Left";
            this.ultraButton2.Appearance = appearance16;
            this.ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance17.BackColor2 = System.Drawing.Color.Orange;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance17.TextHAlignAsString = "Left";
            this.ultraButton2.HotTrackAppearance = appearance17;
            this.ultraButton2.Location = new System.Drawing.Point(17, 19);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.ShowFocusRect = false;
            this.ultraButton2.Size = new System.Drawing.Size(290, 44);
            this.ultraButton2.TabIndex = 13;
            this.ultraButton2.Text = "N° BON COMMANDE CLIENT :";
            this.ultraButton2.UseAppStyling = false;
            this.ultraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // bon_textBox1
            // 
            this.bon_textBox1.Location = new System.Drawing.Point(313, 26);
            this.bon_textBox1.MaxLength = 10;
            this.bon_textBox1.Name = "bon_textBox1";
            this.bon_textBox1.Size = new System.Drawing.Size(148, 29);
            this.bon_textBox1.TabIndex = 14;
            // 
            // Form_fac_credit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(525, 430);
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.fidel_ultraGroupBox1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_fac_credit";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OPTION D'ENREGISTREMENT VENTE A CREDIT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_fac_credit_FormClosing);
            this.Load += new System.EventHandler(this.Form_fac_credit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fac_credit_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_fac_credit_PreviewKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fidel_ultraGroupBox1)).EndInit();
            this.fidel_ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraButton entree_ultraButton1;
        private Infragistics.Win.Misc.UltraButton echap_ultraButton1;
        private Infragistics.Win.Misc.UltraButton f2_ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton fidel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox fidel_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel cli_fidel_ultraLabel1;
        private Infragistics.Win.Misc.UltraButton f3_ultraButton2;
        private Infragistics.Win.Misc.UltraButton sANS_WACOM_ultraButton2;
        private System.Windows.Forms.TextBox bon_textBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
    }
}
