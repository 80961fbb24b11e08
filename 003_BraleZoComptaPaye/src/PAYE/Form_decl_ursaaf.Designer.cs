namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_decl_ursaaf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_decl_ursaaf));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imprim_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lib_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eff_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assiette_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taux_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montant_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eff_fin_periode_label = new System.Windows.Forms.Label();
            this.nb_sal_periode_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.periode_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.fond_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprim_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(139, 26);
            this.toolStrip1.TabIndex = 13;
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
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.eff_fin_periode_label);
            this.fond_panel.Controls.Add(this.nb_sal_periode_label);
            this.fond_panel.Controls.Add(this.label3);
            this.fond_panel.Controls.Add(this.label2);
            this.fond_panel.Controls.Add(this.soc_label);
            this.fond_panel.Controls.Add(this.periode_label);
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(777, 1080);
            this.fond_panel.TabIndex = 15;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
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
            this.eff_Column1,
            this.assiette_Column1,
            this.taux_Column1,
            this.montant_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(35, 184);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(730, 868);
            this.dataGridView1.TabIndex = 7;
            // 
            // lib_Column1
            // 
            this.lib_Column1.HeaderText = "";
            this.lib_Column1.Name = "lib_Column1";
            this.lib_Column1.Width = 350;
            // 
            // eff_Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.eff_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.eff_Column1.HeaderText = "Effectif";
            this.eff_Column1.Name = "eff_Column1";
            this.eff_Column1.Width = 70;
            // 
            // assiette_Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.assiette_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.assiette_Column1.HeaderText = "ASSIETTE";
            this.assiette_Column1.Name = "assiette_Column1";
            this.assiette_Column1.Width = 110;
            // 
            // taux_Column1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.taux_Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.taux_Column1.HeaderText = "TAUX";
            this.taux_Column1.Name = "taux_Column1";
            this.taux_Column1.Width = 70;
            // 
            // montant_Column1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.montant_Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.montant_Column1.HeaderText = "MONTANT";
            this.montant_Column1.Name = "montant_Column1";
            this.montant_Column1.Width = 110;
            // 
            // eff_fin_periode_label
            // 
            this.eff_fin_periode_label.AutoSize = true;
            this.eff_fin_periode_label.Location = new System.Drawing.Point(627, 138);
            this.eff_fin_periode_label.Name = "eff_fin_periode_label";
            this.eff_fin_periode_label.Size = new System.Drawing.Size(16, 18);
            this.eff_fin_periode_label.TabIndex = 6;
            this.eff_fin_periode_label.Text = "0";
            // 
            // nb_sal_periode_label
            // 
            this.nb_sal_periode_label.AutoSize = true;
            this.nb_sal_periode_label.Location = new System.Drawing.Point(270, 138);
            this.nb_sal_periode_label.Name = "nb_sal_periode_label";
            this.nb_sal_periode_label.Size = new System.Drawing.Size(16, 18);
            this.nb_sal_periode_label.TabIndex = 5;
            this.nb_sal_periode_label.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(431, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(173, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "Effectif en fin de période :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(218, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nb. de salariés dans la période :";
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
            this.label1.Text = "BORDEREAU DES COTISATIONS C.G.S.S.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_decl_ursaaf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(802, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(810, 1200);
            this.Name = "Form_decl_ursaaf";
            this.Text = "DECLARATION URSAAF";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imprim_toolStripButton1;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.Label periode_label;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label eff_fin_periode_label;
        private System.Windows.Forms.Label nb_sal_periode_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn eff_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn assiette_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn taux_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montant_Column1;
    }
}
