namespace BraleZo.GestionCommerciale.divers {
    partial class FormNettoyageJournaux {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.journUltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.journUltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.journultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.journauxUltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.jounrItemultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.donneesUltraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.donneesUltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.donneesUltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.donnesItemultraDateTimeEditor3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.donneesUltraDateTimeEditor4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.journUltraDateTimeEditor1)).BeginInit();
            this.journUltraPanel1.ClientArea.SuspendLayout();
            this.journUltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.journultraGroupBox5)).BeginInit();
            this.journultraGroupBox5.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jounrItemultraDateTimeEditor2)).BeginInit();
            this.donneesUltraPanel3.ClientArea.SuspendLayout();
            this.donneesUltraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.donneesUltraGroupBox1)).BeginInit();
            this.donneesUltraGroupBox1.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.donnesItemultraDateTimeEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.donneesUltraDateTimeEditor4)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(7, 5);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(91, 20);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "personnes";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Jusqu'au :";
            // 
            // journUltraDateTimeEditor1
            // 
            this.journUltraDateTimeEditor1.Location = new System.Drawing.Point(84, 40);
            this.journUltraDateTimeEditor1.Name = "journUltraDateTimeEditor1";
            this.journUltraDateTimeEditor1.Size = new System.Drawing.Size(108, 24);
            this.journUltraDateTimeEditor1.TabIndex = 2;
            this.journUltraDateTimeEditor1.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor1_ValueChanged);
            // 
            // journUltraPanel1
            // 
            this.journUltraPanel1.AutoScroll = true;
            this.journUltraPanel1.ClientArea.Controls.Add(this.journultraGroupBox5);
            this.journUltraPanel1.Location = new System.Drawing.Point(2, 12);
            this.journUltraPanel1.Name = "journUltraPanel1";
            this.journUltraPanel1.Size = new System.Drawing.Size(430, 519);
            this.journUltraPanel1.TabIndex = 3;
            // 
            // journultraGroupBox5
            // 
            this.journultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.journultraGroupBox5.ContentAreaAppearance = appearance1;
            this.journultraGroupBox5.Controls.Add(this.journauxUltraButton1);
            this.journultraGroupBox5.Controls.Add(this.ultraPanel2);
            this.journultraGroupBox5.Controls.Add(this.label1);
            this.journultraGroupBox5.Controls.Add(this.journUltraDateTimeEditor1);
            this.journultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.journultraGroupBox5.HeaderAppearance = appearance2;
            this.journultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.journultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.journultraGroupBox5.Location = new System.Drawing.Point(4, 3);
            this.journultraGroupBox5.Name = "journultraGroupBox5";
            this.journultraGroupBox5.Size = new System.Drawing.Size(411, 125);
            this.journultraGroupBox5.TabIndex = 62;
            this.journultraGroupBox5.Text = " VIDAGE DES FICHIERS JOURNAUX";
            this.journultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // journauxUltraButton1
            // 
            this.journauxUltraButton1.Location = new System.Drawing.Point(255, 39);
            this.journauxUltraButton1.Name = "journauxUltraButton1";
            this.journauxUltraButton1.Size = new System.Drawing.Size(75, 23);
            this.journauxUltraButton1.TabIndex = 4;
            this.journauxUltraButton1.Text = "Nettoyer";
            this.journauxUltraButton1.Click += new System.EventHandler(this.journauxUltraButton1_Click);
            // 
            // ultraPanel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel2.Appearance = appearance3;
            this.ultraPanel2.ClientArea.Controls.Add(this.jounrItemultraDateTimeEditor2);
            this.ultraPanel2.ClientArea.Controls.Add(this.checkBox1);
            this.ultraPanel2.Location = new System.Drawing.Point(13, 70);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(317, 28);
            this.ultraPanel2.TabIndex = 3;
            this.ultraPanel2.Visible = false;
            // 
            // jounrItemultraDateTimeEditor2
            // 
            this.jounrItemultraDateTimeEditor2.Location = new System.Drawing.Point(168, 1);
            this.jounrItemultraDateTimeEditor2.Name = "jounrItemultraDateTimeEditor2";
            this.jounrItemultraDateTimeEditor2.Size = new System.Drawing.Size(108, 24);
            this.jounrItemultraDateTimeEditor2.TabIndex = 3;
            // 
            // donneesUltraPanel3
            // 
            this.donneesUltraPanel3.AutoScroll = true;
            this.donneesUltraPanel3.ClientArea.Controls.Add(this.donneesUltraGroupBox1);
            this.donneesUltraPanel3.Location = new System.Drawing.Point(438, 12);
            this.donneesUltraPanel3.Name = "donneesUltraPanel3";
            this.donneesUltraPanel3.Size = new System.Drawing.Size(430, 519);
            this.donneesUltraPanel3.TabIndex = 4;
            this.donneesUltraPanel3.Visible = false;
            // 
            // donneesUltraGroupBox1
            // 
            this.donneesUltraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.Red;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            this.donneesUltraGroupBox1.ContentAreaAppearance = appearance4;
            this.donneesUltraGroupBox1.Controls.Add(this.donneesUltraButton1);
            this.donneesUltraGroupBox1.Controls.Add(this.ultraPanel4);
            this.donneesUltraGroupBox1.Controls.Add(this.label2);
            this.donneesUltraGroupBox1.Controls.Add(this.donneesUltraDateTimeEditor4);
            this.donneesUltraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.Red;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.FontData.BoldAsString = "True";
            this.donneesUltraGroupBox1.HeaderAppearance = appearance5;
            this.donneesUltraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.donneesUltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.donneesUltraGroupBox1.Location = new System.Drawing.Point(4, 3);
            this.donneesUltraGroupBox1.Name = "donneesUltraGroupBox1";
            this.donneesUltraGroupBox1.Size = new System.Drawing.Size(411, 125);
            this.donneesUltraGroupBox1.TabIndex = 62;
            this.donneesUltraGroupBox1.Text = " VIDAGE DES FICHIERS DE DONNEES :";
            this.donneesUltraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // donneesUltraButton1
            // 
            this.donneesUltraButton1.Location = new System.Drawing.Point(255, 39);
            this.donneesUltraButton1.Name = "donneesUltraButton1";
            this.donneesUltraButton1.Size = new System.Drawing.Size(75, 23);
            this.donneesUltraButton1.TabIndex = 4;
            this.donneesUltraButton1.Text = "Nettoyer";
            this.donneesUltraButton1.Click += new System.EventHandler(this.donneesUltraButton1_Click);
            // 
            // ultraPanel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel4.Appearance = appearance6;
            this.ultraPanel4.ClientArea.Controls.Add(this.donnesItemultraDateTimeEditor3);
            this.ultraPanel4.ClientArea.Controls.Add(this.checkBox2);
            this.ultraPanel4.Location = new System.Drawing.Point(13, 70);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(317, 28);
            this.ultraPanel4.TabIndex = 3;
            this.ultraPanel4.Visible = false;
            // 
            // donnesItemultraDateTimeEditor3
            // 
            this.donnesItemultraDateTimeEditor3.Location = new System.Drawing.Point(168, 1);
            this.donnesItemultraDateTimeEditor3.Name = "donnesItemultraDateTimeEditor3";
            this.donnesItemultraDateTimeEditor3.Size = new System.Drawing.Size(108, 24);
            this.donnesItemultraDateTimeEditor3.TabIndex = 3;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(7, 5);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(91, 20);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "personnes";
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Jusqu'au :";
            // 
            // donneesUltraDateTimeEditor4
            // 
            this.donneesUltraDateTimeEditor4.Location = new System.Drawing.Point(84, 40);
            this.donneesUltraDateTimeEditor4.Name = "donneesUltraDateTimeEditor4";
            this.donneesUltraDateTimeEditor4.Size = new System.Drawing.Size(108, 24);
            this.donneesUltraDateTimeEditor4.TabIndex = 2;
            // 
            // FormNettoyageJournaux
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(876, 531);
            this.Controls.Add(this.donneesUltraPanel3);
            this.Controls.Add(this.journUltraPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormNettoyageJournaux";
            this.Text = "FormNettoyageJournaux";
            this.Load += new System.EventHandler(this.FormNettoyageJournaux_Load);
            ((System.ComponentModel.ISupportInitialize)(this.journUltraDateTimeEditor1)).EndInit();
            this.journUltraPanel1.ClientArea.ResumeLayout(false);
            this.journUltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.journultraGroupBox5)).EndInit();
            this.journultraGroupBox5.ResumeLayout(false);
            this.journultraGroupBox5.PerformLayout();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jounrItemultraDateTimeEditor2)).EndInit();
            this.donneesUltraPanel3.ClientArea.ResumeLayout(false);
            this.donneesUltraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.donneesUltraGroupBox1)).EndInit();
            this.donneesUltraGroupBox1.ResumeLayout(false);
            this.donneesUltraGroupBox1.PerformLayout();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.donnesItemultraDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.donneesUltraDateTimeEditor4)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor journUltraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraPanel journUltraPanel1;
        public Infragistics.Win.Misc.UltraGroupBox journultraGroupBox5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor jounrItemultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraButton journauxUltraButton1;
        private Infragistics.Win.Misc.UltraPanel donneesUltraPanel3;
        public Infragistics.Win.Misc.UltraGroupBox donneesUltraGroupBox1;
        private Infragistics.Win.Misc.UltraButton donneesUltraButton1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor donnesItemultraDateTimeEditor3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor donneesUltraDateTimeEditor4;
    }
}
