namespace BraleZo.ComptaPaye.COMPTA {
    partial class Form_choix_periode {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.centr_fourn_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centr_fourn_ultraCheckEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.centr_fourn_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.periode_panel);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.SplitHorizontalOutsideIn;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(619, 118);
            this.ultraGroupBox1.TabIndex = 6;
            this.ultraGroupBox1.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // centr_fourn_ultraCheckEditor1
            // 
            this.centr_fourn_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.centr_fourn_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.centr_fourn_ultraCheckEditor1.Checked = true;
            this.centr_fourn_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.centr_fourn_ultraCheckEditor1.Location = new System.Drawing.Point(24, 84);
            this.centr_fourn_ultraCheckEditor1.Name = "centr_fourn_ultraCheckEditor1";
            this.centr_fourn_ultraCheckEditor1.Size = new System.Drawing.Size(252, 28);
            this.centr_fourn_ultraCheckEditor1.TabIndex = 12;
            this.centr_fourn_ultraCheckEditor1.Text = "Centraliser les fournisseurs";
            this.centr_fourn_ultraCheckEditor1.Visible = false;
            // 
            // Form_choix_periode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(624, 123);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_choix_periode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELECTION DE LA PERIODE";
            this.Activated += new System.EventHandler(this.Form_choix_periode_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centr_fourn_ultraCheckEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor centr_fourn_ultraCheckEditor1;
    }
}
