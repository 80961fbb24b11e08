namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_periode_tva
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label periode_label1;
        private System.Windows.Forms.Label jour_label2;
        private System.Windows.Forms.Label rappel_label3;
        private System.Windows.Forms.ComboBox periode_comboBox1;
        private System.Windows.Forms.NumericUpDown jour_numericUpDown1;
        private System.Windows.Forms.NumericUpDown rappel_numericUpDown2;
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
            this.periode_label1 = new System.Windows.Forms.Label();
            this.jour_label2 = new System.Windows.Forms.Label();
            this.rappel_label3 = new System.Windows.Forms.Label();
            this.periode_comboBox1 = new System.Windows.Forms.ComboBox();
            this.jour_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.rappel_numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.valider_button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.jour_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_numericUpDown2)).BeginInit();
            this.SuspendLayout();
            // 
            // periode_label1
            // 
            this.periode_label1.Location = new System.Drawing.Point(12, 15);
            this.periode_label1.Size = new System.Drawing.Size(150, 20);
            this.periode_label1.Text = "Périodicité :";
            // 
            // jour_label2
            // 
            this.jour_label2.Location = new System.Drawing.Point(12, 45);
            this.jour_label2.Size = new System.Drawing.Size(150, 20);
            this.jour_label2.Text = "Jour de déclaration :";
            // 
            // rappel_label3
            // 
            this.rappel_label3.Location = new System.Drawing.Point(12, 75);
            this.rappel_label3.Size = new System.Drawing.Size(150, 20);
            this.rappel_label3.Text = "Jour de rappel :";
            // 
            // periode_comboBox1
            // 
            this.periode_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periode_comboBox1.Items.AddRange(new object[] { "Mensuelle", "Trimestrielle", "Annuelle", "A la demande" });
            this.periode_comboBox1.Location = new System.Drawing.Point(170, 12);
            this.periode_comboBox1.Size = new System.Drawing.Size(150, 21);
            // 
            // jour_numericUpDown1
            // 
            this.jour_numericUpDown1.Location = new System.Drawing.Point(170, 43);
            this.jour_numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.jour_numericUpDown1.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.jour_numericUpDown1.Value = new decimal(new int[] { 19, 0, 0, 0 });
            this.jour_numericUpDown1.Size = new System.Drawing.Size(60, 20);
            // 
            // rappel_numericUpDown2
            // 
            this.rappel_numericUpDown2.Location = new System.Drawing.Point(170, 73);
            this.rappel_numericUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.rappel_numericUpDown2.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.rappel_numericUpDown2.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.rappel_numericUpDown2.Size = new System.Drawing.Size(60, 20);
            // 
            // valider_button1
            // 
            this.valider_button1.Location = new System.Drawing.Point(220, 110);
            this.valider_button1.Size = new System.Drawing.Size(100, 28);
            this.valider_button1.Text = "Valider";
            this.valider_button1.Click += new System.EventHandler(this.valider_button1_Click);
            // 
            // Form_periode_tva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 150);
            this.Controls.Add(this.periode_label1);
            this.Controls.Add(this.jour_label2);
            this.Controls.Add(this.rappel_label3);
            this.Controls.Add(this.periode_comboBox1);
            this.Controls.Add(this.jour_numericUpDown1);
            this.Controls.Add(this.rappel_numericUpDown2);
            this.Controls.Add(this.valider_button1);
            this.Name = "Form_periode_tva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PERIODICITE DE LA DECLARATION DE TVA";
            ((System.ComponentModel.ISupportInitialize)(this.jour_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_numericUpDown2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
