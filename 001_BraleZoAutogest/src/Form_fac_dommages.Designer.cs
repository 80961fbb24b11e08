using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BraleZo.Autogest
{
    public partial class Form_fac_dommages
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView elements_dataGridView;
        private DataGridViewTextBoxColumn element_Column;
        private DataGridViewTextBoxColumn prix_Column;
        private DataGridViewTextBoxColumn qte_Column;
        private DataGridViewTextBoxColumn montant_Column;
        private Panel bas_panel;
        private UltraLabel total_ultraLabel;
        private UltraButton valider_ultraButton;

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
            this.elements_dataGridView = new DataGridView();
            this.element_Column = new DataGridViewTextBoxColumn();
            this.prix_Column = new DataGridViewTextBoxColumn();
            this.qte_Column = new DataGridViewTextBoxColumn();
            this.montant_Column = new DataGridViewTextBoxColumn();
            this.bas_panel = new Panel();
            this.total_ultraLabel = new UltraLabel();
            this.valider_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // elements_dataGridView
            // 
            this.element_Column.HeaderText = "Elément";
            this.element_Column.ReadOnly = true;
            this.element_Column.Width = 220;
            this.prix_Column.HeaderText = "Prix";
            this.prix_Column.ReadOnly = true;
            this.qte_Column.HeaderText = "Quantité";
            this.montant_Column.HeaderText = "Montant";
            this.montant_Column.ReadOnly = true;
            this.elements_dataGridView.Columns.AddRange(new DataGridViewColumn[] { this.element_Column, this.prix_Column, this.qte_Column, this.montant_Column });
            this.elements_dataGridView.AllowUserToAddRows = false;
            this.elements_dataGridView.AllowUserToDeleteRows = false;
            this.elements_dataGridView.Dock = DockStyle.Fill;
            this.elements_dataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.Elements_dataGridView_CellEndEdit);
            // 
            // bas_panel
            // 
            this.bas_panel.Dock = DockStyle.Bottom;
            this.bas_panel.Height = 40;
            this.total_ultraLabel.Location = new System.Drawing.Point(8, 10);
            this.total_ultraLabel.Size = new System.Drawing.Size(460, 22);
            this.valider_ultraButton.Text = "Valider";
            this.valider_ultraButton.Location = new System.Drawing.Point(480, 6);
            this.valider_ultraButton.Size = new System.Drawing.Size(100, 28);
            this.valider_ultraButton.Click += new System.EventHandler(this.Valider_ultraButton_Click);
            this.bas_panel.Controls.Add(this.total_ultraLabel);
            this.bas_panel.Controls.Add(this.valider_ultraButton);
            // 
            // Form_fac_dommages
            // 
            this.ClientSize = new System.Drawing.Size(600, 640);
            this.Controls.Add(this.elements_dataGridView);
            this.Controls.Add(this.bas_panel);
            this.Name = "Form_fac_dommages";
            this.ResumeLayout(false);
        }
    }
}
