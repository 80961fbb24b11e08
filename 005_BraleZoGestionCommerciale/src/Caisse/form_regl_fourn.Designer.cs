namespace BraleZo.GestionCommerciale.caisse
{
    partial class Form_regl_fourn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_regl_fourn));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.conf_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lib_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.montant_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.conf_ultraGroupBox1)).BeginInit();
            this.conf_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Maroon;
            appearance1.BackColor2 = System.Drawing.Color.OrangeRed;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(2, 2);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(776, 49);
            this.titre_ultraLabel1.TabIndex = 2;
            this.titre_ultraLabel1.Text = "Règlement fournisseur :";
            // 
            // conf_ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.Coral;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.conf_ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.conf_ultraGroupBox1.Controls.Add(this.annul_ultraButton2);
            this.conf_ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
            this.conf_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_ultraGroupBox1.Location = new System.Drawing.Point(2, 189);
            this.conf_ultraGroupBox1.Name = "conf_ultraGroupBox1";
            this.conf_ultraGroupBox1.Size = new System.Drawing.Size(776, 57);
            this.conf_ultraGroupBox1.TabIndex = 47;
            this.conf_ultraGroupBox1.Visible = false;
            // 
            // annul_ultraButton2
            // 
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance3;
            this.annul_ultraButton2.Location = new System.Drawing.Point(243, 16);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance4;
            this.valid_ultraButton1.Location = new System.Drawing.Point(428, 16);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraGroupBox3
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.Coral;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance5;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox3.Controls.Add(this.lib_ultraTextEditor1);
            this.ultraGroupBox3.Controls.Add(this.montant_ultraMaskedEdit1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 51);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(776, 138);
            this.ultraGroupBox3.TabIndex = 48;
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(138, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(79, 33);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Libellé :";
            // 
            // lib_ultraTextEditor1
            // 
            this.lib_ultraTextEditor1.Location = new System.Drawing.Point(223, 20);
            this.lib_ultraTextEditor1.MaxLength = 20;
            this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            this.lib_ultraTextEditor1.Size = new System.Drawing.Size(343, 31);
            this.lib_ultraTextEditor1.TabIndex = 0;
            this.lib_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Lib_ultraTextEditor1_KeyDown);
            // 
            // montant_ultraMaskedEdit1
            // 
            appearance7.TextHAlignAsString = "Right";
            this.montant_ultraMaskedEdit1.Appearance = appearance7;
            this.montant_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.montant_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.montant_ultraMaskedEdit1.Location = new System.Drawing.Point(223, 66);
            this.montant_ultraMaskedEdit1.Name = "montant_ultraMaskedEdit1";
            this.montant_ultraMaskedEdit1.Size = new System.Drawing.Size(103, 29);
            this.montant_ultraMaskedEdit1.TabIndex = 9;
            this.montant_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Montant_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 70);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(207, 33);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "Montant du règlement :";
            // 
            // Form_regl_fourn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.PeachPuff;
            this.ClientSize = new System.Drawing.Size(780, 248);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.conf_ultraGroupBox1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_regl_fourn";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REGLEMENT FOURNISSEUR";
            this.Activated += new System.EventHandler(this.Form_regl_fourn_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_regl_fourn_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.conf_ultraGroupBox1)).EndInit();
            this.conf_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraGroupBox conf_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit montant_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
