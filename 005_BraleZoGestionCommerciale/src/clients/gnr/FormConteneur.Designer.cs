namespace BraleZo.GestionCommerciale.clients.gnr
{
    partial class FormConteneur
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected internal Infragistics.Win.Misc.UltraGroupBox pts_ultraGroupBox2;
        public System.Windows.Forms.ComboBox conteneur_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private System.Windows.Forms.Button button1;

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
        /// Méthode requise pour la prise en charge du concepteur - ne pas modifier
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.pts_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.conteneur_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pts_ultraGroupBox2)).BeginInit();
            this.pts_ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pts_ultraGroupBox2
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.pts_ultraGroupBox2.Appearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance38.BorderColor = System.Drawing.Color.White;
            this.pts_ultraGroupBox2.ContentAreaAppearance = appearance38;
            this.pts_ultraGroupBox2.ContentPadding.Bottom = 6;
            this.pts_ultraGroupBox2.ContentPadding.Left = 6;
            this.pts_ultraGroupBox2.ContentPadding.Right = 6;
            this.pts_ultraGroupBox2.ContentPadding.Top = 6;
            this.pts_ultraGroupBox2.Controls.Add(this.button1);
            this.pts_ultraGroupBox2.Controls.Add(this.conteneur_comboBox1);
            this.pts_ultraGroupBox2.Controls.Add(this.ultraLabel18);
            this.pts_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance40.BackColor = System.Drawing.Color.Black;
            appearance40.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.FontData.BoldAsString = "True";
            appearance40.ForeColor = System.Drawing.Color.White;
            this.pts_ultraGroupBox2.HeaderAppearance = appearance40;
            this.pts_ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.pts_ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.pts_ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.pts_ultraGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pts_ultraGroupBox2.Name = "pts_ultraGroupBox2";
            this.pts_ultraGroupBox2.Size = new System.Drawing.Size(669, 140);
            this.pts_ultraGroupBox2.TabIndex = 57;
            this.pts_ultraGroupBox2.Text = "CONTENEUR PAR DEFAUT";
            // 
            // conteneur_comboBox1
            // 
            this.conteneur_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.conteneur_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.conteneur_comboBox1.FormattingEnabled = true;
            this.conteneur_comboBox1.Items.AddRange(new object[] {
            "1 - JERRICAN",
            "2 - BIDON",
            "3 - FUT",
            "4 - VEHICULE"});
            this.conteneur_comboBox1.Location = new System.Drawing.Point(119, 37);
            this.conteneur_comboBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.conteneur_comboBox1.Name = "conteneur_comboBox1";
            this.conteneur_comboBox1.Size = new System.Drawing.Size(532, 28);
            this.conteneur_comboBox1.TabIndex = 19;
            // 
            // ultraLabel18
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance39;
            this.ultraLabel18.Location = new System.Drawing.Point(13, 40);
            this.ultraLabel18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(98, 24);
            this.ultraLabel18.TabIndex = 18;
            this.ultraLabel18.Text = "Conteneur :";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(487, 94);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(164, 34);
            this.button1.TabIndex = 20;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormConteneur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(669, 140);
            this.Controls.Add(this.pts_ultraGroupBox2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormConteneur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conteneur";
            ((System.ComponentModel.ISupportInitialize)(this.pts_ultraGroupBox2)).EndInit();
            this.pts_ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
