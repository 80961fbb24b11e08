namespace BraleZo.GestionCommerciale.stocks.vetement
{
    partial class Form_choix_couleur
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_choix_couleur));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.coul_comboBox = new System.Windows.Forms.ComboBox();
            this.couleurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.taille_panel1 = new System.Windows.Forms.Panel();
            this.taille_comboBox = new System.Windows.Forms.ComboBox();
            this.tailleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.couleurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.couleurTableAdapter();
            this.tailleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.tailleTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.couleurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            this.taille_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tailleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance13;
            this.ultraGroupBox4.Controls.Add(this.coul_comboBox);
            this.ultraGroupBox4.Controls.Add(this.taille_panel1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 49);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(384, 158);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // coul_comboBox
            // 
            this.coul_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.coul_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.coul_comboBox.DataSource = this.couleurBindingSource;
            this.coul_comboBox.DisplayMember = "coul_libelle";
            this.coul_comboBox.FormattingEnabled = true;
            this.coul_comboBox.Location = new System.Drawing.Point(110, 24);
            this.coul_comboBox.Name = "coul_comboBox";
            this.coul_comboBox.Size = new System.Drawing.Size(242, 32);
            this.coul_comboBox.TabIndex = 1;
            this.coul_comboBox.ValueMember = "coul_id";
            this.coul_comboBox.SelectedIndexChanged += new System.EventHandler(this.coul_comboBox_SelectedIndexChanged);
            this.coul_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.coul_comboBox_KeyDown);
            // 
            // couleurBindingSource
            // 
            this.couleurBindingSource.DataMember = "couleur";
            this.couleurBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // taille_panel1
            // 
            this.taille_panel1.BackColor = System.Drawing.Color.Transparent;
            this.taille_panel1.Controls.Add(this.taille_comboBox);
            this.taille_panel1.Controls.Add(this.ultraLabel2);
            this.taille_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.taille_panel1.Location = new System.Drawing.Point(3, 76);
            this.taille_panel1.Name = "taille_panel1";
            this.taille_panel1.Size = new System.Drawing.Size(378, 79);
            this.taille_panel1.TabIndex = 50;
            // 
            // taille_comboBox
            // 
            this.taille_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.taille_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.taille_comboBox.DataSource = this.tailleBindingSource;
            this.taille_comboBox.DisplayMember = "taille_libelle";
            this.taille_comboBox.FormattingEnabled = true;
            this.taille_comboBox.Location = new System.Drawing.Point(107, 26);
            this.taille_comboBox.Name = "taille_comboBox";
            this.taille_comboBox.Size = new System.Drawing.Size(242, 32);
            this.taille_comboBox.TabIndex = 2;
            this.taille_comboBox.ValueMember = "taille_id";
            this.taille_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.taille_comboBox_KeyDown);
            // 
            // tailleBindingSource
            // 
            this.tailleBindingSource.DataMember = "taille";
            this.tailleBindingSource.DataSource = this.dataSet_vetement;
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 29);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Taille :";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 27);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(92, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Couleur :";
            // 
            // titre_ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Navy;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance3;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(384, 49);
            this.titre_ultraLabel1.TabIndex = 52;
            this.titre_ultraLabel1.Text = "Article";
            // 
            // ultraGroupBox3
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 207);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(384, 45);
            this.ultraGroupBox3.TabIndex = 53;
            // 
            // annul_ultraButton2
            // 
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance12;
            this.annul_ultraButton2.Location = new System.Drawing.Point(33, 8);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(236, 8);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // couleurTableAdapter
            // 
            this.couleurTableAdapter.ClearBeforeFill = true;
            // 
            // tailleTableAdapter
            // 
            this.tailleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_choix_couleur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(384, 252);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_choix_couleur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELECTION DE LA COULEUR";
            this.Load += new System.EventHandler(this.Form_choix_couleur_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.couleurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            this.taille_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tailleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private System.Windows.Forms.Panel taille_panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox coul_comboBox;
        private System.Windows.Forms.ComboBox taille_comboBox;
        private System.Windows.Forms.BindingSource couleurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private datasets.DataSet_vetementTableAdapters.couleurTableAdapter couleurTableAdapter;
        private System.Windows.Forms.BindingSource tailleBindingSource;
        private datasets.DataSet_vetementTableAdapters.tailleTableAdapter tailleTableAdapter;

    }
}
