namespace BraleZo.Win.InterfaceCommerciale
{
    partial class FormStats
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
            this.haut_panel = new System.Windows.Forms.Panel();
            this.deb_label = new System.Windows.Forms.Label();
            this.deb_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fin_label = new System.Windows.Forms.Label();
            this.fin_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.afficher_button = new System.Windows.Forms.Button();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.haut_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // haut_panel
            // 
            this.haut_panel.Controls.Add(this.deb_label);
            this.haut_panel.Controls.Add(this.deb_dateTimePicker);
            this.haut_panel.Controls.Add(this.fin_label);
            this.haut_panel.Controls.Add(this.fin_dateTimePicker);
            this.haut_panel.Controls.Add(this.afficher_button);
            this.haut_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.haut_panel.Name = "haut_panel";
            this.haut_panel.Size = new System.Drawing.Size(800, 40);
            // 
            // deb_label
            // 
            this.deb_label.Location = new System.Drawing.Point(12, 12);
            this.deb_label.Size = new System.Drawing.Size(30, 20);
            this.deb_label.Text = "Du";
            // 
            // deb_dateTimePicker
            // 
            this.deb_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.deb_dateTimePicker.Location = new System.Drawing.Point(45, 9);
            this.deb_dateTimePicker.Name = "deb_dateTimePicker";
            this.deb_dateTimePicker.Size = new System.Drawing.Size(110, 20);
            // 
            // fin_label
            // 
            this.fin_label.Location = new System.Drawing.Point(170, 12);
            this.fin_label.Size = new System.Drawing.Size(30, 20);
            this.fin_label.Text = "au";
            // 
            // fin_dateTimePicker
            // 
            this.fin_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fin_dateTimePicker.Location = new System.Drawing.Point(203, 9);
            this.fin_dateTimePicker.Name = "fin_dateTimePicker";
            this.fin_dateTimePicker.Size = new System.Drawing.Size(110, 20);
            // 
            // afficher_button
            // 
            this.afficher_button.Location = new System.Drawing.Point(330, 7);
            this.afficher_button.Name = "afficher_button";
            this.afficher_button.Size = new System.Drawing.Size(90, 25);
            this.afficher_button.Text = "Afficher";
            this.afficher_button.Click += new System.EventHandler(this.Afficher_button_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Name = "ultraGrid1";
            // 
            // FormStats
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.haut_panel);
            this.Name = "FormStats";
            this.Text = "STATISTIQUES COMMERCIALES";
            this.Load += new System.EventHandler(this.FormStats_Load);
            this.haut_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel haut_panel;
        private System.Windows.Forms.Label deb_label;
        private System.Windows.Forms.DateTimePicker deb_dateTimePicker;
        private System.Windows.Forms.Label fin_label;
        private System.Windows.Forms.DateTimePicker fin_dateTimePicker;
        private System.Windows.Forms.Button afficher_button;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    }
}
