namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_dadsu
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private Infragistics.Win.UltraWinEditors.UltraNumericEditor annee_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox secteur_comboBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;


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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_dadsu));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.annee_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.secteur_comboBox1 = new System.Windows.Forms.ComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.annee_ultraNumericEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // annee_ultraNumericEditor1
            // 
            this.annee_ultraNumericEditor1.Location = new System.Drawing.Point(112, 35);
            this.annee_ultraNumericEditor1.MaskInput = "nnnn";
            this.annee_ultraNumericEditor1.MaxValue = 2100;
            this.annee_ultraNumericEditor1.MinValue = 2000;
            this.annee_ultraNumericEditor1.Name = "annee_ultraNumericEditor1";
            this.annee_ultraNumericEditor1.Size = new System.Drawing.Size(58, 28);
            this.annee_ultraNumericEditor1.TabIndex = 0;
            this.annee_ultraNumericEditor1.Value = 2010;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(37, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(69, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Année :";
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(225, 360);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(175, 28);
            this.valid_ultraButton1.TabIndex = 50;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.Location = new System.Drawing.Point(22, 97);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(148, 23);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Secteur d\'activité  :";
            // 
            // secteur_comboBox1
            // 
            this.secteur_comboBox1.FormattingEnabled = true;
            this.secteur_comboBox1.Items.AddRange(new object[] {
            "01 : industrie",
            "02 : commerce",
            "03 : agriculture",
            "04 : autres activités"});
            this.secteur_comboBox1.Location = new System.Drawing.Point(162, 92);
            this.secteur_comboBox1.Name = "secteur_comboBox1";
            this.secteur_comboBox1.Size = new System.Drawing.Size(208, 28);
            this.secteur_comboBox1.TabIndex = 52;
            // 
            // Form_dadsu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(566, 409);
            this.Controls.Add(this.secteur_comboBox1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.valid_ultraButton1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.annee_ultraNumericEditor1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_dadsu";
            this.Text = "CREATION FICHIER DADSU";
            ((System.ComponentModel.ISupportInitialize)(this.annee_ultraNumericEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
