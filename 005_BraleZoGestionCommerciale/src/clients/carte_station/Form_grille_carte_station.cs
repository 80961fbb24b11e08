/*
 * Base form for the station card lists. A subclass builds a query on a ClassBD from Nouvelle_bd
 * and passes it to Charger, which replaces dt and binds it to the grid. The action button starts
 * hidden and calls the virtual Action, which does nothing here. Printing walks dt page by page
 * through printDocument1, keeping the next row to print in ligne_imprimee between PrintPage calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients.carte_station
{
    /// <summary>
    /// Grille commune aux listes des cartes station : une table chargée par ClassBD, un bouton
    /// d'action facultatif, l'impression de la liste.
    /// </summary>
    public class Form_grille_carte_station : Form
    {
        /// <summary>
        /// Replaced rather than refilled on each Charger, so printing uses the table loaded last.
        /// </summary>
        protected DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        protected Label titre_label;
        protected UltraGrid ultraGrid1;
        protected UltraButton action_ultraButton;
        protected UltraButton imprimer_ultraButton;
        protected UltraButton fermer_ultraButton;
        private PrintDocument printDocument1;
        /// <summary>
        /// Index of the next row of dt to print; it carries over from one page to the next.
        /// </summary>
        private int ligne_imprimee;

        protected Form_grille_carte_station()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        protected static ClassBD Nouvelle_bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>Remplit la grille avec la requête de bd.</summary>
        protected void Charger(ClassBD bd)
        {
            try
            {
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Empty here, and the button that calls it starts hidden.
        /// </summary>
        protected virtual void Action()
        {
        }

        /// <summary>Imprime la liste ; avec apercu, elle est d'abord montrée à l'écran.</summary>
        public void Imprimer(bool apercu)
        {
            try
            {
                // Reset so that each print or preview starts again from the first row and prints
                // the title.
                ligne_imprimee = 0;
                if (apercu)
                {
                    using (PrintPreviewDialog p = new PrintPreviewDialog())
                    {
                        p.Document = printDocument1;
                        p.ShowDialog();
                    }
                }
                else
                {
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font f = new Font("Courier New", 9F))
            {
                float h = f.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top;
                if (ligne_imprimee == 0)
                {
                    e.Graphics.DrawString(titre_label.Text, f, Brushes.Black, e.MarginBounds.Left, y);
                    y += h * 2;
                }
                string entete = "";
                // Each column takes exactly 16 characters: "ABC" is padded with 13 spaces and a
                // 20-character value is cut to its first 16, so the columns line up in the
                // fixed-width Courier New font. The header is drawn on every page.
                foreach (DataColumn c in dt.Columns) entete += c.ColumnName.PadRight(16).Substring(0, 16);
                e.Graphics.DrawString(entete, f, Brushes.Black, e.MarginBounds.Left, y);
                y += h;
                // A row is drawn only if it still ends above the bottom margin; the remaining rows
                // wait for the next page.
                while (ligne_imprimee < dt.Rows.Count && y + h < e.MarginBounds.Bottom)
                {
                    string l = "";
                    foreach (DataColumn c in dt.Columns) l += dt.Rows[ligne_imprimee][c].ToString().PadRight(16).Substring(0, 16);
                    e.Graphics.DrawString(l, f, Brushes.Black, e.MarginBounds.Left, y);
                    y += h;
                    ligne_imprimee++;
                }
                // When rows remain, the print system calls PrintPage again for a new page, which
                // starts at the top margin without the title.
                e.HasMorePages = ligne_imprimee < dt.Rows.Count;
            }
        }

        private void Action_ultraButton_Click(object sender, EventArgs e)
        {
            Action();
        }

        private void Imprimer_ultraButton_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }

        private void Fermer_ultraButton_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.titre_label = new Label();
            this.ultraGrid1 = new UltraGrid();
            this.action_ultraButton = new UltraButton();
            this.imprimer_ultraButton = new UltraButton();
            this.fermer_ultraButton = new UltraButton();
            this.printDocument1 = new PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // titre_label
            // 
            this.titre_label.Location = new Point(12, 8);
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new Size(760, 30);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid1.Location = new Point(12, 44);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(760, 400);
            this.ultraGrid1.TabIndex = 0;
            // 
            // action_ultraButton
            // 
            this.action_ultraButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.action_ultraButton.Location = new Point(612, 454);
            this.action_ultraButton.Name = "action_ultraButton";
            this.action_ultraButton.Size = new Size(160, 36);
            this.action_ultraButton.TabIndex = 1;
            this.action_ultraButton.Visible = false;
            this.action_ultraButton.Click += new EventHandler(this.Action_ultraButton_Click);
            // 
            // imprimer_ultraButton
            // 
            this.imprimer_ultraButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.imprimer_ultraButton.Location = new Point(444, 454);
            this.imprimer_ultraButton.Name = "imprimer_ultraButton";
            this.imprimer_ultraButton.Size = new Size(160, 36);
            this.imprimer_ultraButton.TabIndex = 2;
            this.imprimer_ultraButton.Text = "Imprimer";
            this.imprimer_ultraButton.Click += new EventHandler(this.Imprimer_ultraButton_Click);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.fermer_ultraButton.Location = new Point(12, 454);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(160, 36);
            this.fermer_ultraButton.TabIndex = 3;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // Form_grille_carte_station
            // 
            this.ClientSize = new Size(784, 502);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.action_ultraButton);
            this.Controls.Add(this.imprimer_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_grille_carte_station";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
