namespace BraleZo.GestionCommerciale.stocks.inventaire.cipher
{
    partial class Form_choix_date_fermeture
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_choix_date_fermeture));
            this.inv_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_inv_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.creer_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.inv_ultraGroupBox4)).BeginInit();
            this.inv_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_inv_ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // inv_ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.inv_ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.inv_ultraGroupBox4.Controls.Add(this.creer_ultraButton1);
            this.inv_ultraGroupBox4.Controls.Add(this.date_inv_ultraDateTimeEditor1);
            this.inv_ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.inv_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inv_ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.inv_ultraGroupBox4.Name = "inv_ultraGroupBox4";
            this.inv_ultraGroupBox4.Size = new System.Drawing.Size(648, 64);
            this.inv_ultraGroupBox4.TabIndex = 55;
            // 
            // date_inv_ultraDateTimeEditor1
            // 
            this.date_inv_ultraDateTimeEditor1.Location = new System.Drawing.Point(323, 14);
            this.date_inv_ultraDateTimeEditor1.Name = "date_inv_ultraDateTimeEditor1";
            this.date_inv_ultraDateTimeEditor1.Size = new System.Drawing.Size(132, 31);
            this.date_inv_ultraDateTimeEditor1.TabIndex = 66;
            this.date_inv_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_inv_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 19);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(305, 23);
            this.ultraLabel2.TabIndex = 65;
            this.ultraLabel2.Text = "Calcul du stock à la fermeture du :";
            // 
            // creer_ultraButton1
            // 
            this.creer_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = ((object)(resources.GetObject("appearance12.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.creer_ultraButton1.Appearance = appearance11;
            this.creer_ultraButton1.Location = new System.Drawing.Point(476, 16);
            this.creer_ultraButton1.Name = "creer_ultraButton1";
            this.creer_ultraButton1.Size = new System.Drawing.Size(116, 29);
            this.creer_ultraButton1.TabIndex = 67;
            this.creer_ultraButton1.Text = "Valider";
            this.creer_ultraButton1.Click += new System.EventHandler(this.creer_ultraButton1_Click);
            // 
            // Form_choix_date_fermeture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(648, 64);
            this.ControlBox = false;
            this.Controls.Add(this.inv_ultraGroupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_choix_date_fermeture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CHOIX DATE FERMETURE";
            this.Load += new System.EventHandler(this.Form_choix_date_fermeture_Load);
            this.Click += new System.EventHandler(this.Form_choix_date_fermeture_Click);
            ((System.ComponentModel.ISupportInitialize)(this.inv_ultraGroupBox4)).EndInit();
            this.inv_ultraGroupBox4.ResumeLayout(false);
            this.inv_ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_inv_ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox inv_ultraGroupBox4;
        public Infragistics.Win.Misc.UltraButton creer_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_inv_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
