namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_balance_generale_2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_balance_generale_2));
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.periode_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.n_1_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mappage_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.centr_fourn_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.solde_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fin_cpt_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.deb_cpt_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.deb_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.compte_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intit_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deb_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cred_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sold_db_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sold_cr_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.page_label1 = new System.Windows.Forms.Label();
            this.soc_label1 = new System.Windows.Forms.Label();
            this.titre_label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_1_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappage_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centr_fourn_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.solde_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_cpt_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_cpt_ultraTextEditor1)).BeginInit();
            this.periode_panel.SuspendLayout();
            this.fond_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.periode_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(782, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            // periode_toolStripButton1
            // 
            this.periode_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.periode_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("periode_toolStripButton1.Image")));
            this.periode_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.periode_toolStripButton1.Name = "periode_toolStripButton1";
            this.periode_toolStripButton1.Size = new System.Drawing.Size(139, 22);
            this.periode_toolStripButton1.Text = "Changer de période";
            this.periode_toolStripButton1.Visible = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.n_1_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.mappage_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.centr_fourn_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.solde_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.fin_cpt_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.deb_cpt_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.periode_panel);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance54.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance54;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(1, 29);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(648, 138);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // n_1_ultraCheckEditor1
            // 
            this.n_1_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.n_1_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.n_1_ultraCheckEditor1.Checked = true;
            this.n_1_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.n_1_ultraCheckEditor1.Location = new System.Drawing.Point(278, 107);
            this.n_1_ultraCheckEditor1.Name = "n_1_ultraCheckEditor1";
            this.n_1_ultraCheckEditor1.Size = new System.Drawing.Size(130, 23);
            this.n_1_ultraCheckEditor1.TabIndex = 13;
            this.n_1_ultraCheckEditor1.Text = "Afficher n-1";
            this.n_1_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.n_1_ultraCheckEditor1_CheckedChanged);
            // 
            // mappage_ultraCheckEditor1
            // 
            this.mappage_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.mappage_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.mappage_ultraCheckEditor1.Location = new System.Drawing.Point(426, 114);
            this.mappage_ultraCheckEditor1.Name = "mappage_ultraCheckEditor1";
            this.mappage_ultraCheckEditor1.Size = new System.Drawing.Size(252, 23);
            this.mappage_ultraCheckEditor1.TabIndex = 12;
            this.mappage_ultraCheckEditor1.Text = "Mapper les écritures";
            // 
            // centr_fourn_ultraCheckEditor1
            // 
            this.centr_fourn_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.centr_fourn_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.centr_fourn_ultraCheckEditor1.Checked = true;
            this.centr_fourn_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.centr_fourn_ultraCheckEditor1.Location = new System.Drawing.Point(26, 104);
            this.centr_fourn_ultraCheckEditor1.Name = "centr_fourn_ultraCheckEditor1";
            this.centr_fourn_ultraCheckEditor1.Size = new System.Drawing.Size(252, 28);
            this.centr_fourn_ultraCheckEditor1.TabIndex = 11;
            this.centr_fourn_ultraCheckEditor1.Text = "Centraliser les fournisseurs";
            this.centr_fourn_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Centr_fourn_ultraCheckEditor1_CheckedChanged);
            // 
            // solde_ultraCheckEditor1
            // 
            this.solde_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.solde_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.solde_ultraCheckEditor1.Location = new System.Drawing.Point(426, 71);
            this.solde_ultraCheckEditor1.Name = "solde_ultraCheckEditor1";
            this.solde_ultraCheckEditor1.Size = new System.Drawing.Size(252, 38);
            this.solde_ultraCheckEditor1.TabIndex = 10;
            this.solde_ultraCheckEditor1.Text = "uniquement les ecritures avec soldes";
            // 
            // fin_cpt_ultraTextEditor1
            // 
            appearance55.BackColor = System.Drawing.Color.White;
            this.fin_cpt_ultraTextEditor1.Appearance = appearance55;
            this.fin_cpt_ultraTextEditor1.BackColor = System.Drawing.Color.White;
            this.fin_cpt_ultraTextEditor1.Location = new System.Drawing.Point(279, 71);
            this.fin_cpt_ultraTextEditor1.MaxLength = 8;
            this.fin_cpt_ultraTextEditor1.Name = "fin_cpt_ultraTextEditor1";
            this.fin_cpt_ultraTextEditor1.Size = new System.Drawing.Size(129, 29);
            this.fin_cpt_ultraTextEditor1.TabIndex = 9;
            // 
            // deb_cpt_ultraTextEditor1
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.deb_cpt_ultraTextEditor1.Appearance = appearance18;
            this.deb_cpt_ultraTextEditor1.BackColor = System.Drawing.Color.White;
            this.deb_cpt_ultraTextEditor1.Location = new System.Drawing.Point(116, 71);
            this.deb_cpt_ultraTextEditor1.MaxLength = 8;
            this.deb_cpt_ultraTextEditor1.Name = "deb_cpt_ultraTextEditor1";
            this.deb_cpt_ultraTextEditor1.Size = new System.Drawing.Size(129, 29);
            this.deb_cpt_ultraTextEditor1.TabIndex = 8;
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Location = new System.Drawing.Point(251, 75);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "à";
            // 
            // ultraLabel3
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance20;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 75);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Comptes de :";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(440, 42);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 27);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraMaskedEdit1);
            this.periode_panel.Controls.Add(this.deb_ultraMaskedEdit1);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Location = new System.Drawing.Point(12, 37);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(406, 28);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraMaskedEdit1
            // 
            this.fin_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.fin_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.fin_ultraMaskedEdit1.Location = new System.Drawing.Point(267, 1);
            this.fin_ultraMaskedEdit1.Name = "fin_ultraMaskedEdit1";
            this.fin_ultraMaskedEdit1.Size = new System.Drawing.Size(129, 27);
            this.fin_ultraMaskedEdit1.TabIndex = 3;
            this.fin_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.fin_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fin_ultraMaskedEdit1_KeyDown);
            // 
            // deb_ultraMaskedEdit1
            // 
            this.deb_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.deb_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.deb_ultraMaskedEdit1.Location = new System.Drawing.Point(104, -1);
            this.deb_ultraMaskedEdit1.Name = "deb_ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.Size = new System.Drawing.Size(129, 27);
            this.deb_ultraMaskedEdit1.TabIndex = 2;
            this.deb_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(239, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.page_label1);
            this.fond_panel.Controls.Add(this.soc_label1);
            this.fond_panel.Controls.Add(this.titre_label1);
            this.fond_panel.Location = new System.Drawing.Point(2, 0);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(780, 1116);
            this.fond_panel.TabIndex = 5;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Honeydew;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.compte_Column,
            this.intit_Column,
            this.deb_Column,
            this.cred_Column,
            this.sold_db_Column,
            this.sold_cr_Column});
            this.dataGridView1.Location = new System.Drawing.Point(25, 65);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 17;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(752, 1048);
            this.dataGridView1.TabIndex = 0;
            // 
            // compte_Column
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.compte_Column.DefaultCellStyle = dataGridViewCellStyle4;
            this.compte_Column.HeaderText = "COMPTE";
            this.compte_Column.Name = "compte_Column";
            this.compte_Column.ReadOnly = true;
            this.compte_Column.Width = 90;
            // 
            // intit_Column
            // 
            this.intit_Column.HeaderText = "INTITULE";
            this.intit_Column.Name = "intit_Column";
            this.intit_Column.ReadOnly = true;
            this.intit_Column.Width = 220;
            // 
            // deb_Column
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.deb_Column.DefaultCellStyle = dataGridViewCellStyle5;
            this.deb_Column.HeaderText = "DEBITS";
            this.deb_Column.Name = "deb_Column";
            this.deb_Column.ReadOnly = true;
            this.deb_Column.Width = 110;
            // 
            // cred_Column
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cred_Column.DefaultCellStyle = dataGridViewCellStyle6;
            this.cred_Column.HeaderText = "CREDITS";
            this.cred_Column.Name = "cred_Column";
            this.cred_Column.ReadOnly = true;
            this.cred_Column.Width = 110;
            // 
            // sold_db_Column
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sold_db_Column.DefaultCellStyle = dataGridViewCellStyle7;
            this.sold_db_Column.HeaderText = "SOLDE DB";
            this.sold_db_Column.Name = "sold_db_Column";
            this.sold_db_Column.ReadOnly = true;
            this.sold_db_Column.Width = 110;
            // 
            // sold_cr_Column
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sold_cr_Column.DefaultCellStyle = dataGridViewCellStyle8;
            this.sold_cr_Column.HeaderText = "SOLDE CR";
            this.sold_cr_Column.Name = "sold_cr_Column";
            this.sold_cr_Column.ReadOnly = true;
            this.sold_cr_Column.Width = 110;
            // 
            // page_label1
            // 
            this.page_label1.Location = new System.Drawing.Point(701, 26);
            this.page_label1.Name = "page_label1";
            this.page_label1.Size = new System.Drawing.Size(76, 26);
            this.page_label1.TabIndex = 3;
            this.page_label1.Text = "page";
            this.page_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_label1
            // 
            this.soc_label1.Location = new System.Drawing.Point(101, 26);
            this.soc_label1.Name = "soc_label1";
            this.soc_label1.Size = new System.Drawing.Size(581, 26);
            this.soc_label1.TabIndex = 2;
            this.soc_label1.Text = "BALANCE";
            this.soc_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titre_label1
            // 
            this.titre_label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_label1.Location = new System.Drawing.Point(101, 0);
            this.titre_label1.Name = "titre_label1";
            this.titre_label1.Size = new System.Drawing.Size(581, 26);
            this.titre_label1.TabIndex = 1;
            this.titre_label1.Text = "BALANCE";
            this.titre_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.titre_label1.TextChanged += new System.EventHandler(this.Titre_label1_TextChanged);
            // 
            // Form_balance_generale_2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 766);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(810, 1100);
            this.Name = "Form_balance_generale_2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDITION BALANCE GENERALE";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n_1_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappage_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centr_fourn_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.solde_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_cpt_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_cpt_ultraTextEditor1)).EndInit();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            this.fond_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton periode_toolStripButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fin_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit deb_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label page_label1;
        private System.Windows.Forms.Label soc_label1;
        private System.Windows.Forms.Label titre_label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn compte_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn intit_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn deb_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn cred_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn sold_db_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn sold_cr_Column;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fin_cpt_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor deb_cpt_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor solde_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor centr_fourn_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mappage_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor n_1_ultraCheckEditor1;
    }
}
