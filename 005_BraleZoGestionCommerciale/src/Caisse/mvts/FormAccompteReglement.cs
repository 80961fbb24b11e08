/*
 * The constructor asks for the customer through the client list, then fills the active payment
 * modes; if either step fails, the form disposes itself before it is shown. When the base form
 * calls Mouvement with the amount, one database transaction first writes the payment through
 * ClassFonctions.EnregistrerReglement. It then writes the accompte_client row that points to the
 * returned payment id, so either both rows are stored or neither is. The customer id and name kept
 * in fields link the dialog choice to that insert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.Norme.FONCTIONS;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Acompte d'un client, hors bon de commande (menu "Acompte règlement client" de la vente
    /// habitat) : le client est choisi à l'ouverture, puis le mode et le montant. Enregistré comme
    /// l'acompte d'un bon dans la vente habitat : le règlement signé (ClassFonctions.EnregistrerReglement,
    /// caisse du jour), puis sa ligne accompte_client, sans bon ni facture, que le bon de
    /// commande reprendra.
    /// </summary>
    public class FormAccompteReglement : Form_saisie_mvt
    {
        private int cli_id;
        private string cli_nom = "";

        private Label client_label;
        private Label mode_label;
        private ComboBox mode_comboBox;

        /// <summary>
        /// The day's till and sub-till -1 go to the base form. The label box is locked because
        /// Choisir_client writes it.
        /// </summary>
        public FormAccompteReglement()
            : base(Class_params.caisse_jour, -1)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            lib_textBox.Enabled = false;
            if (!Choisir_client() || !Remplir(mode_comboBox, "select mr_id, mr_libelle from mode_reglement where mr_inactif is null or mr_inactif<>'O' order by mr_ordre, mr_id",
                "mr_libelle", "mr_id", "Aucun mode de règlement n'est défini.", null))
            {
                this.Dispose();
            }
        }

        private bool Choisir_client()
        {
            using (BraleZo.ComptaPaye.COMPTA.Form_liste_client f = new BraleZo.ComptaPaye.COMPTA.Form_liste_client())
            {
                // If the list is cancelled or no id above 0 is picked, cli_id stays unset and the
                // constructor disposes the form.
                if (f.ShowDialog() != DialogResult.OK || f._cc_id <= 0)
                    return false;
                cli_id = f._cc_id;
                cli_nom = f._cc_nom.Trim();
            }
            client_label.Text = "Client : " + cli_id + " " + cli_nom;
            // The label is cut to 25 characters. "ACOMPTE " takes 8 of them, so a name longer than
            // 17 characters is truncated; a 20-character name loses its last 3.
            lib_textBox.Text = ("ACOMPTE " + cli_nom).Length > 25 ? ("ACOMPTE " + cli_nom).Substring(0, 25) : "ACOMPTE " + cli_nom;
            return true;
        }

        /// <summary>Enregistre l'acompte ; rien à passer en mouvement de caisse.</summary>
        protected override Class_mvt_caisse Mouvement(decimal montant)
        {
            string nom = Class_societe._nom_courant + " " + Program.maj;
            int mode = Convert.ToInt32(mode_comboBox.SelectedValue);
            // Each save opens its own connection, and the finally block closes it on every path.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // The payment call and the insert below share this transaction through bd, so an
                // exception in either one reaches the catch and rolls both back.
                bd.Cmd.Transaction = bd.Trans;
                List<Reglement> regl = new List<Reglement> { new Reglement(mode, montant, mode_comboBox.Text, false, 1, 0) };
                long id_reglt = ClassFonctions.EnregistrerReglement(DateTime.Now, bd, null, false, caisse, sous_caisse, Class_params.num_poste, Class_user._id,
                    cli_id, -1, false, 0, BraleZo.ComptaPaye.Class_agence.ag_id, "", 1, regl, nom);
                if (id_reglt <= 0)
                {
                    // A transaction that is already committed or rolled back has no Connection, so
                    // this check avoids a second rollback.
                    if (bd.Trans.Connection != null) bd.Trans.Rollback();
                    MessageBox.Show("Acompte non enregistré.");
                    return null;
                }
                bd.Cmd.CommandText = "insert into accompte_client (ac_client,ac_date,ac_montant,ac_mode,ac_id_reglement,ac_agence) " +
                    "values (@ac_client,@ac_date,@ac_montant,@ac_mode,@ac_id_reglement,@ac_agence)";
                // The deposit row stores no order or invoice. It keeps the customer, amount, mode
                // and agency, plus the payment id that ties it to the row just written.
                bd.AjouterParam("@ac_client", cli_id);
                bd.AjouterParam("@ac_date", DateTime.Now);
                bd.AjouterParam("@ac_montant", montant);
                bd.AjouterParam("@ac_mode", mode);
                bd.AjouterParam("@ac_id_reglement", id_reglt);
                bd.AjouterParam("@ac_agence", BraleZo.ComptaPaye.Class_agence.ag_id);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                MessageBox.Show("Acompte de " + montant.ToString("N2") + " enregistré pour " + cli_nom + ".");
                // Only the success path sets OK and disposes the form; the failure paths return
                // null without closing it here.
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), nom);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            return null;
        }

        private void InitializeComponent()
        {
            this.client_label = new Label();
            this.mode_label = new Label();
            this.mode_comboBox = new ComboBox();
            this.client_label.Location = new Point(12, 50);
            this.client_label.Size = new Size(450, 22);
            this.mode_label.Text = "Mode :";
            this.mode_label.Location = new Point(12, 84);
            this.mode_label.Size = new Size(100, 22);
            this.mode_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mode_comboBox.Location = new Point(130, 82);
            this.mode_comboBox.Size = new Size(250, 24);
            Disposer("Acompte client", "ACOMPTE REGLEMENT CLIENT", "FormAccompteReglement",
                this.client_label, this.mode_label, this.mode_comboBox);
        }
    }
}
