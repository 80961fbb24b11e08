namespace BraleZo.GestionCommerciale.stocks.inventaire.cipher
{
    partial class Form_date_inventaire_scanne
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.min_ultraNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.heure_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heure_ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_ultraNumericEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ok_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.WindowsVista;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance5;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(596, 89);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA DATE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ok_ultraButton1
            // 
            this.ok_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_ultraButton1.Name = "ok_ultraButton1";
            this.ok_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_ultraButton1.TabIndex = 5;
            this.ok_ultraButton1.Text = "OK";
            this.ok_ultraButton1.Click += new System.EventHandler(this.ok_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.min_ultraNumericEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel4);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.heure_ultraNumericEditor1);
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // min_ultraNumericEditor2
            // 
            this.min_ultraNumericEditor2.Location = new System.Drawing.Point(289, 1);
            this.min_ultraNumericEditor2.MaskInput = "nn";
            this.min_ultraNumericEditor2.MaxValue = 59;
            this.min_ultraNumericEditor2.MinValue = 0;
            this.min_ultraNumericEditor2.Name = "min_ultraNumericEditor2";
            this.min_ultraNumericEditor2.Size = new System.Drawing.Size(35, 29);
            this.min_ultraNumericEditor2.TabIndex = 8;
            this.min_ultraNumericEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.min_ultraNumericEditor2_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(330, 6);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "min";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(261, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(25, 23);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "H";
            // 
            // heure_ultraNumericEditor1
            // 
            this.heure_ultraNumericEditor1.Location = new System.Drawing.Point(220, 1);
            this.heure_ultraNumericEditor1.MaskInput = "nn";
            this.heure_ultraNumericEditor1.MaxValue = 23;
            this.heure_ultraNumericEditor1.MinValue = 0;
            this.heure_ultraNumericEditor1.Name = "heure_ultraNumericEditor1";
            this.heure_ultraNumericEditor1.Size = new System.Drawing.Size(35, 29);
            this.heure_ultraNumericEditor1.TabIndex = 5;
            this.heure_ultraNumericEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.heure_ultraNumericEditor1_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(200, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(25, 23);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "à";
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(72, 1);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(122, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "DATE  :";
            // 
            // Form_date_inventaire_scanne
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(596, 89);
            this.Controls.Add(this.ultraGroupBox5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_date_inventaire_scanne";
            this.Text = "DATE INVENTAIRE SCANNE";
            this.Load += new System.EventHandler(this.Form_date_inventaire_scanne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heure_ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_ultraNumericEditor2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor min_ultraNumericEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor heure_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
