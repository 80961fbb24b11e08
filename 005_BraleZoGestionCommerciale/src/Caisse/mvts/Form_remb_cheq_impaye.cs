using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Remboursement d'un chèque impayé par un client en compte : le client est choisi à
    /// l'ouverture (sans choix, la fenêtre se ferme d'elle-même ; l'appelant teste IsDisposed),
    /// puis le mode et le montant. Enregistré en mouvement de caisse 'B' (Class_mvt_caisse) sur
    /// la caisse et la sous-caisse.
    /// </summary>
    public class Form_remb_cheq_impaye : Form
    {
        private int caisse;
        private int sous_caisse;
        private int cli_id;
        private string cli_nom = "";

        private Label titre_label;
        private Label client_label;
        private Label mode_label;
        private ComboBox mode_comboBox;
        private Label montant_label;
        private TextBox montant_textBox;
        private Label lib_label;
        private TextBox lib_textBox;
        private Button valider_button;
        private Button annuler_button;

        public Form_remb_cheq_impaye(int caisse, int sous_caisse)
        {
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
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
            client_label.Text = "Client : " + cli_id + " " + cli_nom;
            lib_textBox.Text = "RBT CHQ IMP " + cli_nom;
            if (lib_textBox.Text.Length > 25) lib_textBox.Text = lib_textBox.Text.Substring(0, 25);
            return true;
        }

        private bool Charger_modes()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select mr_id, mr_libelle from mode_reglement where mr_inactif is null or mr_inactif<>'O' order by mr_ordre, mr_id";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun mode de règlement n'est défini.");
                    return false;
                }
                mode_comboBox.DisplayMember = "mr_libelle";
                mode_comboBox.ValueMember = "mr_id";
                mode_comboBox.DataSource = dt;
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                return false;
            }
        }

        private void Valider()
        {
            try
            {
                decimal montant = Mvts_caisse.Montant(montant_textBox.Text);
                if (montant <= 0)
                {
                    MessageBox.Show("Vous devez entrer un montant positif !");
                    montant_textBox.Focus();
                    return;
                }
                if (lib_textBox.Text.Trim() == "")
                {
                    MessageBox.Show("Il faut entrer un libellé ! ");
                    lib_textBox.Focus();
                    return;
                }
                string mode = mode_comboBox.SelectedValue.ToString();
                Class_mvt_caisse mvt = new Class_mvt_caisse("B", cli_id, montant, Mvts_caisse.Date_mvt(caisse), caisse, sous_caisse, Class_user._id,
                    lib_textBox.Text.Trim(), mode, 0, "", "", Class_params.num_poste, mode_comboBox.Text, cli_nom);
                if (mvt.Enregistrer())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Annuler()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        private void InitializeComponent()
        {
            this.titre_label = new Label();
            this.client_label = new Label();
            this.mode_label = new Label();
            this.mode_comboBox = new ComboBox();
            this.montant_label = new Label();
            this.montant_textBox = new TextBox();
            this.lib_label = new Label();
            this.lib_textBox = new TextBox();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            this.SuspendLayout();
            this.titre_label.Dock = DockStyle.Top;
            this.titre_label.Height = 40;
            this.titre_label.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            this.titre_label.Text = "Remboursement chèque impayé";
            this.titre_label.TextAlign = ContentAlignment.MiddleLeft;
            this.client_label.Location = new Point(12, 50);
            this.client_label.Size = new Size(450, 22);
            this.mode_label.Text = "Mode :";
            this.mode_label.Location = new Point(12, 84);
            this.mode_label.Size = new Size(100, 22);
            this.mode_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mode_comboBox.Location = new Point(130, 82);
            this.mode_comboBox.Size = new Size(250, 24);
            this.montant_label.Text = "Montant :";
            this.montant_label.Location = new Point(12, 116);
            this.montant_label.Size = new Size(100, 22);
            this.montant_textBox.Location = new Point(130, 114);
            this.montant_textBox.Size = new Size(120, 24);
            this.montant_textBox.TextAlign = HorizontalAlignment.Right;
            this.lib_label.Text = "Libellé :";
            this.lib_label.Location = new Point(12, 148);
            this.lib_label.Size = new Size(100, 22);
            this.lib_textBox.Location = new Point(130, 146);
            this.lib_textBox.Size = new Size(330, 24);
            this.lib_textBox.MaxLength = 25;
            this.valider_button.Text = "Valider";
            this.valider_button.Location = new Point(130, 190);
            this.valider_button.Size = new Size(116, 30);
            this.valider_button.Click += (s, e) => Valider();
            this.annuler_button.Text = "Annuler";
            this.annuler_button.Location = new Point(280, 190);
            this.annuler_button.Size = new Size(116, 30);
            this.annuler_button.Click += (s, e) => Annuler();
            this.ClientSize = new Size(480, 235);
            this.Controls.AddRange(new Control[] { this.titre_label, this.client_label, this.mode_label, this.mode_comboBox, this.montant_label, this.montant_textBox, this.lib_label, this.lib_textBox, this.valider_button, this.annuler_button });
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Annuler(); };
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REMBOURSEMENT CHEQUE IMPAYE";
            this.Name = "Form_remb_cheq_impaye";
            this.ResumeLayout(false);
        }
    }
}
