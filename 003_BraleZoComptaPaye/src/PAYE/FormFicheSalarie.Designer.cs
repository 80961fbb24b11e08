namespace BraleZo.ComptaPaye.PAYE
{
    partial class FormFicheSalarie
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

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.chercher_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nouveau_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nouvel_emploi_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enregistrer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.civ_toolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.civ_toolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.personne_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.salarie_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.emplois_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chercher_toolStripButton,
            this.nouveau_toolStripButton,
            this.nouvel_emploi_toolStripButton,
            this.enregistrer_toolStripButton,
            this.civ_toolStripLabel,
            this.civ_toolStripComboBox});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.chercher_toolStripButton.Name = "chercher_toolStripButton";
            this.chercher_toolStripButton.Text = "Chercher";
            this.chercher_toolStripButton.Click += new System.EventHandler(this.chercher_toolStripButton_Click);
            this.nouveau_toolStripButton.Name = "nouveau_toolStripButton";
            this.nouveau_toolStripButton.Text = "Nouveau";
            this.nouveau_toolStripButton.Click += new System.EventHandler(this.nouveau_toolStripButton_Click);
            this.nouvel_emploi_toolStripButton.Name = "nouvel_emploi_toolStripButton";
            this.nouvel_emploi_toolStripButton.Text = "Nouvel emploi";
            this.nouvel_emploi_toolStripButton.Click += new System.EventHandler(this.nouvel_emploi_toolStripButton_Click);
            this.enregistrer_toolStripButton.Name = "enregistrer_toolStripButton";
            this.enregistrer_toolStripButton.Text = "Enregistrer";
            this.enregistrer_toolStripButton.Click += new System.EventHandler(this.enregistrer_toolStripButton_Click);
            this.civ_toolStripLabel.Name = "civ_toolStripLabel";
            this.civ_toolStripLabel.Text = "Civilité";
            this.civ_toolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.civ_toolStripComboBox.Items.AddRange(new object[] {
            "1 M.",
            "2 MME",
            "3 MLLE"});
            this.civ_toolStripComboBox.Name = "civ_toolStripComboBox";
            this.civ_toolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.civ_toolStripComboBox_SelectedIndexChanged);
            // 
            // personne_ultraGrid
            // 
            this.personne_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.personne_ultraGrid.Location = new System.Drawing.Point(0, 25);
            this.personne_ultraGrid.Name = "personne_ultraGrid";
            this.personne_ultraGrid.Size = new System.Drawing.Size(1000, 80);
            this.Controls.Add(this.personne_ultraGrid);
            // 
            // salarie_ultraGrid
            // 
            this.salarie_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.salarie_ultraGrid.Location = new System.Drawing.Point(0, 110);
            this.salarie_ultraGrid.Name = "salarie_ultraGrid";
            this.salarie_ultraGrid.Size = new System.Drawing.Size(1000, 80);
            this.Controls.Add(this.salarie_ultraGrid);
            // 
            // emplois_ultraGrid
            // 
            this.emplois_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.emplois_ultraGrid.Location = new System.Drawing.Point(0, 195);
            this.emplois_ultraGrid.Name = "emplois_ultraGrid";
            this.emplois_ultraGrid.Size = new System.Drawing.Size(1000, 305);
            this.Controls.Add(this.emplois_ultraGrid);
            // 
            // FormFicheSalarie
            // 
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormFicheSalarie";
            this.Text = "Fiche salarié";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton chercher_toolStripButton;
        private System.Windows.Forms.ToolStripButton nouveau_toolStripButton;
        private System.Windows.Forms.ToolStripButton nouvel_emploi_toolStripButton;
        private System.Windows.Forms.ToolStripButton enregistrer_toolStripButton;
        private System.Windows.Forms.ToolStripLabel civ_toolStripLabel;
        private System.Windows.Forms.ToolStripComboBox civ_toolStripComboBox;
        private Infragistics.Win.UltraWinGrid.UltraGrid personne_ultraGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid salarie_ultraGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid emplois_ultraGrid;
    }
}
