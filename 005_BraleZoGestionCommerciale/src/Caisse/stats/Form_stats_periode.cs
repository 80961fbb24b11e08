/*
 * Shared period screen for cash-register reports. Each subclass passes a title and a SQL query to
 * the protected constructor. The Afficher button runs that query with the two picked dates and
 * binds the result to the grid. The query must use @debut and @fin. When the result has a Montant
 * column, its non-null values are summed into the total label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>
    /// Écran commun des états de caisse sur une période : deux dates, une grille remplie par la
    /// requête de l'état (paramètres @debut inclus et @fin exclu), le total de la colonne Montant.
    /// </summary>
    public class Form_stats_periode : Form
    {
        /// <summary>
        /// Query given by the subclass, run unchanged on every Afficher.
        /// </summary>
        private string requete;
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private Label du_label;
        private DateTimePicker debut_dateTimePicker;
        private Label au_label;
        private DateTimePicker fin_dateTimePicker;
        private UltraButton afficher_ultraButton;
        private UltraGrid ultraGrid1;
        private Label total_label;

        protected Form_stats_periode(string titre, string requete)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.Text = titre;
            this.requete = requete;
            // First day of the current month: on the 17th, AddDays(1 - 17) goes back 16 days to
            // the 1st.
            debut_dateTimePicker.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            fin_dateTimePicker.Value = DateTime.Today;
        }

        private void Afficher()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = requete;
                bd.AjouterParam("@debut", debut_dateTimePicker.Value.Date);
                // Exclusive upper bound: an end date of 31 March gives @fin = 1 April 00:00, so a
                // sale at 23:59 on the 31st is kept by the queries' < comparison.
                bd.AjouterParam("@fin", fin_dateTimePicker.Value.Date.AddDays(1));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
                decimal total = 0;
                // Reports without a Montant column show TOTAL : 0.00, and null amounts are skipped
                // rather than failing the conversion.
                if (dt.Columns.Contains("Montant"))
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["Montant"] != DBNull.Value) total += Convert.ToDecimal(r["Montant"]);
                    }
                }
                total_label.Text = "TOTAL : " + total.ToString("0.00");
            }
            catch (Exception ex)
            {
                // If the query fails before the grid is rebound, the grid and total keep what the
                // previous run showed.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Afficher_ultraButton_Click(object sender, EventArgs e)
        {
            Afficher();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.du_label = new Label();
            this.debut_dateTimePicker = new DateTimePicker();
            this.au_label = new Label();
            this.fin_dateTimePicker = new DateTimePicker();
            this.afficher_ultraButton = new UltraButton();
            this.ultraGrid1 = new UltraGrid();
            this.total_label = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            this.du_label.Location = new Point(12, 14);
            this.du_label.Size = new Size(40, 26);
            this.du_label.Text = "Du";
            this.debut_dateTimePicker.Location = new Point(56, 12);
            this.debut_dateTimePicker.Name = "debut_dateTimePicker";
            this.debut_dateTimePicker.Size = new Size(260, 26);
            this.debut_dateTimePicker.TabIndex = 0;
            this.au_label.Location = new Point(326, 14);
            this.au_label.Size = new Size(40, 26);
            this.au_label.Text = "au";
            this.fin_dateTimePicker.Location = new Point(370, 12);
            this.fin_dateTimePicker.Name = "fin_dateTimePicker";
            this.fin_dateTimePicker.Size = new Size(260, 26);
            this.fin_dateTimePicker.TabIndex = 1;
            this.afficher_ultraButton.Location = new Point(644, 8);
            this.afficher_ultraButton.Name = "afficher_ultraButton";
            this.afficher_ultraButton.Size = new Size(128, 34);
            this.afficher_ultraButton.TabIndex = 2;
            this.afficher_ultraButton.Text = "Afficher";
            this.afficher_ultraButton.Click += new EventHandler(this.Afficher_ultraButton_Click);
            this.ultraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid1.Location = new Point(12, 50);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(760, 400);
            this.ultraGrid1.TabIndex = 3;
            this.total_label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.total_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.total_label.Location = new Point(12, 458);
            this.total_label.Name = "total_label";
            this.total_label.Size = new Size(400, 30);
            this.ClientSize = new Size(784, 496);
            this.Controls.Add(this.du_label);
            this.Controls.Add(this.debut_dateTimePicker);
            this.Controls.Add(this.au_label);
            this.Controls.Add(this.fin_dateTimePicker);
            this.Controls.Add(this.afficher_ultraButton);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.total_label);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_stats_periode";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
