/*
 * Shows the sizes from the taille table in a grid, ordered by taille_ordre. When built with choix
 * true, the OK button is shown. A double click or OK then copies the active row's id and trimmed
 * label into the public fields, sets DialogResult.OK and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Les tailles (table taille, dans l'ordre taille_ordre). En choix, un double clic ou OK rend la
    /// taille de la ligne active dans code_taille et libelle_taille avec DialogResult.OK.
    /// </summary>
    public class Form_grille_tailles : Form
    {
        /// <summary>
        /// Keep 0 and "" unless a size is chosen.
        /// </summary>
        public int code_taille;
        public string libelle_taille = "";

        private bool choix;
        private DataTable dt_tailles = new DataTable();
        private UltraGrid tailles_ultraGrid;
        private UltraButton ok_ultraButton;
        private Panel bas_panel;

        public Form_grille_tailles(bool choix)
        {
            this.choix = choix;
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            ok_ultraButton.Visible = choix;
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select taille_id, taille_libelle from taille order by taille_ordre, taille_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_tailles = new DataTable();
                bd.DataAdapter.Fill(dt_tailles);
                tailles_ultraGrid.DataSource = dt_tailles;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Choisir()
        {
            // Outside choice mode, and when no row is active, a double click or OK does nothing
            // and the form stays open.
            if (!choix || tailles_ultraGrid.ActiveRow == null) return;
            code_taille = Convert.ToInt32(tailles_ultraGrid.ActiveRow.Cells["taille_id"].Value);
            // The label is trimmed before it is returned.
            libelle_taille = tailles_ultraGrid.ActiveRow.Cells["taille_libelle"].Value.ToString().Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            Choisir();
        }

        private void Tailles_ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Choisir();
        }

        private void InitializeComponent()
        {
            this.tailles_ultraGrid = new UltraGrid();
            this.bas_panel = new Panel();
            this.ok_ultraButton = new UltraButton();
            this.bas_panel.SuspendLayout();
            this.SuspendLayout();
            this.tailles_ultraGrid.Dock = DockStyle.Fill;
            this.tailles_ultraGrid.Name = "tailles_ultraGrid";
            this.tailles_ultraGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.Tailles_ultraGrid_DoubleClickRow);
            this.bas_panel.Controls.Add(this.ok_ultraButton);
            this.bas_panel.Dock = DockStyle.Bottom;
            this.bas_panel.Height = 40;
            this.ok_ultraButton.Location = new System.Drawing.Point(8, 8);
            this.ok_ultraButton.Size = new System.Drawing.Size(100, 25);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            this.ClientSize = new System.Drawing.Size(320, 420);
            this.Controls.Add(this.tailles_ultraGrid);
            this.Controls.Add(this.bas_panel);
            this.Name = "Form_grille_tailles";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tailles";
            this.bas_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
