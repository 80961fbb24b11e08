namespace BraleZo.GestionCommerciale.stocks
{
    partial class Form_attrib_fourn_article
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sel", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.art_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_textBox1 = new System.Windows.Forms.TextBox();
            this.sans_fourn_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.fam_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.fourn_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sans_fourn_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Visible = false;
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Visible = false;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.fourn_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.art_textBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ref_textBox1);
            this.ultraGroupBox4.Controls.Add(this.sans_fourn_ultraCheckEditor1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(884, 75);
            this.ultraGroupBox4.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel1.Text = "Fournisseur :";
            // 
            // fourn_comboBox1
            // 
            this.fourn_comboBox1.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox1.DisplayMember = "fourn_libelle";
            this.fourn_comboBox1.ValueMember = "fourn_id";
            this.fourn_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fourn_comboBox1.Location = new System.Drawing.Point(108, 9);
            this.fourn_comboBox1.Name = "fourn_comboBox1";
            this.fourn_comboBox1.Size = new System.Drawing.Size(300, 21);
            this.fourn_comboBox1.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 44);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 20);
            this.ultraLabel2.Text = "Article :";
            this.ultraLabel2.Click += new System.EventHandler(this.ultraLabel2_Click);
            // 
            // art_textBox1
            // 
            this.art_textBox1.Location = new System.Drawing.Point(108, 41);
            this.art_textBox1.Name = "art_textBox1";
            this.art_textBox1.Size = new System.Drawing.Size(300, 20);
            this.art_textBox1.TabIndex = 1;
            this.art_textBox1.TextChanged += new System.EventHandler(this.art_textBox1_TextChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(430, 44);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel3.Text = "Référence :";
            // 
            // ref_textBox1
            // 
            this.ref_textBox1.Location = new System.Drawing.Point(516, 41);
            this.ref_textBox1.Name = "ref_textBox1";
            this.ref_textBox1.Size = new System.Drawing.Size(180, 20);
            this.ref_textBox1.TabIndex = 2;
            this.ref_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ref_textBox1_KeyDown);
            // 
            // sans_fourn_ultraCheckEditor1
            // 
            this.sans_fourn_ultraCheckEditor1.Location = new System.Drawing.Point(430, 9);
            this.sans_fourn_ultraCheckEditor1.Name = "sans_fourn_ultraCheckEditor1";
            this.sans_fourn_ultraCheckEditor1.Size = new System.Drawing.Size(220, 20);
            this.sans_fourn_ultraCheckEditor1.TabIndex = 3;
            this.sans_fourn_ultraCheckEditor1.Text = "Articles sans fournisseur";
            this.sans_fourn_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.sans_fourn_ultraCheckEditor1_CheckedChanged);
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm;
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";
            this.articleBindingSource.DataSource = this.gestion_comm;
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // fam_ultraDropDown1
            // 
            this.fam_ultraDropDown1.DataSource = this.familleBindingSource;
            this.fam_ultraDropDown1.DisplayMember = "fam_libelle";
            this.fam_ultraDropDown1.ValueMember = "fam_id";
            this.fam_ultraDropDown1.Name = "fam_ultraDropDown1";
            this.fam_ultraDropDown1.Visible = false;
            // 
            // fourn_ultraDropDown1
            // 
            this.fourn_ultraDropDown1.DataSource = this.fournisseurBindingSource;
            this.fourn_ultraDropDown1.DisplayMember = "fourn_libelle";
            this.fourn_ultraDropDown1.ValueMember = "fourn_id";
            this.fourn_ultraDropDown1.Name = "fourn_ultraDropDown1";
            this.fourn_ultraDropDown1.Visible = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Controls.Add(this.fam_ultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.fourn_ultraDropDown1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 100);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(884, 461);
            this.ultraGroupBox2.TabIndex = 2;
            // 
            // ultraGrid
            // 
            ultraGridColumn1.DataType = typeof(bool);
            ultraGridColumn1.Header.Caption = "Sél.";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 40;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "N°";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Libellé";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 300;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Famille";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.ValueList = this.fam_ultraDropDown1;
            ultraGridColumn4.Width = 180;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "Fournisseur";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.ValueList = this.fourn_ultraDropDown1;
            ultraGridColumn5.Width = 200;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DataSource = this.articleBindingSource;
            this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(878, 455);
            this.ultraGrid.TabIndex = 0;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // articleTableAdapter
            // 
            this.articleTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_attrib_fourn_article
            // 
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "Form_attrib_fourn_article";
            this.Text = "ATTRIBUTION D'UN FOURNISSEUR AUX ARTICLES";
            this.Load += new System.EventHandler(this.Form_attrib_fourn_article_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_attrib_fourn_article_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sans_fourn_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_ultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
