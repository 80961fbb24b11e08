/*
 * Lists the client reservations that are still open in a read-only grid and closes the selected
 * one after a confirmation. Closing writes res_clos 'O' and the caisse and sous caisse given to
 * the constructor into that reservation, then Charger reloads the list, so the reservation
 * disappears from it. Errors are logged through ClassErreur and leave the grid as it was.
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

namespace BraleZo.GestionCommerciale.caisse.reservations
{
    /// <summary>
    /// Réservations clients non closes (reservation_client) ; la réservation choisie est close
    /// sur la caisse et la sous caisse données (res_clos, res_caisse_retour, res_sous_caisse_retour).
    /// </summary>
    public class Form_reservations : Form
    {
        /// <summary>
        /// Caisse and sous caisse recorded on each reservation closed from this form; set once in
        /// the constructor.
        /// </summary>
        private int caisse;
        private int sous_caisse;
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid1;
        private UltraButton clore_ultraButton;
        private UltraButton fermer_ultraButton;

        public Form_reservations(int caisse, int sous_caisse)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            Charger();
        }

        private ClassBD Nouvelle_bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                // isnull makes reservations with no res_clos value count as open; only the exact
                // value 'O' hides a row.
                bd.Cmd.CommandText = "select res_id, res_personne, res_accompte from reservation_client where isnull(res_clos,'')<>'O' order by res_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // The grid only serves to pick the reservation to close, so the view allows no
                // edit, new row or deletion.
                dt.DefaultView.AllowEdit = false;
                dt.DefaultView.AllowNew = false;
                dt.DefaultView.AllowDelete = false;
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Clore()
        {
            try
            {
                // With no active row the button does nothing and shows no message.
                if (ultraGrid1.ActiveRow == null) return;
                int res_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["res_id"].Value);
                if (MessageBox.Show("Clore la réservation n° " + res_id.ToString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No) return;
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.CommandText = "update reservation_client set res_clos='O', res_caisse_retour=@caisse, res_sous_caisse_retour=@sous_caisse where res_id=@res_id";
                bd.AjouterParam("@caisse", caisse.ToString());
                bd.AjouterParam("@sous_caisse", sous_caisse.ToString());
                bd.AjouterParam("@res_id", res_id);
                // The single update runs on its own connection, opened and closed around it,
                // without a transaction.
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // Reloading after the update removes the closed reservation from the list; if the
                // update throws, the catch skips this reload and the row stays listed.
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Clore_ultraButton_Click(object sender, EventArgs e)
        {
            Clore();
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
            this.ultraGrid1 = new UltraGrid();
            this.clore_ultraButton = new UltraButton();
            this.fermer_ultraButton = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Location = new Point(12, 12);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(560, 340);
            this.ultraGrid1.TabIndex = 0;
            // 
            // clore_ultraButton
            // 
            this.clore_ultraButton.Location = new Point(412, 362);
            this.clore_ultraButton.Name = "clore_ultraButton";
            this.clore_ultraButton.Size = new Size(160, 36);
            this.clore_ultraButton.TabIndex = 1;
            this.clore_ultraButton.Text = "Clore la réservation";
            this.clore_ultraButton.Click += new EventHandler(this.Clore_ultraButton_Click);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(12, 362);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(140, 36);
            this.fermer_ultraButton.TabIndex = 2;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // Form_reservations
            // 
            this.ClientSize = new Size(584, 410);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.clore_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_reservations";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Réservations clients";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
