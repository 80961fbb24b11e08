namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_reconstruction_stock_veldavan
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
            this.sa_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.dble_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.suppr_sans_vsf_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // sa_ultraButton1
            // 
            this.sa_ultraButton1.Location = new System.Drawing.Point(60, 188);
            this.sa_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sa_ultraButton1.Name = "sa_ultraButton1";
            this.sa_ultraButton1.Size = new System.Drawing.Size(414, 35);
            this.sa_ultraButton1.TabIndex = 0;
            this.sa_ultraButton1.Text = "Corriger stock articles";
            this.sa_ultraButton1.Click += new System.EventHandler(this.sa_ultraButton1_Click);
            // 
            // dble_ultraButton1
            // 
            this.dble_ultraButton1.Location = new System.Drawing.Point(60, 139);
            this.dble_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dble_ultraButton1.Name = "dble_ultraButton1";
            this.dble_ultraButton1.Size = new System.Drawing.Size(414, 35);
            this.dble_ultraButton1.TabIndex = 1;
            this.dble_ultraButton1.Text = "Ventes en double";
            this.dble_ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // suppr_sans_vsf_ultraButton1
            // 
            this.suppr_sans_vsf_ultraButton1.Location = new System.Drawing.Point(60, 90);
            this.suppr_sans_vsf_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.suppr_sans_vsf_ultraButton1.Name = "suppr_sans_vsf_ultraButton1";
            this.suppr_sans_vsf_ultraButton1.Size = new System.Drawing.Size(414, 35);
            this.suppr_sans_vsf_ultraButton1.TabIndex = 2;
            this.suppr_sans_vsf_ultraButton1.Text = "Suppression bls HEM sans VSF";
            this.suppr_sans_vsf_ultraButton1.Click += new System.EventHandler(this.suppr_sans_vsf_ultraButton1_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(60, 245);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(414, 35);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "Corriger positions stocks";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click_1);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(60, 45);
            this.ultraButton2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(414, 35);
            this.ultraButton2.TabIndex = 4;
            this.ultraButton2.Text = "Recuperation ventes manquantes";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // Form_reconstruction_stock_veldavan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(552, 328);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.suppr_sans_vsf_ultraButton1);
            this.Controls.Add(this.dble_ultraButton1);
            this.Controls.Add(this.sa_ultraButton1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_reconstruction_stock_veldavan";
            this.Text = "Form_reconstruction_stock_veldavan";
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraButton sa_ultraButton1;
        private Infragistics.Win.Misc.UltraButton dble_ultraButton1;
        private Infragistics.Win.Misc.UltraButton suppr_sans_vsf_ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
    }
}
