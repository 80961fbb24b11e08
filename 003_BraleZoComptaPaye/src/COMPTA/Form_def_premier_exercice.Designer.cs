namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_def_premier_exercice
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label debut_label1;
        private System.Windows.Forms.Label fin_label2;
        private System.Windows.Forms.DateTimePicker debut_dateTimePicker1;
        private System.Windows.Forms.DateTimePicker fin_dateTimePicker2;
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
            this.debut_label1 = new System.Windows.Forms.Label();
            this.fin_label2 = new System.Windows.Forms.Label();
            this.debut_dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.fin_dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.valider_button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // debut_label1
            // 
            this.debut_label1.Location = new System.Drawing.Point(12, 15);
            this.debut_label1.Size = new System.Drawing.Size(150, 20);
            this.debut_label1.Text = "Début de l'exercice :";
            // 
            // fin_label2
            // 
            this.fin_label2.Location = new System.Drawing.Point(12, 45);
            this.fin_label2.Size = new System.Drawing.Size(150, 20);
            this.fin_label2.Text = "Fin de l'exercice :";
            // 
            // debut_dateTimePicker1
            // 
            this.debut_dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.debut_dateTimePicker1.Location = new System.Drawing.Point(170, 12);
            this.debut_dateTimePicker1.Size = new System.Drawing.Size(120, 20);
            // 
            // fin_dateTimePicker2
            // 
            this.fin_dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fin_dateTimePicker2.Location = new System.Drawing.Point(170, 42);
            this.fin_dateTimePicker2.Size = new System.Drawing.Size(120, 20);
            // 
            // valider_button1
            // 
            this.valider_button1.Location = new System.Drawing.Point(190, 80);
            this.valider_button1.Size = new System.Drawing.Size(100, 28);
            this.valider_button1.Text = "Valider";
            this.valider_button1.Click += new System.EventHandler(this.valider_button1_Click);
            // 
            // Form_def_premier_exercice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 120);
            this.Controls.Add(this.debut_label1);
            this.Controls.Add(this.fin_label2);
            this.Controls.Add(this.debut_dateTimePicker1);
            this.Controls.Add(this.fin_dateTimePicker2);
            this.Controls.Add(this.valider_button1);
            this.Name = "Form_def_premier_exercice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PREMIER EXERCICE COMPTABLE";
            this.ResumeLayout(false);
        }
    }
}
