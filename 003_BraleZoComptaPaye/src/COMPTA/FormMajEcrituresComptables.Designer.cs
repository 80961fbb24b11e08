namespace BraleZo.ComptaPaye.COMPTA
{
    partial class FormMajEcrituresComptables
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_button1 = new System.Windows.Forms.Button();
            this.nb_ecr_num_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.nb_ecr_tot_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedShallow3D;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance13;
            this.ultraGroupBox5.Controls.Add(this.annul_button1);
            this.ultraGroupBox5.Controls.Add(this.nb_ecr_num_ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.nb_ecr_tot_ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.progressBar1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            appearance14.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance14;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedFlat3D;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(800, 322);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "MISE A JOUR DES NUMEROS DES  ECRITURES COMPTABLES";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Windows7;
            // 
            // annul_button1
            // 
            this.annul_button1.Location = new System.Drawing.Point(288, 258);
            this.annul_button1.Name = "annul_button1";
            this.annul_button1.Size = new System.Drawing.Size(181, 31);
            this.annul_button1.TabIndex = 5;
            this.annul_button1.Text = "Annuler";
            this.annul_button1.UseVisualStyleBackColor = true;
            this.annul_button1.Click += new System.EventHandler(this.Annul_button1_Click);
            // 
            // nb_ecr_num_ultraLabel2
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.nb_ecr_num_ultraLabel2.Appearance = appearance27;
            this.nb_ecr_num_ultraLabel2.Location = new System.Drawing.Point(288, 94);
            this.nb_ecr_num_ultraLabel2.Name = "nb_ecr_num_ultraLabel2";
            this.nb_ecr_num_ultraLabel2.Size = new System.Drawing.Size(200, 23);
            this.nb_ecr_num_ultraLabel2.TabIndex = 4;
            // 
            // nb_ecr_tot_ultraLabel2
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.nb_ecr_tot_ultraLabel2.Appearance = appearance48;
            this.nb_ecr_tot_ultraLabel2.Location = new System.Drawing.Point(288, 54);
            this.nb_ecr_tot_ultraLabel2.Name = "nb_ecr_tot_ultraLabel2";
            this.nb_ecr_tot_ultraLabel2.Size = new System.Drawing.Size(229, 23);
            this.nb_ecr_tot_ultraLabel2.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(35, 154);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(730, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance49;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 94);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(279, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Nombre d\'écritures numérotées :";
            // 
            // ultraLabel3
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance50;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 54);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(279, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Nombre d\'écritures à numéroter :";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FormMajEcrituresComptables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 322);
            this.Controls.Add(this.ultraGroupBox5);
            this.Name = "FormMajEcrituresComptables";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MISE A JOUR DES NUMEROS DES  ECRITURES COMPTABLES";
            this.Load += new System.EventHandler(this.FormMajEcrituresComptables_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel nb_ecr_num_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel nb_ecr_tot_ultraLabel2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Button annul_button1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
