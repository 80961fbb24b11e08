namespace BraleZo.ComptaPaye.DIVERS
{
    partial class Form_code_periode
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
            this.calcul_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.activationl_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.id_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.trim_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.annee_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.code_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.mdp_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.calcul_ultraGroupBox1)).BeginInit();
            this.calcul_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationl_ultraGroupBox2)).BeginInit();
            this.activationl_ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trim_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.annee_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // calcul_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.calcul_ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.calcul_ultraGroupBox1.Controls.Add(this.mdp_ultraTextEditor1);
            this.calcul_ultraGroupBox1.Controls.Add(this.annee_ultraTextEditor3);
            this.calcul_ultraGroupBox1.Controls.Add(this.trim_ultraTextEditor2);
            this.calcul_ultraGroupBox1.Controls.Add(this.id_ultraTextEditor1);
            this.calcul_ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.calcul_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.calcul_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.calcul_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.calcul_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.calcul_ultraGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.calcul_ultraGroupBox1.Name = "calcul_ultraGroupBox1";
            this.calcul_ultraGroupBox1.Size = new System.Drawing.Size(425, 182);
            this.calcul_ultraGroupBox1.TabIndex = 48;
            this.calcul_ultraGroupBox1.Text = "CALCUL ";
            // 
            // activationl_ultraGroupBox2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.activationl_ultraGroupBox2.ContentAreaAppearance = appearance2;
            this.activationl_ultraGroupBox2.Controls.Add(this.ultraButton2);
            this.activationl_ultraGroupBox2.Controls.Add(this.code_ultraTextEditor1);
            this.activationl_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activationl_ultraGroupBox2.Location = new System.Drawing.Point(2, 184);
            this.activationl_ultraGroupBox2.Name = "activationl_ultraGroupBox2";
            this.activationl_ultraGroupBox2.Size = new System.Drawing.Size(425, 108);
            this.activationl_ultraGroupBox2.TabIndex = 49;
            this.activationl_ultraGroupBox2.Text = "CODE D'ACTIVATION";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(18, 35);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Id :";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(18, 64);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(54, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Trim :";
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(18, 93);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Année :";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(18, 122);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(171, 23);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "Calculer";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // id_ultraTextEditor1
            // 
            this.id_ultraTextEditor1.Location = new System.Drawing.Point(89, 30);
            this.id_ultraTextEditor1.MaxLength = 5;
            this.id_ultraTextEditor1.Name = "id_ultraTextEditor1";
            this.id_ultraTextEditor1.Size = new System.Drawing.Size(100, 28);
            this.id_ultraTextEditor1.TabIndex = 4;
            // 
            // trim_ultraTextEditor2
            // 
            this.trim_ultraTextEditor2.Location = new System.Drawing.Point(89, 59);
            this.trim_ultraTextEditor2.MaxLength = 5;
            this.trim_ultraTextEditor2.Name = "trim_ultraTextEditor2";
            this.trim_ultraTextEditor2.Size = new System.Drawing.Size(100, 28);
            this.trim_ultraTextEditor2.TabIndex = 5;
            // 
            // annee_ultraTextEditor3
            // 
            this.annee_ultraTextEditor3.Location = new System.Drawing.Point(89, 88);
            this.annee_ultraTextEditor3.MaxLength = 5;
            this.annee_ultraTextEditor3.Name = "annee_ultraTextEditor3";
            this.annee_ultraTextEditor3.Size = new System.Drawing.Size(100, 28);
            this.annee_ultraTextEditor3.TabIndex = 6;
            // 
            // code_ultraTextEditor1
            // 
            this.code_ultraTextEditor1.Location = new System.Drawing.Point(18, 40);
            this.code_ultraTextEditor1.MaxLength = 5;
            this.code_ultraTextEditor1.Name = "code_ultraTextEditor1";
            this.code_ultraTextEditor1.Size = new System.Drawing.Size(260, 28);
            this.code_ultraTextEditor1.TabIndex = 7;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(284, 40);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(119, 28);
            this.ultraButton2.TabIndex = 8;
            this.ultraButton2.Text = "Valider";
            this.ultraButton2.MouseCaptureChanged += new System.EventHandler(this.ultraButton2_MouseCaptureChanged);
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // mdp_ultraTextEditor1
            // 
            appearance6.ForeColor = System.Drawing.Color.White;
            this.mdp_ultraTextEditor1.Appearance = appearance6;
            this.mdp_ultraTextEditor1.Location = new System.Drawing.Point(205, 30);
            this.mdp_ultraTextEditor1.MaxLength = 30;
            this.mdp_ultraTextEditor1.Name = "mdp_ultraTextEditor1";
            this.mdp_ultraTextEditor1.PasswordChar = ' ';
            this.mdp_ultraTextEditor1.Size = new System.Drawing.Size(198, 28);
            this.mdp_ultraTextEditor1.TabIndex = 7;
            // 
            // Form_code_periode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(429, 294);
            this.Controls.Add(this.activationl_ultraGroupBox2);
            this.Controls.Add(this.calcul_ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_code_periode";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "ACTIVATION PERIODE";
            ((System.ComponentModel.ISupportInitialize)(this.calcul_ultraGroupBox1)).EndInit();
            this.calcul_ultraGroupBox1.ResumeLayout(false);
            this.calcul_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationl_ultraGroupBox2)).EndInit();
            this.activationl_ultraGroupBox2.ResumeLayout(false);
            this.activationl_ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trim_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.annee_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        public Infragistics.Win.Misc.UltraGroupBox calcul_ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox activationl_ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor annee_ultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor trim_ultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor id_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor code_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mdp_ultraTextEditor1;
    }
}
