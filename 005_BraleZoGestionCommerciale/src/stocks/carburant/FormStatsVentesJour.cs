/*
 * Shows a grid with one row per fuel and its average sales for each weekday, Monday to Sunday,
 * built from the VenteMoyCarb list given to the constructor.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    /// <summary>
    /// Ventes moyennes de chaque carburant par jour de la semaine, telles que la commande de
    /// carburant les a calculées.
    /// </summary>
    public class FormStatsVentesJour : Form
    {
        private UltraGrid ultraGrid;

        public FormStatsVentesJour(List<VenteMoyCarb> ventes)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Carburant", typeof(string));
            // The order of the Rows.Add arguments below must follow this column order: the label,
            // then Monday through Sunday.
            foreach (string j in new[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" })
                dt.Columns.Add(j, typeof(int));
            // A null list gives the eight columns with no rows instead of an error.
            if (ventes != null)
                foreach (VenteMoyCarb v in ventes)
                    dt.Rows.Add(v.lib, v.lundi, v.mardi, v.mercredi, v.jeudi, v.vendredi, v.samedi, v.dimanche);
            ultraGrid = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(ultraGrid)).BeginInit();
            ultraGrid.Dock = DockStyle.Fill;
            ultraGrid.Name = "ultraGrid";
            Controls.Add(ultraGrid);
            ((System.ComponentModel.ISupportInitialize)(ultraGrid)).EndInit();
            ultraGrid.DataSource = dt;
            ClientSize = new Size(700, 240);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VENTES MOYENNES PAR JOUR DE LA SEMAINE";
            // Colors are applied last, once the grid has been added, so the grid is among the
            // controls they reach.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
    }
}
