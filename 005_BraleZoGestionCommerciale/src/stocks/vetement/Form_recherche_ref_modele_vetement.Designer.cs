namespace BraleZo.GestionCommerciale.stocks.vetement
{
    partial class Form_recherche_ref_modele_vetement
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.rech_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.modeleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.recherche_vet_ref_modelTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.recherche_vet_ref_modelTableAdapter();
            this.prop_ref_vetementTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.prop_ref_vetementTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.rech_ultraTextEditor);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(584, 45);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Référence :";
            // 
            // rech_ultraTextEditor
            // 
            this.rech_ultraTextEditor.Location = new System.Drawing.Point(118, 12);
            this.rech_ultraTextEditor.Name = "rech_ultraTextEditor";
            this.rech_ultraTextEditor.Size = new System.Drawing.Size(300, 21);
            this.rech_ultraTextEditor.TabIndex = 1;
            this.rech_ultraTextEditor.ValueChanged += new System.EventHandler(this.rech_ultraTextEditor_ValueChanged);
            this.rech_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_ultraTextEditor_KeyDown);
            // 
            // modeleBindingSource
            // 
            this.modeleBindingSource.DataMember = "recherche_vet_ref_model";
            this.modeleBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.modeleBindingSource;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 45);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(584, 371);
            this.ultraGrid1.TabIndex = 2;
            this.ultraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 416);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(584, 45);
            this.ultraGroupBox2.TabIndex = 3;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Location = new System.Drawing.Point(386, 10);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(90, 27);
            this.valid_ultraButton1.TabIndex = 0;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // annul_ultraButton2
            // 
            this.annul_ultraButton2.Location = new System.Drawing.Point(482, 10);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(90, 27);
            this.annul_ultraButton2.TabIndex = 1;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // Form_recherche_ref_modele_vetement
            // 
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.KeyPreview = true;
            this.Name = "Form_recherche_ref_modele_vetement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recherche d'un modèle de vêtement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_recherche_ref_modele_vetement_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.Form_recherche_ref_modele_vetement_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource modeleBindingSource;
        public BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.recherche_vet_ref_modelTableAdapter recherche_vet_ref_modelTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.prop_ref_vetementTableAdapter prop_ref_vetementTableAdapter;
    }
}
