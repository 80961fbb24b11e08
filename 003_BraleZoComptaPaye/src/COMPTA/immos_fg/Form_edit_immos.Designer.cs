namespace BraleZo.ComptaPaye.COMPTA.immos_fg
{
    partial class Form_edit_immo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_immo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.poste_label1 = new System.Windows.Forms.Label();
            this.page_label1 = new System.Windows.Forms.Label();
            this.soc_label1 = new System.Windows.Forms.Label();
            this.titre_label1 = new System.Windows.Forms.Label();
            this.date_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deisgnation_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val_acq_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.an_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dur_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.am_debut_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.am_per_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.am_cumul_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val_nette_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cession_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val_cess_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.fond_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(155, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Visible = false;
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.panel1);
            this.fond_panel.Controls.Add(this.page_label1);
            this.fond_panel.Controls.Add(this.soc_label1);
            this.fond_panel.Controls.Add(this.titre_label1);
            this.fond_panel.Location = new System.Drawing.Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(780, 1116);
            this.fond_panel.TabIndex = 53;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.poste_label1);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(30, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 50);
            this.panel1.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 22;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date_Column,
            this.deisgnation_Column1,
            this.val_acq_Column1,
            this.code_Column1,
            this.an_Column1,
            this.dur_Column1,
            this.am_debut_Column1,
            this.am_per_Column1,
            this.am_cumul_Column1,
            this.val_nette_Column1,
            this.cession_Column1,
            this.val_cess_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 16;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(750, 22);
            this.dataGridView1.TabIndex = 1;
            // 
            // poste_label1
            // 
            this.poste_label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.poste_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poste_label1.Location = new System.Drawing.Point(7, 4);
            this.poste_label1.Name = "poste_label1";
            this.poste_label1.Size = new System.Drawing.Size(734, 18);
            this.poste_label1.TabIndex = 0;
            this.poste_label1.Text = "label1";
            // 
            // page_label1
            // 
            this.page_label1.Location = new System.Drawing.Point(701, 26);
            this.page_label1.Name = "page_label1";
            this.page_label1.Size = new System.Drawing.Size(76, 26);
            this.page_label1.TabIndex = 3;
            this.page_label1.Text = "page";
            this.page_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.page_label1.Visible = false;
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
            // 
            // date_Column
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.date_Column.DefaultCellStyle = dataGridViewCellStyle2;
            this.date_Column.HeaderText = "DATE";
            this.date_Column.Name = "date_Column";
            this.date_Column.ReadOnly = true;
            this.date_Column.Width = 50;
            // 
            // deisgnation_Column1
            // 
            this.deisgnation_Column1.HeaderText = "DESIGNATION";
            this.deisgnation_Column1.Name = "deisgnation_Column1";
            this.deisgnation_Column1.ReadOnly = true;
            this.deisgnation_Column1.Width = 200;
            // 
            // val_acq_Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.val_acq_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.val_acq_Column1.HeaderText = "VAL.ACQUIS";
            this.val_acq_Column1.Name = "val_acq_Column1";
            this.val_acq_Column1.ReadOnly = true;
            this.val_acq_Column1.Width = 72;
            // 
            // code_Column1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.code_Column1.HeaderText = "C";
            this.code_Column1.Name = "code_Column1";
            this.code_Column1.ReadOnly = true;
            this.code_Column1.Width = 20;
            // 
            // an_Column1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.an_Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.an_Column1.HeaderText = "AN";
            this.an_Column1.Name = "an_Column1";
            this.an_Column1.ReadOnly = true;
            this.an_Column1.Width = 25;
            // 
            // dur_Column1
            // 
            this.dur_Column1.HeaderText = "DUR";
            this.dur_Column1.Name = "dur_Column1";
            this.dur_Column1.ReadOnly = true;
            this.dur_Column1.Visible = false;
            this.dur_Column1.Width = 35;
            // 
            // am_debut_Column1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.am_debut_Column1.DefaultCellStyle = dataGridViewCellStyle6;
            this.am_debut_Column1.HeaderText = "AM.DEBUT";
            this.am_debut_Column1.Name = "am_debut_Column1";
            this.am_debut_Column1.ReadOnly = true;
            this.am_debut_Column1.Width = 65;
            // 
            // am_per_Column1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.am_per_Column1.DefaultCellStyle = dataGridViewCellStyle7;
            this.am_per_Column1.HeaderText = "AM.PERIODE";
            this.am_per_Column1.Name = "am_per_Column1";
            this.am_per_Column1.ReadOnly = true;
            this.am_per_Column1.Width = 68;
            // 
            // am_cumul_Column1
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.am_cumul_Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.am_cumul_Column1.HeaderText = "AM.CUMUL";
            this.am_cumul_Column1.Name = "am_cumul_Column1";
            this.am_cumul_Column1.ReadOnly = true;
            this.am_cumul_Column1.Width = 65;
            // 
            // val_nette_Column1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.val_nette_Column1.DefaultCellStyle = dataGridViewCellStyle9;
            this.val_nette_Column1.HeaderText = "VAL.NETTE";
            this.val_nette_Column1.Name = "val_nette_Column1";
            this.val_nette_Column1.ReadOnly = true;
            this.val_nette_Column1.Width = 65;
            // 
            // cession_Column1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cession_Column1.DefaultCellStyle = dataGridViewCellStyle10;
            this.cession_Column1.HeaderText = "CESSION";
            this.cession_Column1.Name = "cession_Column1";
            this.cession_Column1.ReadOnly = true;
            this.cession_Column1.Width = 50;
            // 
            // val_cess_Column1
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.val_cess_Column1.DefaultCellStyle = dataGridViewCellStyle11;
            this.val_cess_Column1.HeaderText = "VALEUR";
            this.val_cess_Column1.Name = "val_cess_Column1";
            this.val_cess_Column1.ReadOnly = true;
            this.val_cess_Column1.Width = 65;
            // 
            // Form_edit_immo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 1100);
            this.Name = "Form_edit_immo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDITION IMMOBILISATIONS";
            this.Load += new System.EventHandler(this.Form_edit_immo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.fond_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label page_label1;
        private System.Windows.Forms.Label soc_label1;
        private System.Windows.Forms.Label titre_label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label poste_label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn deisgnation_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn val_acq_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn an_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dur_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn am_debut_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn am_per_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn am_cumul_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn val_nette_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cession_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn val_cess_Column1;
    }
}
