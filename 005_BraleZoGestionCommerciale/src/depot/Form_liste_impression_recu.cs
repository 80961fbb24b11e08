/*
 * Collects one row per printed receipt and prints them as a grid. The caller adds rows with
 * Ajouter_ligne and then calls Imprimer, which sets the titles of the UltraGridPrintDocument bound
 * to the grid and prints it. The rows exist only in the in-memory table dt, which the constructor
 * builds and binds to the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.depot
{
    /// <summary>
    /// Récapitulatif des reçus imprimés en série : une ligne par facture (Ajouter_ligne), puis
    /// Imprimer sur l'imprimante par défaut.
    /// </summary>
    public class Form_liste_impression_recu : Form
    {
        /// <summary>
        /// The column order set in the constructor must match the positional argument order of
        /// Ajouter_ligne's Rows.Add.
        /// </summary>
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid;
        private UltraGridPrintDocument ultraGridPrintDocument1;

        public Form_liste_impression_recu()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            dt.Columns.Add("Facture", typeof(int));
            dt.Columns.Add("Client", typeof(string));
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Validation", typeof(DateTime));
            dt.Columns.Add("TTC", typeof(decimal));
            dt.Columns.Add("Reste", typeof(decimal));
            ultraGrid.DataSource = dt;
        }

        public void Ajouter_ligne(int fac, string client, DateTime date, DateTime date_valid, decimal ttc, decimal reste)
        {
            // Values are stored by position: Facture, Client, Date, Validation, TTC, Reste.
            dt.Rows.Add(fac, client, date, date_valid, ttc, reste);
        }

        public void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.DocumentName = this.Text;
                // The centred header adds the row count: 12 receipts give LISTE DES RECUS IMPRIMES
                // (12).
                ultraGridPrintDocument1.Header.TextCenter = this.Text + " (" + dt.Rows.Count + ")";
                // The leading line breaks push the right and left header texts below the centred
                // title line.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant;
                ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
            this.components = new System.ComponentModel.Container();
            this.ultraGrid = new UltraGrid();
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            this.SuspendLayout();
            // 
            // ultraGrid
            // 
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.TabIndex = 0;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // Form_liste_impression_recu
            // 
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.ultraGrid);
            this.Name = "Form_liste_impression_recu";
            this.Text = "LISTE DES RECUS IMPRIMES";
            this.ResumeLayout(false);
        }
    }
}
