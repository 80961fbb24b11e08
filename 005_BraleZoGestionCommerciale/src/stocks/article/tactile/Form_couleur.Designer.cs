namespace BraleZo.GestionCommerciale.stocks.article.tactile
{
    partial class Form_couleur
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_couleur));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.apercu_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraColorPicker1
            // 
            this.ultraColorPicker1.Location = new System.Drawing.Point(2, 59);
            this.ultraColorPicker1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraColorPicker1.Name = "ultraColorPicker1";
            this.ultraColorPicker1.Size = new System.Drawing.Size(268, 28);
            this.ultraColorPicker1.TabIndex = 0;
            this.ultraColorPicker1.Text = "Control";
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance1;
            this.valid_ultraButton1.Location = new System.Drawing.Point(109, 180);
            this.valid_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(174, 43);
            this.valid_ultraButton1.TabIndex = 9;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // apercu_ultraButton1
            // 
            this.apercu_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.apercu_ultraButton1.Appearance = appearance13;
            this.apercu_ultraButton1.Location = new System.Drawing.Point(109, 118);
            this.apercu_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.apercu_ultraButton1.Name = "apercu_ultraButton1";
            this.apercu_ultraButton1.Size = new System.Drawing.Size(174, 43);
            this.apercu_ultraButton1.TabIndex = 10;
            this.apercu_ultraButton1.Text = "Apercu";
            this.apercu_ultraButton1.Visible = false;
            this.apercu_ultraButton1.Click += new System.EventHandler(this.apercu_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(2, 5);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(314, 44);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Vous pouvez choisir votre couleur de fond : dogerblue pour reinitialiser";
            // 
            // Form_couleur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 236);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.apercu_ultraButton1);
            this.Controls.Add(this.valid_ultraButton1);
            this.Controls.Add(this.ultraColorPicker1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_couleur";
            this.Text = "COULEUR";
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        public Infragistics.Win.Misc.UltraButton apercu_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
