namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_N4DS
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_N4DS));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.annee_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.secteur_comboBox1 = new System.Windows.Forms.ComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.fic_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.fic_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.annul_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ordre_textBox1 = new System.Windows.Forms.TextBox();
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
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(37, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(69, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Année :";
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance17;
            this.valid_ultraButton1.Location = new System.Drawing.Point(219, 358);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(175, 28);
            this.valid_ultraButton1.TabIndex = 50;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance8;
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
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // fic_ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.fic_ultraLabel4.Appearance = appearance9;
            this.fic_ultraLabel4.Location = new System.Drawing.Point(164, 149);
            this.fic_ultraLabel4.Name = "fic_ultraLabel4";
            this.fic_ultraLabel4.Size = new System.Drawing.Size(259, 23);
            this.fic_ultraLabel4.TabIndex = 56;
            this.fic_ultraLabel4.Text = "local";
            // 
            // ultraLabel3
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.Location = new System.Drawing.Point(22, 149);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel3.TabIndex = 55;
            this.ultraLabel3.Text = "Fichier a traiter  :";
            // 
            // fic_ultraButton1
            // 
            this.fic_ultraButton1.Location = new System.Drawing.Point(441, 144);
            this.fic_ultraButton1.Name = "fic_ultraButton1";
            this.fic_ultraButton1.Size = new System.Drawing.Size(113, 23);
            this.fic_ultraButton1.TabIndex = 57;
            this.fic_ultraButton1.Text = "Modifier";
            this.fic_ultraButton1.Click += new System.EventHandler(this.fic_ultraButton1_Click);
            // 
            // annul_checkBox1
            // 
            this.annul_checkBox1.AutoSize = true;
            this.annul_checkBox1.Location = new System.Drawing.Point(22, 215);
            this.annul_checkBox1.Name = "annul_checkBox1";
            this.annul_checkBox1.Size = new System.Drawing.Size(165, 24);
            this.annul_checkBox1.TabIndex = 58;
            this.annul_checkBox1.Text = "Annule et remplace";
            this.annul_checkBox1.UseVisualStyleBackColor = true;
            // 
            // ultraLabel4
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance14;
            this.ultraLabel4.Location = new System.Drawing.Point(257, 215);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(83, 23);
            this.ultraLabel4.TabIndex = 59;
            this.ultraLabel4.Text = "n° ordre :";
            // 
            // ordre_textBox1
            // 
            this.ordre_textBox1.Location = new System.Drawing.Point(333, 212);
            this.ordre_textBox1.MaxLength = 2;
            this.ordre_textBox1.Name = "ordre_textBox1";
            this.ordre_textBox1.Size = new System.Drawing.Size(37, 26);
            this.ordre_textBox1.TabIndex = 60;
            this.ordre_textBox1.Text = "1";
            // 
            // Form_N4DS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(566, 409);
            this.Controls.Add(this.ordre_textBox1);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.annul_checkBox1);
            this.Controls.Add(this.fic_ultraButton1);
            this.Controls.Add(this.fic_ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.secteur_comboBox1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.valid_ultraButton1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.annee_ultraNumericEditor1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_N4DS";
            this.Text = "CREATION FICHIER DADSU N4DS";
            ((System.ComponentModel.ISupportInitialize)(this.annee_ultraNumericEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor annee_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox secteur_comboBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.Misc.UltraLabel fic_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton fic_ultraButton1;
        private System.Windows.Forms.CheckBox annul_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.TextBox ordre_textBox1;
    }
}
