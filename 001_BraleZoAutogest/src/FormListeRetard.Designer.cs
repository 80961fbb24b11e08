using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest
{
    public partial class FormListeRetard
    {
        private System.ComponentModel.IContainer components = null;
        private UltraGrid retards_ultraGrid;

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
            this.retards_ultraGrid = new UltraGrid();
            this.SuspendLayout();
            // 
            // retards_ultraGrid
            // 
            this.retards_ultraGrid.Dock = DockStyle.Fill;
            this.retards_ultraGrid.Name = "retards_ultraGrid";
            // 
            // FormListeRetard
            // 
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.retards_ultraGrid);
            this.Name = "FormListeRetard";
            this.Text = "Contrats en retard";
            this.ResumeLayout(false);
        }
    }
}
