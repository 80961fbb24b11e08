namespace BraleZo.GestionCommerciale.clients.fideles
{
    partial class Form_remise_fidele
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_remise_fidele));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cli_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.achats_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.rem_max_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.remise_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.pts_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom50;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(585, 44);
            this.titre_ultraLabel1.TabIndex = 26;
            this.titre_ultraLabel1.Text = "REMISE CLIENT FIDELE";
            // 
            // ultraGroupBox4
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.pts_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.remise_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.rem_max_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.achats_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.cli_ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 44);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(585, 202);
            this.ultraGroupBox4.TabIndex = 52;
            // 
            // ultraGroupBox3
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance3;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 246);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(585, 57);
            this.ultraGroupBox3.TabIndex = 53;
            // 
            // annul_ultraButton2
            // 
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance12;
            this.annul_ultraButton2.Location = new System.Drawing.Point(53, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(416, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(71, 29);
            this.ultraLabel1.TabIndex = 50;
            this.ultraLabel1.Text = "Client :";
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 66);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(163, 29);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Montant achats :";
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 109);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(163, 29);
            this.ultraLabel3.TabIndex = 52;
            this.ultraLabel3.Text = "Remise possible :";
            // 
            // cli_ultraLabel4
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.cli_ultraLabel4.Appearance = appearance7;
            this.cli_ultraLabel4.Location = new System.Drawing.Point(72, 17);
            this.cli_ultraLabel4.Name = "cli_ultraLabel4";
            this.cli_ultraLabel4.Size = new System.Drawing.Size(342, 29);
            this.cli_ultraLabel4.TabIndex = 53;
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 152);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(163, 29);
            this.ultraLabel4.TabIndex = 54;
            this.ultraLabel4.Text = "Remise à faire :";
            // 
            // achats_ultraLabel5
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.achats_ultraLabel5.Appearance = appearance9;
            this.achats_ultraLabel5.Location = new System.Drawing.Point(175, 66);
            this.achats_ultraLabel5.Name = "achats_ultraLabel5";
            this.achats_ultraLabel5.Size = new System.Drawing.Size(88, 29);
            this.achats_ultraLabel5.TabIndex = 55;
            // 
            // rem_max_ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.rem_max_ultraLabel5.Appearance = appearance10;
            this.rem_max_ultraLabel5.Location = new System.Drawing.Point(175, 109);
            this.rem_max_ultraLabel5.Name = "rem_max_ultraLabel5";
            this.rem_max_ultraLabel5.Size = new System.Drawing.Size(88, 29);
            this.rem_max_ultraLabel5.TabIndex = 56;
            // 
            // remise_ultraMaskedEdit1
            // 
            appearance13.TextHAlignAsString = "Right";
            this.remise_ultraMaskedEdit1.Appearance = appearance13;
            this.remise_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.remise_ultraMaskedEdit1.InputMask = "{double:4.2}";
            this.remise_ultraMaskedEdit1.Location = new System.Drawing.Point(175, 148);
            this.remise_ultraMaskedEdit1.Name = "remise_ultraMaskedEdit1";
            this.remise_ultraMaskedEdit1.Size = new System.Drawing.Size(88, 29);
            this.remise_ultraMaskedEdit1.TabIndex = 57;
            this.remise_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.remise_ultraMaskedEdit1_ValueChanged);
            this.remise_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.remise_ultraMaskedEdit1_KeyDown);
            // 
            // pts_ultraLabel5
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            this.pts_ultraLabel5.Appearance = appearance14;
            this.pts_ultraLabel5.Location = new System.Drawing.Point(269, 152);
            this.pts_ultraLabel5.Name = "pts_ultraLabel5";
            this.pts_ultraLabel5.Size = new System.Drawing.Size(263, 29);
            this.pts_ultraLabel5.TabIndex = 58;
            this.pts_ultraLabel5.Text = "=> points en moins ";
            // 
            // Form_remise_fidele
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(585, 303);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_remise_fidele";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REMISE CLIENT FIDELE";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel cli_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit remise_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel rem_max_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel achats_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel pts_ultraLabel5;
    }
}
