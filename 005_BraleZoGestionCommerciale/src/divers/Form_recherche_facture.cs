/*
 * Looks up a single invoice by number and shows the matching rows in a grid. The query text,
 * window title and not-found message come from a protected constructor, so only derived forms
 * create it. Both the Rechercher button and the Enter key call Rechercher. Rechercher parses the
 * number, runs the query with that number bound to @fac, and binds the result to the grid. Errors
 * are reported through ClassErreur instead of being thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// Recherche par n° de facture : la requête de la fenêtre (paramètre @fac) est lue pour le n°
    /// saisi ; sans ligne, « Facture n° … » suivi de non_trouve est affiché.
    /// </summary>
    public class Form_recherche_facture : Form
    {
        private readonly string requete;
        private readonly string non_trouve;

        private System.ComponentModel.IContainer components;
        private Label fac_label;
        private TextBox fac_textBox;
        private UltraButton rech_ultraButton;
        private UltraGrid ultraGrid;

        protected Form_recherche_facture(string titre, string requete, string non_trouve)
        {
            this.requete = requete;
            this.non_trouve = non_trouve;
            InitializeComponent();
            this.Text = titre;
            // This runs after InitializeComponent, so the controls already exist when it is
            // applied.
            Class_var.Appliquer_couleur(this);
        }

        private void Rechercher()
        {
            try
            {
                int fac;
                // Text that is empty or not an integer (e.g. "12a") stops before any connection is
                // made. Surrounding spaces are trimmed, so " 42 " searches 42.
                if (!int.TryParse(fac_textBox.Text.Trim(), out fac))
                {
                    MessageBox.Show("Saisissez un n° de facture.");
                    return;
                }
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = requete;
                bd.AjouterParam("@fac", fac);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // The grid is bound even when no rows come back, so a failed search also clears
                // the previous results.
                ultraGrid.DataSource = dt;
                if (dt.Rows.Count == 0)
                {
                    // For fac 42 the message is "Facture n° 42 " followed by non_trouve.
                    MessageBox.Show("Facture n° " + fac + " " + non_trouve);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Rech_ultraButton_Click(object sender, EventArgs e)
        {
            Rechercher();
        }

        private void Fac_textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys are left to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                Rechercher();
            }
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
            this.fac_label = new Label();
            this.fac_textBox = new TextBox();
            this.rech_ultraButton = new UltraButton();
            this.ultraGrid = new UltraGrid();
            this.SuspendLayout();
            // 
            // fac_label
            // 
            this.fac_label.Location = new Point(12, 15);
            this.fac_label.Name = "fac_label";
            this.fac_label.Size = new Size(110, 24);
            this.fac_label.Text = "N° facture";
            // 
            // fac_textBox
            // 
            this.fac_textBox.Location = new Point(128, 12);
            this.fac_textBox.Name = "fac_textBox";
            this.fac_textBox.Size = new Size(160, 26);
            this.fac_textBox.TabIndex = 0;
            this.fac_textBox.KeyDown += new KeyEventHandler(this.Fac_textBox_KeyDown);
            // 
            // rech_ultraButton
            // 
            this.rech_ultraButton.Location = new Point(300, 8);
            this.rech_ultraButton.Name = "rech_ultraButton";
            this.rech_ultraButton.Size = new Size(130, 34);
            this.rech_ultraButton.TabIndex = 1;
            this.rech_ultraButton.Text = "Rechercher";
            this.rech_ultraButton.Click += new EventHandler(this.Rech_ultraButton_Click);
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid.Location = new Point(12, 52);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(776, 336);
            this.ultraGrid.TabIndex = 2;
            // 
            // Form_recherche_facture
            // 
            this.ClientSize = new Size(800, 400);
            this.Controls.Add(this.fac_label);
            this.Controls.Add(this.fac_textBox);
            this.Controls.Add(this.rech_ultraButton);
            this.Controls.Add(this.ultraGrid);
            this.Font = new Font("Microsoft Sans Serif", 10F);
            this.Name = "Form_recherche_facture";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
