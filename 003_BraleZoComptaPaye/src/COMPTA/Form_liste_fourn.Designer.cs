namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_liste_fourn
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox rech_textBox1;
        private System.Windows.Forms.DataGridView fourn_dataGridView1;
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
            this.rech_textBox1 = new System.Windows.Forms.TextBox();
            this.fourn_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.valider_button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.fourn_dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // rech_textBox1
            // 
            this.rech_textBox1.Location = new System.Drawing.Point(12, 12);
            this.rech_textBox1.Size = new System.Drawing.Size(460, 20);
            this.rech_textBox1.TextChanged += new System.EventHandler(this.rech_textBox1_TextChanged);
            // 
            // fourn_dataGridView1
            // 
            this.fourn_dataGridView1.AllowUserToAddRows = false;
            this.fourn_dataGridView1.AllowUserToDeleteRows = false;
            this.fourn_dataGridView1.ReadOnly = true;
            this.fourn_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fourn_dataGridView1.ColumnCount = 3;
            this.fourn_dataGridView1.Columns[0].HeaderText = "N° fournisseur";
            this.fourn_dataGridView1.Columns[0].Width = 90;
            this.fourn_dataGridView1.Columns[1].HeaderText = "Nom";
            this.fourn_dataGridView1.Columns[1].Width = 250;
            this.fourn_dataGridView1.Columns[2].HeaderText = "Compte";
            this.fourn_dataGridView1.Columns[2].Width = 80;
            this.fourn_dataGridView1.Location = new System.Drawing.Point(12, 40);
            this.fourn_dataGridView1.Size = new System.Drawing.Size(460, 380);
            this.fourn_dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fourn_dataGridView1_CellDoubleClick);
            // 
            // valider_button1
            // 
            this.valider_button1.Location = new System.Drawing.Point(372, 428);
            this.valider_button1.Size = new System.Drawing.Size(100, 28);
            this.valider_button1.Text = "Valider";
            this.valider_button1.Click += new System.EventHandler(this.valider_button1_Click);
            // 
            // Form_liste_fourn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 468);
            this.Controls.Add(this.rech_textBox1);
            this.Controls.Add(this.fourn_dataGridView1);
            this.Controls.Add(this.valider_button1);
            this.Name = "Form_liste_fourn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LISTE DES FOURNISSEURS";
            ((System.ComponentModel.ISupportInitialize)(this.fourn_dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
