namespace BraleZo.ComptaPaye.PAYE.editions
{
    partial class Form_edit_lodeom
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_lodeom));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.reduc_label2 = new System.Windows.Forms.Label();
            this.nb_sal_label2 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.soc_label = new System.Windows.Forms.Label();
            this.periode_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imprim_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.lib_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assiette_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.heures_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coeff_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montant_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_retraite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fond_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.panel1);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.soc_label);
            this.fond_panel.Controls.Add(this.periode_label);
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(0, 0);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(777, 1080);
            this.fond_panel.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.reduc_label2);
            this.panel1.Controls.Add(this.nb_sal_label2);
            this.panel1.Location = new System.Drawing.Point(35, 1020);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(730, 57);
            this.panel1.TabIndex = 9;
            // 
            // reduc_label2
            // 
            this.reduc_label2.Location = new System.Drawing.Point(350, 9);
            this.reduc_label2.Name = "reduc_label2";
            this.reduc_label2.Size = new System.Drawing.Size(371, 42);
            this.reduc_label2.TabIndex = 9;
            this.reduc_label2.Text = "TOTAL";
            // 
            // nb_sal_label2
            // 
            this.nb_sal_label2.Location = new System.Drawing.Point(11, 9);
            this.nb_sal_label2.Name = "nb_sal_label2";
            this.nb_sal_label2.Size = new System.Drawing.Size(333, 28);
            this.nb_sal_label2.TabIndex = 8;
            this.nb_sal_label2.Text = "TOTAL";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lib_Column1,
            this.assiette_Column1,
            this.heures_Column1,
            this.coeff_Column1,
            this.montant_Column1,
            this.Column_retraite});
            this.dataGridView1.Location = new System.Drawing.Point(35, 119);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(730, 895);
            this.dataGridView1.TabIndex = 7;
            // 
            // soc_label
            // 
            this.soc_label.Location = new System.Drawing.Point(133, 79);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(511, 22);
            this.soc_label.TabIndex = 2;
            this.soc_label.Text = "label2";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // periode_label
            // 
            this.periode_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.periode_label.Location = new System.Drawing.Point(105, 43);
            this.periode_label.Name = "periode_label";
            this.periode_label.Size = new System.Drawing.Size(564, 25);
            this.periode_label.TabIndex = 1;
            this.periode_label.Text = "période";
            this.periode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(84, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(609, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "REDUCTION LODEOM";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprim_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(108, 26);
            this.toolStrip1.TabIndex = 17;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            this.imprim_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("imprim_toolStripButton1.Image")));
            this.imprim_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            this.imprim_toolStripButton1.Size = new System.Drawing.Size(96, 23);
            this.imprim_toolStripButton1.Text = "Imprimer";
            this.imprim_toolStripButton1.Click += new System.EventHandler(this.Imprim_toolStripButton1_Click);
            // 
            // lib_Column1
            // 
            this.lib_Column1.HeaderText = "NOM";
            this.lib_Column1.Name = "lib_Column1";
            this.lib_Column1.Width = 450;
            // 
            // assiette_Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.assiette_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.assiette_Column1.HeaderText = "ASSIETTE";
            this.assiette_Column1.Name = "assiette_Column1";
            this.assiette_Column1.Visible = false;
            // 
            // heures_Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.heures_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.heures_Column1.HeaderText = "HEURES";
            this.heures_Column1.Name = "heures_Column1";
            this.heures_Column1.Visible = false;
            this.heures_Column1.Width = 80;
            // 
            // coeff_Column1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.coeff_Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.coeff_Column1.HeaderText = "Coeff.";
            this.coeff_Column1.Name = "coeff_Column1";
            this.coeff_Column1.Visible = false;
            this.coeff_Column1.Width = 50;
            // 
            // montant_Column1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.montant_Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.montant_Column1.HeaderText = "REDUCTION";
            this.montant_Column1.Name = "montant_Column1";
            this.montant_Column1.Width = 120;
            // 
            // Column_retraite
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_retraite.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_retraite.HeaderText = "dont RETRAITE";
            this.Column_retraite.Name = "Column_retraite";
            this.Column_retraite.Width = 150;
            // 
            // Form_edit_lodeom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(810, 2000);
            this.MinimizeBox = false;
            this.Name = "Form_edit_lodeom";
            this.Text = "REDUCTION LODEOM";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_fillon_KeyDown);
            this.fond_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.Label periode_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imprim_toolStripButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label reduc_label2;
        private System.Windows.Forms.Label nb_sal_label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn assiette_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn heures_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn coeff_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montant_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_retraite;
    }
}
