/*
 * Collects the code, label, identifier and payment mode of a social protection body, with the
 * payment-mode choices limited by the valuation modality passed to the constructor. On load, the
 * combo is filled with the EModePaiement descriptions whose first two characters are among the
 * codes allowed for that modality. On save, identifier and label must be non-blank; the chosen
 * mode's two-character prefix is then put in the combo's Tag and DialogResult is set to OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static BraleZo.DSN.Classe.C_Enum;
using BraleZo.DSN.Classe;

namespace BraleZo.DSN.Forms
{
    public partial class FormCreerOrganismeProtectionSocial : Form
    {
        /// <summary>
        /// Read only by ChargerCombo during Load, so changing it after the form has loaded does not
        /// refill the list.
        /// </summary>
        public EModaliteValorisation ModaliteValorisation { get; set; }
        public FormCreerOrganismeProtectionSocial( EModaliteValorisation modaliteValorisation)
        {
            InitializeComponent();
            ModaliteValorisation = modaliteValorisation;
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            bool valider = true;
            // Trim makes whitespace-only input count as empty; both checks always run, so both
            // messages can appear one after the other.
            if (String.IsNullOrEmpty(ops_IdentifiantTextBox.Text.Trim()))
            {
                MessageBox.Show("L'indentifiant ne peut être vide");
                valider = false;
            }
            if (String.IsNullOrEmpty(ops_libelleTextBox.Text.Trim()))
            {
                MessageBox.Show("Le libellé ne peut être vide");
                valider = false;
            }
            if (valider)
            { 
                string modePaiement = ops_mode_de_paiementComboBox.Text;
                // Keeps only the code prefix: a description beginning with "05" yields "05". A
                // text shorter than two characters, including an empty one, is kept whole.
                ops_mode_de_paiementComboBox.Tag = modePaiement.Length >= 2 ? modePaiement.Substring(0, 2) : modePaiement;

                // Setting DialogResult closes a form shown with ShowDialog; when validation fails
                // it is left unset and the form stays open.
                DialogResult = DialogResult.OK;
            }
        }

        private void FormCreerOrganismeProtectionSocial_Load(object sender, EventArgs e)
        {
            ChargerCombo();
            this.BringToFront();
        }

        void ChargerCombo()
        {
            List<string> listModePaiement = new List<string>();
            // Each modality maps to the two-digit payment codes it accepts; a modality with no
            // case leaves the list empty.
            switch (ModaliteValorisation)
            {
                case EModaliteValorisation.AgircArrco:
                    listModePaiement.AddRange(new List<string> { "05", "06" });
                    break;

                case EModaliteValorisation.CaisseCibtp:
                    listModePaiement.AddRange(new List<string> { "05" });
                    break;

                case EModaliteValorisation.Camieg:
                    listModePaiement.AddRange(new List<string> { "02" });
                    break;

                case EModaliteValorisation.Ccvrp:
                    listModePaiement.AddRange(new List<string> { "01", "02", "03", "05" });
                    break;

                case EModaliteValorisation.Cnieg:
                    listModePaiement.AddRange(new List<string> { "02" });
                    break;

                case EModaliteValorisation.CongésSpectaclesAudiens:
                    listModePaiement.AddRange(new List<string> { "02", "05", "06" });
                    break;

                case EModaliteValorisation.Crpcen:
                    listModePaiement.AddRange(new List<string> { "02", "05" });
                    break;

                case EModaliteValorisation.Crpnpac:
                    listModePaiement.AddRange(new List<string> { "01", "02" });
                    break;

                case EModaliteValorisation.OrganismeComplémentaire:
                    listModePaiement.AddRange(new List<string> { "01", "02", "03", "04", "05", "06" });
                    break;

                case EModaliteValorisation.Ircantec:
                    listModePaiement.AddRange(new List<string> { "01", "02" });
                    break;

                case EModaliteValorisation.Msa:
                    listModePaiement.AddRange(new List<string> { "02", "03", "05", "06" });
                    break;

                case EModaliteValorisation.PôleEmploi:
                    listModePaiement.AddRange(new List<string> { "01", "02", "03", "05" });
                    break;

                case EModaliteValorisation.Urssaf:
                    listModePaiement.AddRange(new List<string> { "05" });
                    break;
            }

            ops_mode_de_paiementComboBox.Items.Clear();
            // Keeps the EModePaiement values whose Luhn.GetDescription text starts with an allowed
            // code, in the order Enum.GetValues returns them; every description must be at least
            // two characters long or Substring throws.
            foreach (var x in Enum.GetValues(typeof(EModePaiement)).Cast<Enum>().Where(en => listModePaiement.Contains(Luhn.GetDescription(en).Substring(0, 2))).Select(en => new { ID = en, Name = en.ToString() }))
            {
                string texte = Luhn.GetDescription(x.ID);
                ops_mode_de_paiementComboBox.Items.Add(texte);
            }
            // Needs at least one matching entry, since setting index 0 on an empty item list
            // throws ArgumentOutOfRangeException.
            ops_mode_de_paiementComboBox.SelectedIndex = 0;
        }

    }
}
