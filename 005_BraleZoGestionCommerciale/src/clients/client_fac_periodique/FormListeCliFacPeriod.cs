/*
 * Loads periodic clients into a grid, sorted by name, with each client's contact details and
 * invoice count; the toolbar's refresh button runs the same load again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Fichier des clients en facturation périodique : n°, nom, adresse et téléphones de chaque
    /// client, avec le nombre de ses factures périodiques.
    /// </summary>
    public class FormListeCliFacPeriod : Form_cli_period
    {
        private ToolStrip toolStrip1;
        private ToolStripButton actualiser_toolStripButton1;
        private UltraGrid ultraGrid;

        public FormListeCliFacPeriod()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // The left join keeps clients with no matching personne row, their name and
                // address columns left empty. The subquery counts that client's invoices in
                // fac_cli_period, giving 0 when there are none.
                bd.Cmd.CommandText = "select cfp_id as client, pers_nom as nom, pers_prenom as prenom, pers_adr1 as adresse, pers_cpost as cpost, "
                    + " pers_bdis as ville, pers_tel as tel, pers_gsm as gsm, "
                    + " (select count(*) from fac_cli_period f where f.fcp_cli=c.cfp_id) as nb_factures "
                    + " from client_fac_periodique c left join personne on pers_id=c.cfp_pers order by pers_nom, pers_prenom";
                // Each load builds a new table and replaces the grid's data source with it.
                DataTable dt = Lire(bd);
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Actualiser_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Refreshing rereads the database, so invoices added since opening show in the count.
            Charger();
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.actualiser_toolStripButton1 = new ToolStripButton();
            this.ultraGrid = new UltraGrid();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.actualiser_toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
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
            // 
            // FormListeCliFacPeriod
            // 
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormListeCliFacPeriod";
            this.Text = "CLIENTS EN FACTURATION PERIODIQUE";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
