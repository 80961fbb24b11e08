namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_export_paye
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
            this.xml_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.import_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // xml_ultraButton1
            // 
            this.xml_ultraButton1.Location = new System.Drawing.Point(135, 49);
            this.xml_ultraButton1.Name = "xml_ultraButton1";
            this.xml_ultraButton1.Size = new System.Drawing.Size(210, 41);
            this.xml_ultraButton1.TabIndex = 0;
            this.xml_ultraButton1.Text = "Export xml";
            this.xml_ultraButton1.Click += new System.EventHandler(this.xml_ultraButton1_Click);
            // 
            // import_ultraButton1
            // 
            this.import_ultraButton1.Location = new System.Drawing.Point(135, 108);
            this.import_ultraButton1.Name = "import_ultraButton1";
            this.import_ultraButton1.Size = new System.Drawing.Size(210, 41);
            this.import_ultraButton1.TabIndex = 1;
            this.import_ultraButton1.Text = "Import xml";
            this.import_ultraButton1.Visible = false;
            this.import_ultraButton1.Click += new System.EventHandler(this.import_ultraButton1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form_export_paye
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 201);
            this.Controls.Add(this.import_ultraButton1);
            this.Controls.Add(this.xml_ultraButton1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_export_paye";
            this.Text = "EXPORT PAYE";
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton xml_ultraButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraButton import_ultraButton1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
