namespace BraleZo.GestionCommerciale.caisse.controle
{
    partial class FormChoixDatesCashdro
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChoixDatesCashdro));
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.resultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ventesultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.reglementsultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.resultatultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.libSousCaisseultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.resultraPanel1.ClientArea.SuspendLayout();
            this.resultraPanel1.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.libSousCaisseultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.resultraPanel1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(598, 280);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CONTROLE CASHDRO";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // resultraPanel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.resultraPanel1.Appearance = appearance3;
            // 
            // resultraPanel1.ClientArea
            // 
            this.resultraPanel1.ClientArea.Controls.Add(this.ventesultraLabel9);
            this.resultraPanel1.ClientArea.Controls.Add(this.reglementsultraLabel8);
            this.resultraPanel1.ClientArea.Controls.Add(this.resultatultraLabel7);
            this.resultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.resultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.resultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.resultraPanel1.Location = new System.Drawing.Point(6, 171);
            this.resultraPanel1.Name = "resultraPanel1";
            this.resultraPanel1.Size = new System.Drawing.Size(580, 54);
            this.resultraPanel1.TabIndex = 1;
            // 
            // ventesultraLabel9
            // 
            this.ventesultraLabel9.Location = new System.Drawing.Point(78, 18);
            this.ventesultraLabel9.Name = "ventesultraLabel9";
            this.ventesultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ventesultraLabel9.TabIndex = 6;
            this.ventesultraLabel9.Text = "0.00";
            // 
            // reglementsultraLabel8
            // 
            this.reglementsultraLabel8.Location = new System.Drawing.Point(343, 18);
            this.reglementsultraLabel8.Name = "reglementsultraLabel8";
            this.reglementsultraLabel8.Size = new System.Drawing.Size(78, 23);
            this.reglementsultraLabel8.TabIndex = 5;
            this.reglementsultraLabel8.Text = "0.00";
            // 
            // resultatultraLabel7
            // 
            this.resultatultraLabel7.Location = new System.Drawing.Point(454, 18);
            this.resultatultraLabel7.Name = "resultatultraLabel7";
            this.resultatultraLabel7.Size = new System.Drawing.Size(123, 23);
            this.resultatultraLabel7.TabIndex = 4;
            this.resultatultraLabel7.Text = "0.00";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(427, 18);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(21, 23);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "=";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(204, 18);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(133, 23);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "- règlements : ";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(6, 18);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "Ventes :";
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.libSousCaisseultraTextEditor1);
            this.periode_panel.Controls.Add(this.ok_date_ultraButton1);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(6, 38);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(580, 127);
            this.periode_panel.TabIndex = 0;
            // 
            // libSousCaisseultraTextEditor1
            // 
            this.libSousCaisseultraTextEditor1.Location = new System.Drawing.Point(156, 10);
            this.libSousCaisseultraTextEditor1.Name = "libSousCaisseultraTextEditor1";
            this.libSousCaisseultraTextEditor1.Size = new System.Drawing.Size(224, 29);
            this.libSousCaisseultraTextEditor1.TabIndex = 1;
            this.libSousCaisseultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(411, 88);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 4;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(19, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "SOUS CAISSE : ";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(81, 93);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(47, 23);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Fin :";
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(182, 88);
            this.fin_ultraDateTimeEditor1.MaskInput = "{date} {time}";
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(198, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 3;
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(182, 54);
            this.deb_ultraDateTimeEditor2.MaskInput = "{date} {time}";
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(198, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 2;
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(81, 59);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Début :";
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance13;
            this.valid_ultraButton1.Location = new System.Drawing.Point(237, 240);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(276, 28);
            this.valid_ultraButton1.TabIndex = 9;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // FormChoixDatesCashdro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(598, 280);
            this.Controls.Add(this.ultraGroupBox5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormChoixDatesCashdro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONTROLE CASHDRO";
            this.Load += new System.EventHandler(this.FormChoixDatesCashdro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.resultraPanel1.ClientArea.ResumeLayout(false);
            this.resultraPanel1.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.libSousCaisseultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);
        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel resultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor libSousCaisseultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel resultatultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ventesultraLabel9;
        private Infragistics.Win.Misc.UltraLabel reglementsultraLabel8;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
    }
}
