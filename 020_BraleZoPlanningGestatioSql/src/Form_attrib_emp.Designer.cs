namespace BraleZo.PlanningGestatioSql
{
    partial class Form_attrib_emp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_attrib_emp));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton_fic = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_enr = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_annul = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_attirb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_aide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_quit = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_lettre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripComboBox_emp = new System.Windows.Forms.ToolStripComboBox();
            this.enleverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton_fic});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(342, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton_fic
            // 
            this.toolStripDropDownButton_fic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton_fic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_enr,
            this.toolStripMenuItem_annul,
            this.toolStripSeparator2,
            this.toolStripMenuItem_attirb,
            this.toolStripSeparator1,
            this.toolStripMenuItem_aide,
            this.toolStripMenuItem_quit});
            this.toolStripDropDownButton_fic.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_fic.Image")));
            this.toolStripDropDownButton_fic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_fic.Name = "toolStripDropDownButton_fic";
            this.toolStripDropDownButton_fic.Size = new System.Drawing.Size(59, 22);
            this.toolStripDropDownButton_fic.Text = "Fichier";
            // 
            // toolStripMenuItem_enr
            // 
            this.toolStripMenuItem_enr.Name = "toolStripMenuItem_enr";
            this.toolStripMenuItem_enr.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem_enr.Text = "Enregistrer";
            this.toolStripMenuItem_enr.Click += new System.EventHandler(this.toolStripMenuItem_enr_Click);
            // 
            // toolStripMenuItem_annul
            // 
            this.toolStripMenuItem_annul.Name = "toolStripMenuItem_annul";
            this.toolStripMenuItem_annul.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem_annul.Text = "Annuler";
            this.toolStripMenuItem_annul.Click += new System.EventHandler(this.toolStripMenuItem_quit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(183, 6);
            // 
            // toolStripMenuItem_attirb
            // 
            this.toolStripMenuItem_attirb.Name = "toolStripMenuItem_attirb";
            this.toolStripMenuItem_attirb.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem_attirb.Text = "Attribuer période";
            this.toolStripMenuItem_attirb.Click += new System.EventHandler(this.toolStripMenuItem_attirb_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            // 
            // toolStripMenuItem_aide
            // 
            this.toolStripMenuItem_aide.Name = "toolStripMenuItem_aide";
            this.toolStripMenuItem_aide.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem_aide.Text = "Aide";
            this.toolStripMenuItem_aide.Click += new System.EventHandler(this.toolStripMenuItem_aide_Click);
            // 
            // toolStripMenuItem_quit
            // 
            this.toolStripMenuItem_quit.Name = "toolStripMenuItem_quit";
            this.toolStripMenuItem_quit.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem_quit.Text = "Quitter";
            this.toolStripMenuItem_quit.Click += new System.EventHandler(this.toolStripMenuItem_quit_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dataGridView1.ColumnHeadersHeight = 26;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_lettre,
            this.col_emp});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(4, 47);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(334, 414);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.VisibleChanged += new System.EventHandler(this.dataGridView1_VisibleChanged);
            // 
            // col_lettre
            // 
            this.col_lettre.HeaderText = "";
            this.col_lettre.Name = "col_lettre";
            this.col_lettre.ReadOnly = true;
            // 
            // col_emp
            // 
            this.col_emp.HeaderText = "EMPLOYE";
            this.col_emp.Name = "col_emp";
            this.col_emp.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox_emp,
            this.enleverToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(261, 54);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripComboBox_emp
            // 
            this.toolStripComboBox_emp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.toolStripComboBox_emp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.toolStripComboBox_emp.AutoSize = false;
            this.toolStripComboBox_emp.Name = "toolStripComboBox_emp";
            this.toolStripComboBox_emp.Size = new System.Drawing.Size(200, 24);
            this.toolStripComboBox_emp.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_emp_SelectedIndexChanged);
            // 
            // enleverToolStripMenuItem
            // 
            this.enleverToolStripMenuItem.Name = "enleverToolStripMenuItem";
            this.enleverToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.enleverToolStripMenuItem.Text = "Enlever";
            this.enleverToolStripMenuItem.Click += new System.EventHandler(this.enleverToolStripMenuItem_Click);
            // 
            // Form_attrib_emp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(342, 464);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_attrib_emp";
            this.Text = "Form_attrib_emp";
            this.Load += new System.EventHandler(this.Form_attrib_emp_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_fic;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_enr;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_annul;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_attirb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_quit;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_lettre;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_emp;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_emp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_aide;
        private System.Windows.Forms.ToolStripMenuItem enleverToolStripMenuItem;
    }
}
