namespace BraleZo.GestionCommerciale
{
    partial class Form_dispatch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_dispatch));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.disp_non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.out_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mag_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_fond = new System.Windows.Forms.Panel();
            this.date_label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.stock_comboBox1 = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.panel_article = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ref_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taille_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qte_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fourn_label1 = new System.Windows.Forms.Label();
            this.fam_label1 = new System.Windows.Forms.Label();
            this.art_label = new System.Windows.Forms.Label();
            this.magasin_dispatchTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.magasin_dispatchTableAdapter();
            this.articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter();
            this.prop_vetementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prop_vetementTableAdapter();
            this.couleurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.couleurTableAdapter();
            this.tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.tailleTableAdapter();
            this.stock_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stock_articleTableAdapter();
            this.familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.fournisseurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.dispatchTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.dispatchTableAdapter();
            this.elem_dispatchTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_dispatchTableAdapter();
            this.agenceTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.panel_fond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            this.panel_article.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disp_non_valid_toolStripDropDownButton1,
            this.valid_toolStripButton1,
            this.enr_toolStripButton1,
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.out_toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(444, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // disp_non_valid_toolStripDropDownButton1
            // 
            this.disp_non_valid_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("disp_non_valid_toolStripDropDownButton1.Image")));
            this.disp_non_valid_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.disp_non_valid_toolStripDropDownButton1.Name = "disp_non_valid_toolStripDropDownButton1";
            this.disp_non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(169, 22);
            this.disp_non_valid_toolStripDropDownButton1.Text = "Dispatch non validés";
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.valid_toolStripButton1.Text = "Valider";
            this.valid_toolStripButton1.Visible = false;
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(97, 22);
            this.enr_toolStripButton1.Text = "Enregistrer";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(88, 22);
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // out_toolStripDropDownButton1
            // 
            this.out_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mag_toolStripMenuItem1});
            this.out_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("out_toolStripDropDownButton1.Image")));
            this.out_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.out_toolStripDropDownButton1.Name = "out_toolStripDropDownButton1";
            this.out_toolStripDropDownButton1.Size = new System.Drawing.Size(72, 22);
            this.out_toolStripDropDownButton1.Text = "Outils";
            // 
            // mag_toolStripMenuItem1
            // 
            this.mag_toolStripMenuItem1.Name = "mag_toolStripMenuItem1";
            this.mag_toolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
            this.mag_toolStripMenuItem1.Text = "Destinataires";
            this.mag_toolStripMenuItem1.Click += new System.EventHandler(this.Mag_toolStripMenuItem1_Click);
            // 
            // panel_fond
            // 
            this.panel_fond.AutoScroll = true;
            this.panel_fond.Controls.Add(this.date_label2);
            this.panel_fond.Controls.Add(this.label1);
            this.panel_fond.Controls.Add(this.stock_comboBox1);
            this.panel_fond.Controls.Add(this.panel_article);
            this.panel_fond.Location = new System.Drawing.Point(0, 28);
            this.panel_fond.Name = "panel_fond";
            this.panel_fond.Size = new System.Drawing.Size(1145, 680);
            this.panel_fond.TabIndex = 1;
            // 
            // date_label2
            // 
            this.date_label2.AutoSize = true;
            this.date_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.date_label2.Location = new System.Drawing.Point(514, 12);
            this.date_label2.Name = "date_label2";
            this.date_label2.Size = new System.Drawing.Size(0, 20);
            this.date_label2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Stock :";
            // 
            // stock_comboBox1
            // 
            this.stock_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_comboBox1.DataSource = this.stockBindingSource;
            this.stock_comboBox1.DisplayMember = "stk_libelle";
            this.stock_comboBox1.FormattingEnabled = true;
            this.stock_comboBox1.Location = new System.Drawing.Point(100, 9);
            this.stock_comboBox1.Name = "stock_comboBox1";
            this.stock_comboBox1.Size = new System.Drawing.Size(310, 28);
            this.stock_comboBox1.TabIndex = 1;
            this.stock_comboBox1.ValueMember = "stk_id";
            this.stock_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Stock_comboBox1_SelectedIndexChanged);
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm1;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel_article
            // 
            this.panel_article.Controls.Add(this.dataGridView1);
            this.panel_article.Controls.Add(this.fourn_label1);
            this.panel_article.Controls.Add(this.fam_label1);
            this.panel_article.Controls.Add(this.art_label);
            this.panel_article.Location = new System.Drawing.Point(24, 48);
            this.panel_article.Name = "panel_article";
            this.panel_article.Size = new System.Drawing.Size(1111, 103);
            this.panel_article.TabIndex = 0;
            this.panel_article.SizeChanged += new System.EventHandler(this.Panel_article_SizeChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 66;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ref_Column1,
            this.taille_Column1,
            this.qte_Column1});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Location = new System.Drawing.Point(3, 36);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 150;
            this.dataGridView1.RowTemplate.Height = 40;
            this.dataGridView1.Size = new System.Drawing.Size(1100, 64);
            this.dataGridView1.TabIndex = 3;
            // 
            // ref_Column1
            // 
            this.ref_Column1.HeaderText = "Code";
            this.ref_Column1.Name = "ref_Column1";
            this.ref_Column1.ReadOnly = true;
            this.ref_Column1.Width = 140;
            // 
            // taille_Column1
            // 
            this.taille_Column1.HeaderText = "Taille     Couleur";
            this.taille_Column1.Name = "taille_Column1";
            this.taille_Column1.ReadOnly = true;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.qte_Column1.HeaderText = "Qté";
            this.qte_Column1.Name = "qte_Column1";
            this.qte_Column1.ReadOnly = true;
            this.qte_Column1.Width = 50;
            // 
            // fourn_label1
            // 
            this.fourn_label1.AutoSize = true;
            this.fourn_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.fourn_label1.Location = new System.Drawing.Point(738, 9);
            this.fourn_label1.Name = "fourn_label1";
            this.fourn_label1.Size = new System.Drawing.Size(101, 20);
            this.fourn_label1.TabIndex = 2;
            this.fourn_label1.Text = "Fournisseur :";
            // 
            // fam_label1
            // 
            this.fam_label1.AutoSize = true;
            this.fam_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.fam_label1.Location = new System.Drawing.Point(456, 9);
            this.fam_label1.Name = "fam_label1";
            this.fam_label1.Size = new System.Drawing.Size(67, 20);
            this.fam_label1.TabIndex = 1;
            this.fam_label1.Text = "Famille :";
            // 
            // art_label
            // 
            this.art_label.AutoSize = true;
            this.art_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.art_label.Location = new System.Drawing.Point(13, 6);
            this.art_label.Name = "art_label";
            this.art_label.Size = new System.Drawing.Size(72, 24);
            this.art_label.TabIndex = 0;
            this.art_label.Text = "Article :";
            // 
            // magasin_dispatchTableAdapter1
            // 
            this.magasin_dispatchTableAdapter1.ClearBeforeFill = true;
            // 
            // articleTableAdapter1
            // 
            this.articleTableAdapter1.ClearBeforeFill = true;
            // 
            // ref_articleTableAdapter1
            // 
            this.ref_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // prop_vetementTableAdapter1
            // 
            this.prop_vetementTableAdapter1.ClearBeforeFill = true;
            // 
            // couleurTableAdapter1
            // 
            this.couleurTableAdapter1.ClearBeforeFill = true;
            // 
            // tailleTableAdapter1
            // 
            this.tailleTableAdapter1.ClearBeforeFill = true;
            // 
            // stock_articleTableAdapter1
            // 
            this.stock_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // familleTableAdapter1
            // 
            this.familleTableAdapter1.ClearBeforeFill = true;
            // 
            // fournisseurTableAdapter1
            // 
            this.fournisseurTableAdapter1.ClearBeforeFill = true;
            // 
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // dispatchTableAdapter1
            // 
            this.dispatchTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_dispatchTableAdapter1
            // 
            this.elem_dispatchTableAdapter1.ClearBeforeFill = true;
            // 
            // agenceTableAdapter1
            // 
            this.agenceTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_dispatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1172, 746);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel_fond);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.MaximumSize = new System.Drawing.Size(1180, 780);
            this.Name = "Form_dispatch";
            this.Text = "FEUILLE DISPATCH";
            this.Load += new System.EventHandler(this.Form_dispatch_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel_fond.ResumeLayout(false);
            this.panel_fond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            this.panel_article.ResumeLayout(false);
            this.panel_article.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.Panel panel_fond;
        private System.Windows.Forms.Panel panel_article;
        private System.Windows.Forms.Label art_label;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label fourn_label1;
        private System.Windows.Forms.Label fam_label1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton out_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mag_toolStripMenuItem1;
        private datasets.gestion_comm gestion_comm1;
        private datasets.gestion_commTableAdapters.magasin_dispatchTableAdapter magasin_dispatchTableAdapter1;
        private datasets.gestion_commTableAdapters.articleTableAdapter articleTableAdapter1;
        private datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        private datasets.gestion_commTableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter1;
        private datasets.gestion_commTableAdapters.couleurTableAdapter couleurTableAdapter1;
        private datasets.gestion_commTableAdapters.tailleTableAdapter tailleTableAdapter1;
        private datasets.gestion_commTableAdapters.stock_articleTableAdapter stock_articleTableAdapter1;
        private datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter1;
        private datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox stock_comboBox1;
        private datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn ref_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn taille_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn qte_Column1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton disp_non_valid_toolStripDropDownButton1;
        private datasets.gestion_commTableAdapters.dispatchTableAdapter dispatchTableAdapter1;
        private datasets.gestion_commTableAdapters.elem_dispatchTableAdapter elem_dispatchTableAdapter1;
        private System.Windows.Forms.ToolStripButton valid_toolStripButton1;
        private System.Windows.Forms.Label date_label2;
        private datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter1;
    }
}
