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
    /// Avance ou paye d'un salarié en espèces : mouvement de caisse 'A' (Class_mvt_caisse), sortie
    /// d'espèces au compte 421 du salarié (42100000 + sal_id), libellé "AVANCE nom" ou "PAYE nom"
    /// (le reçu et la reprise en paye à la clôture lisent ce libellé). Sans salarié, la fenêtre
    /// se ferme d'elle-même (l'appelant teste IsDisposed).
    /// </summary>
    public class Form_avance_salarie : Form
    {
        private int caisse;
        private int sous_caisse;

        private Label titre_label;
        private Label sal_label;
        private ComboBox sal_comboBox;
        private RadioButton avance_radioButton;
        private RadioButton paye_radioButton;
        private Label montant_label;
        private TextBox montant_textBox;
        private Label lib_label;
        private TextBox lib_textBox;
        private Button valider_button;
        private Button annuler_button;

        public Form_avance_salarie(int caisse, int sous_caisse)
        {
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            if (!Charger_salaries())
            {
                this.Dispose();
                return;
            }
            Libelle();
        }

        private bool Charger_salaries()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select sal_id, pers_nom, pers_prenom from salarie join personne on pers_id=sal_pers "
                    + " where sal_actif is null or sal_actif<>'N' order by pers_nom, pers_prenom";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun salarié n'est enregistré.");
                    return false;
                }
                dt.Columns.Add("nom", typeof(string));
                foreach (DataRow r in dt.Rows)
                    r["nom"] = (r["pers_nom"].ToString().Trim() + " " + r["pers_prenom"].ToString().Trim()).Trim().ToUpper();
                sal_comboBox.DisplayMember = "nom";
                sal_comboBox.ValueMember = "sal_id";
                sal_comboBox.DataSource = dt;
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
                return false;
            }
        }

        private void Libelle()
        {
            string lib = (avance_radioButton.Checked ? "AVANCE " : "PAYE ") + sal_comboBox.Text;
            lib_textBox.Text = lib.Substring(0, Math.Min(25, lib.Length));
        }

        private void Valider()
        {
            try
            {
                if (sal_comboBox.SelectedValue == null)
                {
                    MessageBox.Show("Choisissez un salarié !");
                    return;
                }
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
                // the cash machine pays out first; without its OK nothing is recorded
                if (Class_params.cashDro && Class_params.cashDroIp.Trim().Length > 0)
                {
                    Class_params.SetParamCashDro();
                    using (WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish f = new WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish(false, montant, Class_params.num_poste.ToString(), Class_vente.sousCaisseLib, true))
                    {
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            MessageBox.Show("Probleme avec CashDro ! enregistrement annulé !");
                            return;
                        }
                    }
                }
                string compte = (42100000 + Convert.ToInt32(sal_comboBox.SelectedValue)).ToString();
                Class_mvt_caisse mvt = new Class_mvt_caisse("A", 0, montant, Mvts_caisse.Date_mvt(caisse), caisse, sous_caisse, Class_user._id,
                    lib_textBox.Text.Trim().ToUpper(), "E", 0, compte, "", Class_params.num_poste, "ESPECES", sal_comboBox.Text);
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
            this.sal_label = new Label();
            this.sal_comboBox = new ComboBox();
            this.avance_radioButton = new RadioButton();
            this.paye_radioButton = new RadioButton();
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
            this.titre_label.Text = "Avance ou paye d'un salarié en espèces";
            this.titre_label.TextAlign = ContentAlignment.MiddleLeft;
            this.sal_label.Text = "Salarié :";
            this.sal_label.Location = new Point(12, 52);
            this.sal_label.Size = new Size(100, 22);
            this.sal_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sal_comboBox.Location = new Point(130, 50);
            this.sal_comboBox.Size = new Size(330, 24);
            this.sal_comboBox.SelectedIndexChanged += (s, e) => Libelle();
            this.avance_radioButton.Text = "Avance";
            this.avance_radioButton.Checked = true;
            this.avance_radioButton.Location = new Point(130, 82);
            this.avance_radioButton.Size = new Size(110, 24);
            this.avance_radioButton.CheckedChanged += (s, e) => Libelle();
            this.paye_radioButton.Text = "Paye";
            this.paye_radioButton.Location = new Point(250, 82);
            this.paye_radioButton.Size = new Size(110, 24);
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
            this.Controls.AddRange(new Control[] { this.titre_label, this.sal_label, this.sal_comboBox, this.avance_radioButton, this.paye_radioButton, this.montant_label, this.montant_textBox, this.lib_label, this.lib_textBox, this.valider_button, this.annuler_button });
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Annuler(); };
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AVANCE / PAYE SALARIE";
            this.Name = "Form_avance_salarie";
            this.ResumeLayout(false);
        }
    }
}
