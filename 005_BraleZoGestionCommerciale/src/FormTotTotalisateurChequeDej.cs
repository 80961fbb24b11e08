/*
 * Totals luncheon vouchers typed into a grid, one row per face value with its count. The Total
 * column is an expression that the DataTable computes. RowChanged and RowDeleted both call
 * Totaliser, which adds up that column and the counts and writes them to the label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Totalisateur des chèques déjeuner (Ctrl+F8 dans la fenêtre principale) : une ligne par valeur
    /// faciale avec le nombre de chèques ; le total se met à jour à chaque saisie.
    /// </summary>
    public class FormTotTotalisateurChequeDej : Form
    {
        private DataTable dt_cheques = new DataTable();
        private UltraGrid cheques_ultraGrid;
        private Label total_label;

        public FormTotTotalisateurChequeDej()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            dt_cheques.Columns.Add("Valeur", typeof(decimal));
            dt_cheques.Columns.Add("Nombre", typeof(int));
            // Empty cells count as 0, so 8.50 with 4 gives 34.00, and a row without a count adds
            // nothing.
            dt_cheques.Columns.Add("Total", typeof(decimal), "IsNull(Valeur,0)*IsNull(Nombre,0)");
            dt_cheques.RowChanged += (s, e) => Totaliser();
            dt_cheques.RowDeleted += (s, e) => Totaliser();
            cheques_ultraGrid.DataSource = dt_cheques;
            // Shows "0 chèque(s)   Total : 0.00" before any row exists.
            Totaliser();
        }

        private void Totaliser()
        {
            decimal total = 0;
            int nombre = 0;
            foreach (DataRow r in dt_cheques.Rows)
            {
                // Deleted rows are skipped because reading their current values throws.
                if (r.RowState == DataRowState.Deleted) continue;
                total += Convert.ToDecimal(r["Total"]);
                if (r["Nombre"] != DBNull.Value) nombre += Convert.ToInt32(r["Nombre"]);
            }
            total_label.Text = nombre + " chèque(s)   Total : " + total.ToString("0.00");
        }

        private void InitializeComponent()
        {
            this.cheques_ultraGrid = new UltraGrid();
            this.total_label = new Label();
            this.SuspendLayout();
            this.cheques_ultraGrid.Dock = DockStyle.Fill;
            this.cheques_ultraGrid.Name = "cheques_ultraGrid";
            this.total_label.Dock = DockStyle.Bottom;
            this.total_label.Height = 30;
            this.total_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.total_label.TextAlign = ContentAlignment.MiddleRight;
            this.ClientSize = new Size(400, 320);
            this.Controls.Add(this.cheques_ultraGrid);
            this.Controls.Add(this.total_label);
            this.Name = "FormTotTotalisateurChequeDej";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Totalisateur chèques déjeuner";
            this.ResumeLayout(false);
        }
    }
}
