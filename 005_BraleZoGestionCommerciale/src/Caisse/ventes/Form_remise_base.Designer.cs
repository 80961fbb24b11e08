namespace BraleZo.GestionCommerciale.caisse.ventes
{
    partial class Form_remise_base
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
            this.montant_label = new System.Windows.Forms.Label();
            this.revient_label = new System.Windows.Forms.Label();
            this.remise_label = new System.Windows.Forms.Label();
            this.remise_textBox = new System.Windows.Forms.TextBox();
            this.net_label = new System.Windows.Forms.Label();
            this.ok_button = new System.Windows.Forms.Button();
            this.annuler_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // montant_label
            // 
            this.montant_label.Location = new System.Drawing.Point(12, 12);
            this.montant_label.Name = "montant_label";
            this.montant_label.Size = new System.Drawing.Size(300, 20);
            // 
            // revient_label
            // 
            this.revient_label.Location = new System.Drawing.Point(12, 36);
            this.revient_label.Name = "revient_label";
            this.revient_label.Size = new System.Drawing.Size(300, 20);
            // 
            // remise_label
            // 
            this.remise_label.Location = new System.Drawing.Point(12, 63);
            this.remise_label.Name = "remise_label";
            this.remise_label.Size = new System.Drawing.Size(150, 20);
            this.remise_label.Text = "Remise (montant ou %)";
            // 
            // remise_textBox
            // 
            this.remise_textBox.Location = new System.Drawing.Point(170, 60);
            this.remise_textBox.Name = "remise_textBox";
            this.remise_textBox.Size = new System.Drawing.Size(100, 20);
            this.remise_textBox.TabIndex = 0;
            this.remise_textBox.TextChanged += new System.EventHandler(this.Remise_textBox_TextChanged);
            // 
            // net_label
            // 
            this.net_label.Location = new System.Drawing.Point(12, 90);
            this.net_label.Name = "net_label";
            this.net_label.Size = new System.Drawing.Size(300, 20);
            // 
            // ok_button
            // 
            this.ok_button.Location = new System.Drawing.Point(156, 120);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 25);
            this.ok_button.TabIndex = 1;
            this.ok_button.Text = "OK";
            this.ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            // 
            // annuler_button
            // 
            this.annuler_button.Location = new System.Drawing.Point(237, 120);
            this.annuler_button.Name = "annuler_button";
            this.annuler_button.Size = new System.Drawing.Size(75, 25);
            this.annuler_button.TabIndex = 2;
            this.annuler_button.Text = "Annuler";
            this.annuler_button.Click += new System.EventHandler(this.Annuler_button_Click);
            // 
            // Form_remise_base
            // 
            this.AcceptButton = this.ok_button;
            this.CancelButton = this.annuler_button;
            this.ClientSize = new System.Drawing.Size(324, 157);
            this.Controls.Add(this.montant_label);
            this.Controls.Add(this.revient_label);
            this.Controls.Add(this.remise_label);
            this.Controls.Add(this.remise_textBox);
            this.Controls.Add(this.net_label);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.annuler_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_remise_base";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "REMISE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label montant_label;
        private System.Windows.Forms.Label revient_label;
        private System.Windows.Forms.Label remise_label;
        protected System.Windows.Forms.TextBox remise_textBox;
        private System.Windows.Forms.Label net_label;
        private System.Windows.Forms.Button ok_button;
        private System.Windows.Forms.Button annuler_button;
    }
}
