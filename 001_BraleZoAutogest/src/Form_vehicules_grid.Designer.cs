using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest
{
    public partial class Form_vehicules_grid
    {
        private System.ComponentModel.IContainer components = null;
        private UltraGrid vehicules_ultraGrid;
        private DataSet1 DataSet1;
        private DataSet1TableAdapters.VEHICULE_locTableAdapter VEHICULE_locTableAdapter;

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
            this.vehicules_ultraGrid = new UltraGrid();
            this.DataSet1 = new DataSet1();
            this.VEHICULE_locTableAdapter = new DataSet1TableAdapters.VEHICULE_locTableAdapter();
            this.SuspendLayout();
            // 
            // vehicules_ultraGrid
            // 
            this.vehicules_ultraGrid.DataMember = "VEHICULE_loc";
            this.vehicules_ultraGrid.DataSource = this.DataSet1;
            this.vehicules_ultraGrid.Dock = DockStyle.Fill;
            this.vehicules_ultraGrid.Name = "vehicules_ultraGrid";
            this.vehicules_ultraGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.vehicules_ultraGrid_DoubleClickRow);
            this.vehicules_ultraGrid.KeyDown += new KeyEventHandler(this.vehicules_ultraGrid_KeyDown);
            // 
            // Form_vehicules_grid
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.vehicules_ultraGrid);
            this.Name = "Form_vehicules_grid";
            this.Text = "Véhicules";
            this.FormClosing += new FormClosingEventHandler(this.Form_vehicules_grid_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.Form_vehicules_grid_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
