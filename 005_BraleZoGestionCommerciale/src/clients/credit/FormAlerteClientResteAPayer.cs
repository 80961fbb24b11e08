using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Alerte : les clients en compte dont des factures ne sont pas entièrement réglées (règlements
    /// inférieurs au montant TTC des lignes), avec le reste à payer par client.
    /// </summary>
    public class FormAlerteClientResteAPayer : Form
    {
        private UltraGrid clients_ultraGrid;

        public FormAlerteClientResteAPayer()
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
                bd.Cmd.CommandText = "select fv_cli as Client, max(pers_nom+' '+pers_prenom) as Nom, count(*) as Factures, sum(montant_fac-montant_regl) as [Reste à payer] from " +
                    " (select fv_cli, fv_fac_num, " +
                    "   (select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num) as montant_fac, " +
                    "   (select case when sum(regl_montant) is null then 0 else sum(regl_montant) end from reglement where regl_fac=fv_fac_num) as montant_regl " +
                    "  from facture_vente) f " +
                    " join client_credit on cc_id=fv_cli join personne on pers_id=cc_pers " +
                    " where montant_regl<montant_fac group by fv_cli order by fv_cli";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                clients_ultraGrid.DataSource = dt;
                this.Text = "Clients avec un reste à payer (" + dt.Rows.Count + ")";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void InitializeComponent()
        {
            this.clients_ultraGrid = new UltraGrid();
            this.SuspendLayout();
            this.clients_ultraGrid.Dock = DockStyle.Fill;
            this.clients_ultraGrid.Name = "clients_ultraGrid";
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.clients_ultraGrid);
            this.Name = "FormAlerteClientResteAPayer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Clients avec un reste à payer";
            this.ResumeLayout(false);
        }
    }
}
