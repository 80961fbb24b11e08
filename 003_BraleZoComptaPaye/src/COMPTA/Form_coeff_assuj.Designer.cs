namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_coeff_assuj
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label coeff_label;
        private System.Windows.Forms.NumericUpDown coeff_numericUpDown;
        private System.Windows.Forms.Button ok_button;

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
            this.coeff_label = new System.Windows.Forms.Label();
            this.coeff_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ok_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.coeff_label.Location = new System.Drawing.Point(12, 16);
            this.coeff_label.Size = new System.Drawing.Size(170, 20);
            this.coeff_label.Text = "Coefficient d'assujettissement %";
            this.coeff_numericUpDown.Location = new System.Drawing.Point(188, 14);
            this.coeff_numericUpDown.Size = new System.Drawing.Size(80, 20);
            this.coeff_numericUpDown.DecimalPlaces = 2;
            this.coeff_numericUpDown.Maximum = 100;
            this.coeff_numericUpDown.Value = 100;
            this.ok_button.Location = new System.Drawing.Point(274, 12);
            this.ok_button.Size = new System.Drawing.Size(60, 24);
            this.ok_button.Text = "OK";
            this.ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            this.AcceptButton = this.ok_button;
            this.ClientSize = new System.Drawing.Size(346, 50);
            this.Controls.Add(this.coeff_label);
            this.Controls.Add(this.coeff_numericUpDown);
            this.Controls.Add(this.ok_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_coeff_assuj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COEFFICIENT";
            this.ResumeLayout(false);
        }
    }
}
