namespace BraleZo.GestionCommerciale.societe_parametres
{
    partial class FormParamAPIEtiquettesSES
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
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.url_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cle_textBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.fichier_textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)13;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = (Infragistics.Win.GradientStyle)5;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.fichier_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.cle_textBox2);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.url_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = (Infragistics.Win.GradientStyle)11;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = (Infragistics.Win.UIElementBorderStyle)11;
            this.ultraGroupBox5.HeaderPosition = (Infragistics.Win.Misc.GroupBoxHeaderPosition)3;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1007, 412);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "Paramétrage API Etiquettes Electroniques";
            this.ultraGroupBox5.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)3;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(386, 354);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(234, 36);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "Enregistrer";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(28, 85);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Url :";
            // 
            // url_textBox1
            // 
            this.url_textBox1.Location = new System.Drawing.Point(71, 82);
            this.url_textBox1.MaxLength = 200;
            this.url_textBox1.Name = "url_textBox1";
            this.url_textBox1.Size = new System.Drawing.Size(909, 27);
            this.url_textBox1.TabIndex = 6;
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 141);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Clé :";
            // 
            // cle_textBox2
            // 
            this.cle_textBox2.Location = new System.Drawing.Point(71, 138);
            this.cle_textBox2.MaxLength = 100;
            this.cle_textBox2.Name = "cle_textBox2";
            this.cle_textBox2.Size = new System.Drawing.Size(909, 27);
            this.cle_textBox2.TabIndex = 8;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 202);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Fichier :";
            this.ultraLabel2.Visible = false;
            // 
            // fichier_textBox1
            // 
            this.fichier_textBox1.Location = new System.Drawing.Point(86, 199);
            this.fichier_textBox1.MaxLength = 50;
            this.fichier_textBox1.Name = "fichier_textBox1";
            this.fichier_textBox1.Size = new System.Drawing.Size(260, 27);
            this.fichier_textBox1.TabIndex = 10;
            this.fichier_textBox1.Visible = false;
            // 
            // FormParamAPIEtiquettesSES
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1007, 412);
            this.Controls.Add(this.ultraGroupBox5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormParamAPIEtiquettesSES";
            this.Text = "Paramétrage API Etiquettes Electroniques";
            this.Load += new System.EventHandler(this.FormParamAPIEtiquettesSES_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private System.Windows.Forms.TextBox fichier_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.TextBox cle_textBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.TextBox url_textBox1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
