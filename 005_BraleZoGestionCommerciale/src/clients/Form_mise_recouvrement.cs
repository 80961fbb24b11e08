/*
 * Shows the client's unpaid invoices and their total, then records the client in recouvrement once
 * the user confirms. The constructor first checks recouvrement. When the client is already there,
 * it shows a message and disposes the form before anything is loaded; otherwise Charger fills the
 * name label, the grid and the total. Each database step gets its own ClassBD from NouvelleBD. The
 * insert in Valider runs only after the Yes/No question asked by the button handler. Database
 * errors are passed to ClassErreur.Erreur and the form stays open.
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
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Mise en recouvrement d'un client : ses factures non soldées et le total dû, puis
    /// l'inscription du client dans recouvrement. Un client déjà en recouvrement n'ouvre pas la
    /// fenêtre (elle se ferme d'elle-même, l'appelant teste IsDisposed).
    /// </summary>
    public class Form_mise_recouvrement : Form
    {
        private int _cli;

        private System.ComponentModel.IContainer components;
        private Label client_label;
        private UltraGrid ultraGrid;
        private Label total_label;
        private UltraButton valider_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_mise_recouvrement(int cli)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _cli = cli;
            this.Text = "MISE EN RECOUVREMENT DU CLIENT " + cli;
            // The early return keeps Charger from running on a form that has just been disposed.
            if (DejaEnRecouvrement())
            {
                MessageBox.Show("Le client " + cli + " est déjà en recouvrement.");
                this.Dispose();
                return;
            }
            Charger();
        }

        private ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Counts the recouvrement rows for _cli, and any count above zero means the client is
        /// already there. On an error it logs and answers false, so the form opens as it would for
        /// a new client.
        /// </summary>
        private bool DejaEnRecouvrement()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.CommandText = "select count(*) from recouvrement where rec_cli=@cli";
                bd.AjouterParam("@cli", _cli);
                bd.Cmd.Connection.Open();
                return Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as client from client_credit join personne on pers_id=cc_pers where cc_id=@cli";
                bd.AjouterParam("@cli", _cli);
                DataTable cli = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(cli);
                // When no client_credit row matches, the label shows only the client number.
                client_label.Text = "Client " + _cli + (cli.Rows.Count > 0 ? " : " + cli.Rows[0]["client"].ToString().Trim() : "");
                // The second query runs on the same bd.Cmd, so the @cli parameter added for the
                // name query still applies and is not added a second time.
                bd.Cmd.CommandText = "select fv_fac_num as facture, fv_date as date, "
                    + " (select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num) as ttc, "
                    + " (select isnull(sum(regl_montant-regl_rendu),0) from reglement where regl_fac=fv_fac_num) as regle "
                    + " from facture_vente where fv_cli=@cli order by fv_date";
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                dt.Columns.Add("reste", typeof(decimal));
                decimal total = 0;
                // Walks backwards so that RemoveAt on the current row leaves unchanged the indexes
                // of the rows still to visit.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow r = dt.Rows[i];
                    // A null ttc or regle counts as 0. Example: ttc 250 and regle 100 give a reste
                    // of 150, which is kept and added to the total; ttc 100 and regle 100 give 0,
                    // so the row is dropped, and an overpaid row is dropped too.
                    decimal reste = (r["ttc"] == DBNull.Value ? 0 : Convert.ToDecimal(r["ttc"])) - (r["regle"] == DBNull.Value ? 0 : Convert.ToDecimal(r["regle"]));
                    if (reste <= 0)
                    {
                        dt.Rows.RemoveAt(i);
                        continue;
                    }
                    r["reste"] = reste;
                    total += reste;
                }
                ultraGrid.DataSource = dt;
                total_label.Text = "Total dû : " + total.ToString("0.00");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                // The transaction is begun on the opened connection and attached to the command
                // before ChargerUtilCour and the insert use it.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.Cmd.CommandText = "insert into recouvrement (rec_cli) values (@cli)";
                bd.AjouterParam("@cli", _cli);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                MessageBox.Show("Client " + _cli + " mis en recouvrement.");
                this.Close();
            }
            catch (Exception ex)
            {
                // The rollback is guarded because the failure may come before any transaction
                // exists. Its own error is ignored so that the original one is the one logged.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Valider_ultraButton_Click(object sender, EventArgs e)
        {
            // Only a Yes answer reaches Valider, and the form is closed inside Valider after the
            // commit.
            if (MessageBox.Show("Mettre ce client en recouvrement ?", "RECOUVREMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Valider();
            }
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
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
            this.client_label = new Label();
            this.ultraGrid = new UltraGrid();
            this.total_label = new Label();
            this.valider_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // client_label
            // 
            this.client_label.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.client_label.Location = new Point(12, 12);
            this.client_label.Name = "client_label";
            this.client_label.Size = new Size(660, 24);
            // 
            // ultraGrid
            // 
            this.ultraGrid.Location = new Point(12, 42);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(660, 300);
            this.ultraGrid.TabIndex = 0;
            // 
            // total_label
            // 
            this.total_label.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.total_label.Location = new Point(12, 352);
            this.total_label.Name = "total_label";
            this.total_label.Size = new Size(300, 24);
            // 
            // valider_ultraButton
            // 
            this.valider_ultraButton.Location = new Point(472, 350);
            this.valider_ultraButton.Name = "valider_ultraButton";
            this.valider_ultraButton.Size = new Size(200, 34);
            this.valider_ultraButton.TabIndex = 1;
            this.valider_ultraButton.Text = "Mettre en recouvrement";
            this.valider_ultraButton.Click += new EventHandler(this.Valider_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(344, 350);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(120, 34);
            this.annuler_ultraButton.TabIndex = 2;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_mise_recouvrement
            // 
            this.ClientSize = new Size(684, 396);
            this.Controls.Add(this.client_label);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.total_label);
            this.Controls.Add(this.valider_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Name = "Form_mise_recouvrement";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
