/*
 * Lists delivery plannings with the number of invoices attached to each, and lets the user open
 * one. Charger fills the grid from livraison_meuble. Ouvrir, reached by the toolbar button or a
 * row double-click, shows Form_planning_livraison_chauffeur for the active row's id as a modal
 * dialog, then reloads the list so edits made there appear. The Actualiser button reloads on
 * demand.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.depot
{
    /// <summary>
    /// Plannings de livraison des meubles (livraison_meuble) : date, chauffeur, manoeuvre et
    /// nombre de factures ; un double clic ouvre le planning du chauffeur.
    /// </summary>
    public class Form_liste_planning_livraisons : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ouvrir_toolStripButton1;
        private ToolStripButton actualiser_toolStripButton1;
        private UltraGrid ultraGrid;

        public Form_liste_planning_livraisons()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // lf_livraison is compared as text, so the integer lm_id is cast to nvarchar
                // before counting. Newest dates come first, and ties fall to the higher id. The
                // alias planning is the cell name Ouvrir reads.
                bd.Cmd.CommandText = "select lm_id as planning, lm_date as date, lm_chauffeur as chauffeur, lm_manoeuvre as manoeuvre, "
                    + " (select count(*) from livraison_fac where lf_livraison=cast(lm_id as nvarchar(255))) as nb_factures "
                    + " from livraison_meuble order by lm_date desc, lm_id desc";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Each load binds a new table, replacing the previous rows.
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
        }

        private void Ouvrir()
        {
            try
            {
                // With no active row, for example when the list is empty, there is nothing to
                // open.
                if (ultraGrid.ActiveRow == null) return;
                // Convert.ToInt32 relies on lm_id being non-null for every planning row.
                Form_planning_livraison_chauffeur frm = new Form_planning_livraison_chauffeur(Convert.ToInt32(ultraGrid.ActiveRow.Cells["planning"].Value));
                frm.ShowDialog();
                // Reloading after the dialog closes refreshes the counts and fields shown for each
                // planning.
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Varglob._version);
            }
        }

        private void Ouvrir_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ouvrir();
        }

        private void Actualiser_toolStripButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Ouvrir();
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
            this.toolStrip1 = new ToolStrip();
            this.ouvrir_toolStripButton1 = new ToolStripButton();
            this.actualiser_toolStripButton1 = new ToolStripButton();
            this.ultraGrid = new UltraGrid();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.ouvrir_toolStripButton1, this.actualiser_toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // ouvrir_toolStripButton1
            // 
            this.ouvrir_toolStripButton1.Name = "ouvrir_toolStripButton1";
            this.ouvrir_toolStripButton1.Text = "Ouvrir le planning";
            this.ouvrir_toolStripButton1.Click += new EventHandler(this.Ouvrir_toolStripButton1_Click);
            // 
            // actualiser_toolStripButton1
            // 
            this.actualiser_toolStripButton1.Name = "actualiser_toolStripButton1";
            this.actualiser_toolStripButton1.Text = "Actualiser";
            this.actualiser_toolStripButton1.Click += new EventHandler(this.Actualiser_toolStripButton1_Click);
            // 
            // ultraGrid
            // 
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.TabIndex = 1;
            this.ultraGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            // 
            // Form_liste_planning_livraisons
            // 
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_liste_planning_livraisons";
            this.Text = "PLANNINGS DE LIVRAISON";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
