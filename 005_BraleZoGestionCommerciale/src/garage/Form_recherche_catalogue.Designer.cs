namespace BraleZo.GestionCommerciale.garage
{
    partial class Form_recherche_catalogue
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

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_recherche_catalogue));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.sous_model_comboBox3 = new System.Windows.Forms.ComboBox();
            this.vehmodeleBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.garageDataset = new BraleZo.GestionCommerciale.datasets.garageDataset();
            this.modele_comboBox2 = new System.Windows.Forms.ComboBox();
            this.vehmodeleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.marque_comboBox1 = new System.Windows.Forms.ComboBox();
            this.vehmarqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.veh_marqueTableAdapter = new BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.veh_marqueTableAdapter();
            this.veh_modeleTableAdapter = new BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.veh_modeleTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vehmodeleBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehmodeleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehmarqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(627, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.sous_model_comboBox3);
            this.ultraGroupBox1.Controls.Add(this.modele_comboBox2);
            this.ultraGroupBox1.Controls.Add(this.marque_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(627, 168);
            this.ultraGroupBox1.TabIndex = 49;
            // 
            // sous_model_comboBox3
            // 
            this.sous_model_comboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sous_model_comboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sous_model_comboBox3.DataSource = this.vehmodeleBindingSource1;
            this.sous_model_comboBox3.DisplayMember = "vmo_libelle";
            this.sous_model_comboBox3.FormattingEnabled = true;
            this.sous_model_comboBox3.Location = new System.Drawing.Point(164, 110);
            this.sous_model_comboBox3.Name = "sous_model_comboBox3";
            this.sous_model_comboBox3.Size = new System.Drawing.Size(410, 28);
            this.sous_model_comboBox3.TabIndex = 6;
            this.sous_model_comboBox3.ValueMember = "vmo_id";
            this.sous_model_comboBox3.Enter += new System.EventHandler(this.sous_model_comboBox3_Enter);
            this.sous_model_comboBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sous_model_comboBox3_KeyDown);
            // 
            // vehmodeleBindingSource1
            // 
            this.vehmodeleBindingSource1.DataMember = "veh_modele";
            this.vehmodeleBindingSource1.DataSource = this.garageDataset;
            // 
            // garageDataset
            // 
            this.garageDataset.DataSetName = "garageDataset";
            this.garageDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // modele_comboBox2
            // 
            this.modele_comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.modele_comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.modele_comboBox2.DataSource = this.vehmodeleBindingSource;
            this.modele_comboBox2.DisplayMember = "vmo_libelle";
            this.modele_comboBox2.FormattingEnabled = true;
            this.modele_comboBox2.Location = new System.Drawing.Point(164, 65);
            this.modele_comboBox2.Name = "modele_comboBox2";
            this.modele_comboBox2.Size = new System.Drawing.Size(410, 28);
            this.modele_comboBox2.TabIndex = 5;
            this.modele_comboBox2.ValueMember = "vmo_id";
            this.modele_comboBox2.SelectedIndexChanged += new System.EventHandler(this.modele_comboBox2_SelectedIndexChanged);
            this.modele_comboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.modele_comboBox2_KeyDown);
            // 
            // vehmodeleBindingSource
            // 
            this.vehmodeleBindingSource.DataMember = "veh_modele";
            this.vehmodeleBindingSource.DataSource = this.garageDataset;
            // 
            // marque_comboBox1
            // 
            this.marque_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.marque_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marque_comboBox1.DataSource = this.vehmarqueBindingSource;
            this.marque_comboBox1.DisplayMember = "vm_libelle";
            this.marque_comboBox1.FormattingEnabled = true;
            this.marque_comboBox1.Location = new System.Drawing.Point(164, 20);
            this.marque_comboBox1.Name = "marque_comboBox1";
            this.marque_comboBox1.Size = new System.Drawing.Size(410, 28);
            this.marque_comboBox1.TabIndex = 4;
            this.marque_comboBox1.ValueMember = "vm_id";
            this.marque_comboBox1.SelectedIndexChanged += new System.EventHandler(this.marque_comboBox1_SelectedIndexChanged);
            this.marque_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marque_comboBox1_KeyDown);
            // 
            // vehmarqueBindingSource
            // 
            this.vehmarqueBindingSource.DataMember = "veh_marque";
            this.vehmarqueBindingSource.DataSource = this.garageDataset;
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(12, 113);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(147, 23);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Sous - modèle :";
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(43, 68);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Modèle :";
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(43, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Marque :";
            // 
            // ultraGroupBox3
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance12;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 193);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(627, 57);
            this.ultraGroupBox3.TabIndex = 48;
            // 
            // annul_ultraButton2
            // 
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance13;
            this.annul_ultraButton2.Location = new System.Drawing.Point(118, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance14;
            this.valid_ultraButton1.Location = new System.Drawing.Point(392, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // veh_marqueTableAdapter
            // 
            this.veh_marqueTableAdapter.ClearBeforeFill = true;
            // 
            // veh_modeleTableAdapter
            // 
            this.veh_modeleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_recherche_catalogue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(627, 250);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_recherche_catalogue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RECHERCHE D'UN TYPE DE VEHICULE";
            this.Load += new System.EventHandler(this.Form_recherche_catalogue_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_recherche_catalogue_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vehmodeleBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.garageDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehmodeleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehmarqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox sous_model_comboBox3;
        private System.Windows.Forms.ComboBox modele_comboBox2;
        private System.Windows.Forms.ComboBox marque_comboBox1;
        private BraleZo.GestionCommerciale.datasets.garageDataset garageDataset;
        private System.Windows.Forms.BindingSource vehmarqueBindingSource;
        private BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.veh_marqueTableAdapter veh_marqueTableAdapter;
        private System.Windows.Forms.BindingSource vehmodeleBindingSource;
        private BraleZo.GestionCommerciale.datasets.garageDatasetTableAdapters.veh_modeleTableAdapter veh_modeleTableAdapter;
        private System.Windows.Forms.BindingSource vehmodeleBindingSource1;
    }
}
