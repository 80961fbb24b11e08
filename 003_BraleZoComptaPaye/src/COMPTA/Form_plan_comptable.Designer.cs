namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_plan_comptable
    {
        private System.ComponentModel.IContainer components = null;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor1;
        private System.Windows.Forms.DataGridView plan_dataGridView1;
        private System.Windows.Forms.Button valider_button1;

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
            this.rech_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.plan_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.valider_button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.plan_dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // rech_ultraTextEditor1
            // 
            this.rech_ultraTextEditor1.Location = new System.Drawing.Point(12, 12);
            this.rech_ultraTextEditor1.Size = new System.Drawing.Size(460, 21);
            this.rech_ultraTextEditor1.TextChanged += new System.EventHandler(this.rech_ultraTextEditor1_TextChanged);
            // 
            // plan_dataGridView1
            // 
            this.plan_dataGridView1.AllowUserToAddRows = false;
            this.plan_dataGridView1.AllowUserToDeleteRows = false;
            this.plan_dataGridView1.ReadOnly = true;
            this.plan_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.plan_dataGridView1.ColumnCount = 2;
            this.plan_dataGridView1.Columns[0].HeaderText = "Compte";
            this.plan_dataGridView1.Columns[0].Width = 100;
            this.plan_dataGridView1.Columns[1].HeaderText = "Intitulé";
            this.plan_dataGridView1.Columns[1].Width = 320;
            this.plan_dataGridView1.Location = new System.Drawing.Point(12, 40);
            this.plan_dataGridView1.Size = new System.Drawing.Size(460, 380);
            this.plan_dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.plan_dataGridView1_CellDoubleClick);
            // 
            // valider_button1
            // 
            this.valider_button1.Location = new System.Drawing.Point(372, 428);
            this.valider_button1.Size = new System.Drawing.Size(100, 28);
            this.valider_button1.Text = "Valider";
            this.valider_button1.Click += new System.EventHandler(this.valider_button1_Click);
            // 
            // Form_plan_comptable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 468);
            this.Controls.Add(this.rech_ultraTextEditor1);
            this.Controls.Add(this.plan_dataGridView1);
            this.Controls.Add(this.valider_button1);
            this.Name = "Form_plan_comptable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PLAN COMPTABLE";
            ((System.ComponentModel.ISupportInitialize)(this.plan_dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
