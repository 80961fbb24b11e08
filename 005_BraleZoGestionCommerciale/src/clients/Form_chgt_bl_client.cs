/*
 * A dialog that moves one delivery note to another account customer. The constructor shows the
 * note number, its date and the current customer. Choisir opens the customer list and keeps the
 * chosen id in nvo_cli. OK needs a chosen customer; then Enregistrer runs a guarded update in its
 * own transaction, and the dialog closes with OK only if a row changed. Annuler closes with Cancel
 * and changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Change le client d'un bon de livraison non facturé (bon_liv_vente.blv_cli) : le nouveau
    /// client se choisit dans la liste des clients en compte ; OK quand le bon est passé au client
    /// choisi.
    /// </summary>
    public class Form_chgt_bl_client : Form
    {
        private readonly int bl;
        /// <summary>
        /// Zero means no customer has been chosen yet. Only an id above zero from the list dialog
        /// replaces it, so cancelling the list keeps the earlier choice.
        /// </summary>
        private int nvo_cli = 0;

        private System.ComponentModel.IContainer components;
        private UltraLabel bl_ultraLabel;
        private UltraLabel cli_ultraLabel;
        private UltraButton choix_ultraButton;
        private UltraButton ok_ultraButton;
        private UltraButton annul_ultraButton;

        public Form_chgt_bl_client(int bl, DateTime date, string client)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.bl = bl;
            bl_ultraLabel.Text = "BL n° " + bl + " du " + date.ToShortDateString() + "\nClient actuel : " + client;
            cli_ultraLabel.Text = "Nouveau client : (à choisir)";
        }

        private void Choisir()
        {
            using (BraleZo.ComptaPaye.COMPTA.Form_liste_client f = new BraleZo.ComptaPaye.COMPTA.Form_liste_client())
            {
                if (f.ShowDialog() == DialogResult.OK && f._cc_id > 0)
                {
                    nvo_cli = f._cc_id;
                    cli_ultraLabel.Text = "Nouveau client : " + f._cc_id + " " + f._cc_nom;
                }
            }
        }

        /// <summary>
        /// Passe le bon au nouveau client ; un bon déjà facturé garde le sien.
        /// </summary>
        private bool Enregistrer()
        {
            // A new ClassBD is made for each save. Its connection is closed in finally on every
            // path, including the early return after a rollback.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // ChargerUtilCour is called with the current user id on the same ClassBD, after
                // the transaction is set on the command and before the update.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // The condition that blv_fac is null or 0 is what keeps an invoiced note
                // unchanged. Such a note matches no row, so n is 0, the transaction is rolled back
                // and a message is shown.
                bd.Cmd.CommandText = "update bon_liv_vente set blv_cli=@cli where blv_id=@bl and (blv_fac is null or blv_fac=0)";
                bd.AjouterParam("@cli", nvo_cli);
                bd.AjouterParam("@bl", bl);
                int n = bd.Cmd.ExecuteNonQuery();
                if (n == 0)
                {
                    bd.Trans.Rollback();
                    MessageBox.Show("BL introuvable ou déjà facturé ! Opération annulée");
                    return false;
                }
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback has its own try, so a failure while rolling back does not stop the
                // original error from reaching ClassErreur.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Choix_ultraButton_Click(object sender, EventArgs e)
        {
            Choisir();
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            // The save is refused while no customer is chosen, and the dialog stays open.
            if (nvo_cli <= 0)
            {
                MessageBox.Show("Choisissez le nouveau client !");
                return;
            }
            if (Enregistrer())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void Annul_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
            this.bl_ultraLabel = new UltraLabel();
            this.cli_ultraLabel = new UltraLabel();
            this.choix_ultraButton = new UltraButton();
            this.ok_ultraButton = new UltraButton();
            this.annul_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // bl_ultraLabel
            // 
            this.bl_ultraLabel.Location = new Point(12, 12);
            this.bl_ultraLabel.Name = "bl_ultraLabel";
            this.bl_ultraLabel.Size = new Size(400, 40);
            // 
            // cli_ultraLabel
            // 
            this.cli_ultraLabel.Location = new Point(12, 62);
            this.cli_ultraLabel.Name = "cli_ultraLabel";
            this.cli_ultraLabel.Size = new Size(400, 21);
            // 
            // choix_ultraButton
            // 
            this.choix_ultraButton.Location = new Point(12, 94);
            this.choix_ultraButton.Name = "choix_ultraButton";
            this.choix_ultraButton.Size = new Size(140, 34);
            this.choix_ultraButton.TabIndex = 0;
            this.choix_ultraButton.Text = "Choisir le client";
            this.choix_ultraButton.Click += new EventHandler(this.Choix_ultraButton_Click);
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(164, 140);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 34);
            this.ok_ultraButton.TabIndex = 1;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annul_ultraButton
            // 
            this.annul_ultraButton.Location = new Point(292, 140);
            this.annul_ultraButton.Name = "annul_ultraButton";
            this.annul_ultraButton.Size = new Size(120, 34);
            this.annul_ultraButton.TabIndex = 2;
            this.annul_ultraButton.Text = "Annuler";
            this.annul_ultraButton.Click += new EventHandler(this.Annul_ultraButton_Click);
            // 
            // Form_chgt_bl_client
            // 
            this.ClientSize = new Size(424, 186);
            this.Controls.Add(this.bl_ultraLabel);
            this.Controls.Add(this.cli_ultraLabel);
            this.Controls.Add(this.choix_ultraButton);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annul_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_chgt_bl_client";
            this.Text = "CHANGEMENT DE CLIENT D'UN BL";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
