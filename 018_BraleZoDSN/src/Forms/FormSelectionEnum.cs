/*
 * Offers the values of an enum type in a combo box by their Luhn.GetDescription labels, with a
 * line naming the employee above it. The base form keeps the values in Enum.GetValues order and
 * exposes the selected one through ValeurChoisie. Each subclass fixes the enum type and title and
 * turns that value into what its caller needs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.Classe;

namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Choix d'une valeur d'énumération par son libellé, pour un salarié.
    /// </summary>
    public class FormSelectionEnum : Form
    {
        protected readonly ComboBox cmbxChoix;
        private readonly Enum[] valeurs;

        public FormSelectionEnum(Type typeEnum, string titre, string salarie)
        {
            // The array and the combo share this order, so a selected index points to the matching
            // value.
            valeurs = Enum.GetValues(typeEnum).Cast<Enum>().ToArray();
            Controls.Add(new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(460, 20), Text = salarie });
            cmbxChoix = new ComboBox { Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(460, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (Enum valeur in valeurs)
            {
                cmbxChoix.Items.Add(Luhn.GetDescription(valeur));
            }
            // The first value stays selected until the user changes it, so ValeurChoisie always
            // has an index to read.
            cmbxChoix.SelectedIndex = 0;
            Button btnValider = new Button { Location = new System.Drawing.Point(382, 75), Size = new System.Drawing.Size(90, 25), Text = "Valider", DialogResult = DialogResult.OK };
            Controls.Add(cmbxChoix);
            Controls.Add(btnValider);
            AcceptButton = btnValider;
            ClientSize = new System.Drawing.Size(484, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = titre;
        }

        protected Enum ValeurChoisie
        {
            get { return valeurs[cmbxChoix.SelectedIndex]; }
        }
    }

    /// <summary>
    /// Motif de recours d'un contrat à durée déterminée ; choix donne son code.
    /// </summary>
    public class FormSelectMotifRecours : FormSelectionEnum
    {
        public FormSelectMotifRecours(DAL.Salarie salarie)
            : base(typeof(C_Enum.EMotifRecours), "Motif de recours", salarie == null ? "" : salarie.NomFamille + " " + salarie.Prenoms)
        {
        }

        public string choix
        {
            // The underlying number is written with at least two digits: 5 gives "05" and 12 gives
            // "12".
            get { return Convert.ToInt32(ValeurChoisie).ToString("00"); }
        }
    }

    /// <summary>
    /// Type d'autre revenu d'une prime dont la rubrique n'en donne pas.
    /// </summary>
    public class FormSelectType2 : FormSelectionEnum
    {
        /// <summary>
        /// Either argument may be null; its part of the label is then left out.
        /// </summary>
        public FormSelectType2(DAL.Salarie salarie, DAL.C_PrimeGratificationIndemnite prime)
            : base(typeof(C_Enum.ETypeAutreRevenu), "Type d'autre revenu",
                (salarie == null ? "" : salarie.NomFamille + " " + salarie.Prenoms) + (prime == null ? "" : " : " + prime.Libelle + " " + prime.Montant))
        {
        }

        public C_Enum.ETypeAutreRevenu choix
        {
            get { return (C_Enum.ETypeAutreRevenu)ValeurChoisie; }
        }
    }
}
