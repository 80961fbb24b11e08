/*
 * The constructor fills the active employees and disposes the form when there are none. The label
 * text is rebuilt from the Avance/Paye choice and the employee name whenever either one changes.
 * Controler blocks saving while no employee is selected. Mouvement has the CashDro machine pay out
 * first when one is configured, and aborts on any result other than OK. It then returns the
 * movement for the base form to record against the employee's 421 account.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Avance ou paye d'un salarié en espèces : mouvement de caisse 'A' (Class_mvt_caisse), sortie
    /// d'espèces au compte 421 du salarié (42100000 + sal_id), libellé "AVANCE nom" ou "PAYE nom"
    /// (le reçu et la reprise en paye à la clôture lisent ce libellé). Sans salarié, la fenêtre
    /// se ferme d'elle-même (l'appelant teste IsDisposed).
    /// </summary>
    public class Form_avance_salarie : Form_saisie_mvt
    {
        private Label sal_label;
        private ComboBox sal_comboBox;
        private RadioButton avance_radioButton;
        private RadioButton paye_radioButton;

        public Form_avance_salarie(int caisse, int sous_caisse)
            : base(caisse, sous_caisse)
        {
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
            return Remplir(sal_comboBox, "select sal_id, pers_nom, pers_prenom from salarie join personne on pers_id=sal_pers "
                    + " where sal_actif is null or sal_actif<>'N' order by pers_nom, pers_prenom",
                "nom", "sal_id", "Aucun salarié n'est enregistré.", dt =>
                {
                    // The display column "nom" is built as a trimmed, upper-case surname followed
                    // by the first name. When the first name is blank, the outer Trim leaves the
                    // surname alone.
                    dt.Columns.Add("nom", typeof(string));
                    foreach (DataRow r in dt.Rows)
                        r["nom"] = (r["pers_nom"].ToString().Trim() + " " + r["pers_prenom"].ToString().Trim()).Trim().ToUpper();
                });
        }

        private void Libelle()
        {
            string lib = (avance_radioButton.Checked ? "AVANCE " : "PAYE ") + sal_comboBox.Text;
            // The label is capped at 25 characters: "AVANCE " plus a 20-character name makes 27,
            // which is cut to 25.
            lib_textBox.Text = lib.Substring(0, Math.Min(25, lib.Length));
        }

        protected override bool Controler()
        {
            if (sal_comboBox.SelectedValue == null)
            {
                MessageBox.Show("Choisissez un salarié !");
                return false;
            }
            return true;
        }

        protected override Class_mvt_caisse Mouvement(decimal montant)
        {
            // the cash machine pays out first; without its OK nothing is recorded
            if (Class_params.cashDro && Class_params.cashDroIp.Trim().Length > 0)
            {
                // The machine is used only when it is enabled and has a non-blank address. Its
                // parameters are loaded just before the payout dialog opens.
                Class_params.SetParamCashDro();
                using (WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish f = new WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish(false, montant, Class_params.num_poste.ToString(), Class_vente.sousCaisseLib, true))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        MessageBox.Show("Probleme avec CashDro ! enregistrement annulé !");
                        return null;
                    }
                }
            }
            // The account is 42100000 plus the employee id; for example, id 37 gives "42100037".
            string compte = (42100000 + Convert.ToInt32(sal_comboBox.SelectedValue)).ToString();
            return new Class_mvt_caisse("A", 0, montant, Mvts_caisse.Date_mvt(caisse), caisse, sous_caisse, Class_user._id,
                lib_textBox.Text.Trim().ToUpper(), "E", 0, compte, "", Class_params.num_poste, "ESPECES", sal_comboBox.Text);
        }

        /// <summary>
        /// Only avance_radioButton is wired for the choice. Its CheckedChanged event also fires
        /// when it loses the check to Paye, which keeps the label up to date.
        /// </summary>
        private void InitializeComponent()
        {
            this.sal_label = new Label();
            this.sal_comboBox = new ComboBox();
            this.avance_radioButton = new RadioButton();
            this.paye_radioButton = new RadioButton();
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
            Disposer("Avance ou paye d'un salarié en espèces", "AVANCE / PAYE SALARIE", "Form_avance_salarie",
                this.sal_label, this.sal_comboBox, this.avance_radioButton, this.paye_radioButton);
        }
    }
}
