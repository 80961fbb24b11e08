/*
 * Lets the user list external beneficiaries of the disabled-worker employment obligation, each as
 * a type, a count and a reference year, and choose whether to declare them. Each Ajouter click
 * builds one C_ComplementOETH from the controls and appends it both to liste_complements_OETH and
 * to the list box. Valider only records the check box and returns OK. The caller reads the two
 * public properties after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Compléments OETH : bénéficiaires de l'obligation d'emploi des travailleurs handicapés
    /// externes à l'entreprise (type, nombre, millésime de rattachement).
    /// </summary>
    public class FormDeclOETH : Form
    {
        public bool declaration_boeth_externe_active { get; set; }
        public List<C_DeclarationSocialeNominative.C_ComplementOETH> liste_complements_OETH { get; set; } = new List<C_DeclarationSocialeNominative.C_ComplementOETH>();

        private readonly CheckBox chkActive;
        private readonly ComboBox cmbxType;
        private readonly NumericUpDown numNombre;
        private readonly NumericUpDown numMillesime;
        private readonly ListBox lstComplements;
        private readonly C_Enum.EType_BOETH_Externe[] types;

        public FormDeclOETH(C_DataService dsnDataService)
        {
            // The types array fixes the order used to fill the combo, so a selected index is also
            // a position in this array.
            types = Enum.GetValues(typeof(C_Enum.EType_BOETH_Externe)).Cast<C_Enum.EType_BOETH_Externe>().ToArray();
            chkActive = new CheckBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(460, 20), Text = "Déclarer des bénéficiaires OETH externes" };
            cmbxType = new ComboBox { Location = new System.Drawing.Point(12, 42), Size = new System.Drawing.Size(300, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (C_Enum.EType_BOETH_Externe type in types)
            {
                cmbxType.Items.Add(Luhn.GetDescription(type));
            }
            cmbxType.SelectedIndex = 0;
            // Counts run from 0, the default minimum, to 9999 with no decimals, so the int cast in
            // btnAjouter_Click loses nothing.
            numNombre = new NumericUpDown { Location = new System.Drawing.Point(322, 42), Size = new System.Drawing.Size(60, 20), Maximum = 9999 };
            // Without a data service, the current year is used instead of the period year.
            int annee = dsnDataService != null ? dsnDataService.P_DebutPeriode.Year : DateTime.Today.Year;
            // The default reference year is the year before the period year, raised to the
            // control's 2000 minimum when lower; a period year of 2000 or earlier therefore gives
            // 2000.
            numMillesime = new NumericUpDown { Location = new System.Drawing.Point(392, 42), Size = new System.Drawing.Size(80, 20), Minimum = 2000, Maximum = 2100, Value = Math.Max(2000, annee - 1) };
            Button btnAjouter = new Button { Location = new System.Drawing.Point(12, 72), Size = new System.Drawing.Size(90, 25), Text = "Ajouter" };
            btnAjouter.Click += btnAjouter_Click;
            lstComplements = new ListBox { Location = new System.Drawing.Point(12, 105), Size = new System.Drawing.Size(460, 120) };
            Button btnValider = new Button { Location = new System.Drawing.Point(282, 235), Size = new System.Drawing.Size(90, 25), Text = "Valider" };
            btnValider.Click += btnValider_Click;
            Button btnAnnuler = new Button { Location = new System.Drawing.Point(382, 235), Size = new System.Drawing.Size(90, 25), Text = "Annuler", DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { chkActive, cmbxType, numNombre, numMillesime, btnAjouter, lstComplements, btnValider, btnAnnuler });
            CancelButton = btnAnnuler;
            ClientSize = new System.Drawing.Size(484, 272);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Déclaration OETH";
        }

        private void btnAjouter_Click(object sender, EventArgs e)
        {
            C_DeclarationSocialeNominative.C_ComplementOETH complement = new C_DeclarationSocialeNominative.C_ComplementOETH
            {
                Type_BOETH_externe = types[cmbxType.SelectedIndex],
                Nombre_BOETH_Externe = (int)numNombre.Value,
                Millesime_De_Rattachement = (int)numMillesime.Value
            };
            // Entries are only appended: the same type and year can be added twice, and nothing
            // removes an entry, even if the dialog is then cancelled.
            liste_complements_OETH.Add(complement);
            // Each list box line shows the type label, then the count, then the year in brackets.
            lstComplements.Items.Add(cmbxType.Text + " : " + complement.Nombre_BOETH_Externe + " (" + complement.Millesime_De_Rattachement + ")");
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            // The list is filled whether or not the box is ticked; the caller decides from this
            // flag.
            declaration_boeth_externe_active = chkActive.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
