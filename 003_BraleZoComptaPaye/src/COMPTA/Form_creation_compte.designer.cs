namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_creation_compte
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraButton fourn_ultraButton1;
        private Infragistics.Win.Misc.UltraButton autre_ultraButton2;
        private Infragistics.Win.Misc.UltraButton assoc_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor intitule_ultraTextEditor1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit poste_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_creation_compte));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.poste_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.intitule_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.autre_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.assoc_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fourn_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intitule_ultraTextEditor1)).BeginInit();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance23.BackColor = System.Drawing.Color.DarkBlue;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.White;
            appearance23.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance23;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(434, 37);
            this.titre_ultraLabel1.TabIndex = 3;
            this.titre_ultraLabel1.Text = "Mise à jour du plan comptable";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.autre_ultraButton2);
            this.panel1.Controls.Add(this.assoc_ultraButton1);
            this.panel1.Controls.Add(this.fourn_ultraButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 186);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.poste_ultraMaskedEdit1);
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.intitule_ultraTextEditor1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(428, 186);
            this.panel2.TabIndex = 10;
            this.panel2.Visible = false;
            // 
            // poste_ultraMaskedEdit1
            // 
            this.poste_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.poste_ultraMaskedEdit1.InputMask = "nnnnnnnn";
            this.poste_ultraMaskedEdit1.Location = new System.Drawing.Point(104, 52);
            this.poste_ultraMaskedEdit1.Name = "poste_ultraMaskedEdit1";
            this.poste_ultraMaskedEdit1.Size = new System.Drawing.Size(98, 29);
            this.poste_ultraMaskedEdit1.TabIndex = 1;
            this.poste_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.poste_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(15, 108);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 23);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "Intitulé :";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(15, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "Poste :";
            // 
            // intitule_ultraTextEditor1
            // 
            this.intitule_ultraTextEditor1.Location = new System.Drawing.Point(104, 104);
            this.intitule_ultraTextEditor1.MaxLength = 30;
            this.intitule_ultraTextEditor1.Name = "intitule_ultraTextEditor1";
            this.intitule_ultraTextEditor1.Size = new System.Drawing.Size(321, 31);
            this.intitule_ultraTextEditor1.TabIndex = 2;
            this.intitule_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.intitule_ultraTextEditor1_KeyDown);
            // 
            // autre_ultraButton2
            // 
            this.autre_ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.autre_ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance19.BackColor = System.Drawing.Color.Maroon;
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop;
            appearance19.FontData.BoldAsString = "True";
            appearance19.ForeColor = System.Drawing.Color.White;
            this.autre_ultraButton2.HotTrackAppearance = appearance19;
            this.autre_ultraButton2.Location = new System.Drawing.Point(92, 106);
            this.autre_ultraButton2.Name = "autre_ultraButton2";
            this.autre_ultraButton2.Size = new System.Drawing.Size(244, 35);
            this.autre_ultraButton2.TabIndex = 11;
            this.autre_ultraButton2.Text = "AUTRE";
            this.autre_ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.autre_ultraButton2.Click += new System.EventHandler(this.autre_ultraButton2_Click);
            this.autre_ultraButton2.MouseLeave += new System.EventHandler(this.autre_ultraButton2_MouseLeave);
            this.autre_ultraButton2.Leave += new System.EventHandler(this.autre_ultraButton2_Leave);
            this.autre_ultraButton2.Enter += new System.EventHandler(this.autre_ultraButton2_Enter);
            this.autre_ultraButton2.MouseEnter += new System.EventHandler(this.autre_ultraButton2_MouseEnter);
            // 
            // assoc_ultraButton1
            // 
            this.assoc_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.assoc_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance12.BackColor = System.Drawing.Color.Maroon;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop;
            appearance12.FontData.BoldAsString = "True";
            appearance12.ForeColor = System.Drawing.Color.White;
            this.assoc_ultraButton1.HotTrackAppearance = appearance12;
            this.assoc_ultraButton1.Location = new System.Drawing.Point(92, 62);
            this.assoc_ultraButton1.Name = "assoc_ultraButton1";
            this.assoc_ultraButton1.Size = new System.Drawing.Size(244, 35);
            this.assoc_ultraButton1.TabIndex = 10;
            this.assoc_ultraButton1.Text = "ASSOCIE";
            this.assoc_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.assoc_ultraButton1.Click += new System.EventHandler(this.assoc_ultraButton1_Click);
            this.assoc_ultraButton1.MouseLeave += new System.EventHandler(this.autre_ultraButton2_MouseLeave);
            this.assoc_ultraButton1.Leave += new System.EventHandler(this.autre_ultraButton2_Leave);
            this.assoc_ultraButton1.Enter += new System.EventHandler(this.autre_ultraButton2_Enter);
            this.assoc_ultraButton1.MouseEnter += new System.EventHandler(this.autre_ultraButton2_MouseEnter);
            // 
            // fourn_ultraButton1
            // 
            this.fourn_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.fourn_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance13.BackColor = System.Drawing.Color.Maroon;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop;
            appearance13.FontData.BoldAsString = "True";
            appearance13.ForeColor = System.Drawing.Color.White;
            this.fourn_ultraButton1.HotTrackAppearance = appearance13;
            this.fourn_ultraButton1.Location = new System.Drawing.Point(92, 18);
            this.fourn_ultraButton1.Name = "fourn_ultraButton1";
            this.fourn_ultraButton1.Size = new System.Drawing.Size(244, 35);
            this.fourn_ultraButton1.TabIndex = 9;
            this.fourn_ultraButton1.Text = "FOURNISSEUR";
            this.fourn_ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.fourn_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.fourn_ultraButton1.Click += new System.EventHandler(this.fourn_ultraButton1_Click);
            this.fourn_ultraButton1.MouseLeave += new System.EventHandler(this.autre_ultraButton2_MouseLeave);
            this.fourn_ultraButton1.Leave += new System.EventHandler(this.autre_ultraButton2_Leave);
            this.fourn_ultraButton1.Enter += new System.EventHandler(this.autre_ultraButton2_Enter);
            this.fourn_ultraButton1.MouseEnter += new System.EventHandler(this.autre_ultraButton2_MouseEnter);
            // 
            // conf_panel1
            // 
            this.conf_panel1.Controls.Add(this.ultraGroupBox3);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(0, 226);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(434, 52);
            this.conf_panel1.TabIndex = 8;
            this.conf_panel1.Visible = false;
            // 
            // ultraGroupBox3
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance16.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance16;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(434, 52);
            this.ultraGroupBox3.TabIndex = 47;
            // 
            // annul_ultraButton2
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.annul_ultraButton2.Appearance = appearance6;
            this.annul_ultraButton2.Location = new System.Drawing.Point(67, 12);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.valid_ultraButton1.Appearance = appearance7;
            this.valid_ultraButton1.Location = new System.Drawing.Point(252, 12);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance5;
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 37);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(434, 189);
            this.ultraGroupBox1.TabIndex = 48;
            // 
            // Form_creation_compte
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(434, 278);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.conf_panel1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_creation_compte";
            this.Text = "CREATION/MAJ PLAN COMPTABLE";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intitule_ultraTextEditor1)).EndInit();
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
