/*
 * Opens a client picker as soon as the window is built, keeps the chosen client's id and name,
 * fills the payment-mode list and prefills the label from the name. The shared base form handles
 * the amount, the label and the buttons. When it calls Mouvement, this window supplies a type 'B'
 * movement carrying the client, the chosen mode and the amount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Remboursement d'un chèque impayé par un client en compte : le client est choisi à
    /// l'ouverture (sans choix, la fenêtre se ferme d'elle-même ; l'appelant teste IsDisposed),
    /// puis le mode et le montant. Enregistré en mouvement de caisse 'B' (Class_mvt_caisse) sur
    /// la caisse et la sous-caisse.
    /// </summary>
    public class Form_remb_cheq_impaye : Form_saisie_mvt
    {
        private int cli_id;
        private string cli_nom = "";

        private Label client_label;
        private Label mode_label;
        private ComboBox mode_comboBox;

        public Form_remb_cheq_impaye(int caisse, int sous_caisse)
            : base(caisse, sous_caisse)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Charger_modes runs only once a client has been chosen, because || stops at the first
            // failure.
            if (!Choisir_client() || !Charger_modes())
            {
                this.Dispose();
            }
        }

        private bool Choisir_client()
        {
            using (BraleZo.ComptaPaye.COMPTA.Form_liste_client f = new BraleZo.ComptaPaye.COMPTA.Form_liste_client())
            {
                if (f.ShowDialog() != DialogResult.OK || f._cc_id <= 0)
                    return false;
                cli_id = f._cc_id;
                cli_nom = f._cc_nom.Trim();
            }
            // client_label and lib_textBox exist here only because the constructor calls
            // InitializeComponent, and through it Disposer, before Choisir_client.
            client_label.Text = "Client : " + cli_id + " " + cli_nom;
            lib_textBox.Text = "RBT CHQ IMP " + cli_nom;
            // MaxLength limits only typing, so text set from code is cut by hand: a 20-character
            // name gives 32 characters, of which the first 25 are kept.
            if (lib_textBox.Text.Length > 25) lib_textBox.Text = lib_textBox.Text.Substring(0, 25);
            return true;
        }

        private bool Charger_modes()
        {
            return Remplir(mode_comboBox, "select mr_id, mr_libelle from mode_reglement where mr_inactif is null or mr_inactif<>'O' order by mr_ordre, mr_id",
                "mr_libelle", "mr_id", "Aucun mode de règlement n'est défini.", null);
        }

        protected override Class_mvt_caisse Mouvement(decimal montant)
        {
            // SelectedValue is the chosen row's mr_id, since Charger_modes binds mr_id as
            // ValueMember; the displayed libellé is passed separately from mode_comboBox.Text.
            string mode = mode_comboBox.SelectedValue.ToString();
            return new Class_mvt_caisse("B", cli_id, montant, Mvts_caisse.Date_mvt(caisse), caisse, sous_caisse, Class_user._id,
                lib_textBox.Text.Trim(), mode, 0, "", "", Class_params.num_poste, mode_comboBox.Text, cli_nom);
        }

        /// <summary>
        /// Only the client line and the mode list are built here; Disposer adds the shared controls
        /// and lays out the window.
        /// </summary>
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
            Disposer("Remboursement chèque impayé", "REMBOURSEMENT CHEQUE IMPAYE", "Form_remb_cheq_impaye",
                this.client_label, this.mode_label, this.mode_comboBox);
        }
    }
}
