/*
 * A dialog that collects the motive, last worked day and planned end date of a therapeutic
 * part-time arrangement for one employee, pay element and period. The constructor stores the
 * inputs and sets the title, and Load fills the labels and the motive combo. The validate button
 * copies the combo and both date pickers into public properties and checks them with IsValid.
 * DialogResult becomes OK only when the checks pass, so callers should read MotifArret,
 * DateDernierJourTravail and DateFinPrevisionnelle only after an OK result. The combo is
 * owner-drawn so that a selected entry too wide to fit shows a tooltip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.Classe;
using static BraleZo.DSN.Classe.C_Enum;
using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using BraleZo.DSN.Services;

namespace BraleZo.DSN.Forms
{
    public partial class FormSelectDeclarationTempsPartielTherapeutique : Form
    {
        public Salarie CurrentSalarie { get; set; }
        public C_PrimeGratificationIndemnite Element_paye { get; set; }
        public DateTime DebutPeriode { get; set; }
        public DateTime FinPeriode { get; set; }
        /// <summary>
        /// This and the next two properties are written by ValiderTempsPartielTherapeutique, so
        /// they hold user input only after validation has run.
        /// </summary>
        public DateTime DateDernierJourTravail { get; set; }
        public DateTime DateFinPrevisionnelle { get; set; }
        public EMotifTempsPartielTherapeutique MotifArret { get; set; }

        /// <summary>
        /// Because the override is sealed, no derived class can replace it, so the assignment in
        /// the constructor always runs this implementation.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
            }
        }

        public FormSelectDeclarationTempsPartielTherapeutique(Salarie salarie, DateTime debutPeriode, DateTime finPeriode, C_PrimeGratificationIndemnite element_paye)
        {
            InitializeComponent();
            CurrentSalarie = salarie;
            Element_paye = element_paye;
            DebutPeriode = debutPeriode;
            FinPeriode = finPeriode;
            // Both period bounds are shown as day-month-year separated by dashes.
            Text = string.Format("Veuillez indiquer les informations du temps partiel thérapeutique pour la période du {0} au {1}", DebutPeriode.ToString("dd-MM-yyyy"),
                                                                                                 finPeriode.ToString("dd-MM-yyyy"));
        }

        private void FormSelectSalarie_Load(object sender, EventArgs e)
        {
            label_salarie.Text = CurrentSalarie.Prenoms + " " + CurrentSalarie.NomFamille;
            label_elem_paye.Text = Element_paye.Libelle;
            // The declared range is appended only when both start and end dates exist; with only a
            // start date, the label shows just the label text.
            if (Element_paye.DateDebut != null)
            {
                if (Element_paye.DateFin != null)
                {
                    label_elem_paye.Text += "  -  déclaré du " + Element_paye.DateDebut.Value.ToString("dd/MM/yyyy") + " au " + Element_paye.DateFin.Value.ToString("dd/MM/yyyy");
                }
            }

            // OwnerDrawFixed is required for the DrawItem handler below to be raised at all.
            cmbxMotifArret.DrawMode = DrawMode.OwnerDrawFixed;
            cmbxMotifArret.DrawItem += ComboBox_DrawItem;
            cmbxMotifArret.DropDownClosed += comboBox_DropDownClosed;
            cmbxMotifArret.TextChanged += SetToolTipForCombobox_TextChanged;
            cmbxMotifArret.MouseLeave += comboBox_MouseLeave;

            var eEnums = Enum.GetValues(typeof(EMotifTempsPartielTherapeutique)).Cast<EMotifTempsPartielTherapeutique>().ToList();
            cmbxMotifArret.Items.Clear();

            // The combo holds the strings returned by Luhn.GetDescription, not enum values.
            // GetEnum must therefore map the selection back by matching that string. Entries
            // follow Enum.GetValues order, which is sorted by underlying value.
            foreach (var element in eEnums.Cast<Enum>().Select(en => new ValeurLibelle<Enum, string>(en, en.ToString())))
            {
                var value = Luhn.GetDescription(element.Id);
                cmbxMotifArret.Items.Add(value);
            }
            // Setting index 0 throws if the enum has no members, because the item list would then
            // be empty.
            cmbxMotifArret.SelectedIndex = 0;

            // A one-item list binds the grid to the current employee only.
            var salaries = new List<Salarie> { CurrentSalarie };
            salarieBindingSource.DataSource = salaries;
            BraleZo.DSN.Services.C_DsnService.SetResourceCustomizer();
            splitContainer1.AutoSize = true;
        }

        /// <summary>
        /// Checks run in a fixed order and only the first failure is reported. The last worked day
        /// may equal the planned end date, but it must fall strictly before the pay element's
        /// start. A day equal to that start fails, because Compare returns 0 and the test is &gt;=
        /// 0. The start check is skipped when the pay element has no start date.
        /// </summary>
        private bool IsValid()
        {
            try
            {
                if (DateTime.Compare(this.DateDernierJourTravail, this.DateFinPrevisionnelle) > 0)
                {
                    MessageBox.Show("La date du dernier jour travaillé doit être inférieure ou égale à la date de fin prévisionnelle de l’arrêt.");
                    return false;
                }
                if (this.Element_paye.DateDebut != null)
                {
                    if (DateTime.Compare(this.DateDernierJourTravail, this.Element_paye.DateDebut.Value) >= 0)
                    {
                        MessageBox.Show("La date du dernier jour travaillé doit être antérieure à la date de début de l'élément de paye.");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Form déclaration temps partiel thérapeutique - IsValid()");
                return false;
            }
        }

        /// <summary>
        /// Scans the enum for the first value whose description equals the selected text; with
        /// duplicate descriptions, the earliest in GetValues order wins. Returns null when nothing
        /// matches or when an exception is logged, for example when no item is selected.
        /// </summary>
        private object GetEnum(ComboBox cmb, Type enu)
        {
            try
            {
                var result = Enum.GetValues(enu).Cast<Enum>().Where(en => Luhn.GetDescription(en).Equals(cmb.SelectedItem.ToString())).ToList().FirstOrDefault();

                return result != null ? Enum.Parse(enu, result.ToString()) : null;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Valider Temps Partiel Therapeutique");
                return null;
            }
        }

        private void ValiderTempsPartielTherapeutique()
        {
            try
            {
                // Unboxing a null from GetEnum throws here. The catch below logs it, and the
                // dialog stays open.
                MotifArret = (EMotifTempsPartielTherapeutique)GetEnum(cmbxMotifArret, typeof(EMotifTempsPartielTherapeutique));
                DateDernierJourTravail = this.dtpDateDernierJourTravail.DateTime;
                DateFinPrevisionnelle = this.dtpDateFinPrévisionnelle.DateTime;


                if (IsValid())
                {
                    // Setting DialogResult closes the modal dialog. When IsValid fails, the form
                    // remains open after its message.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Valider Temps Partiel Therapeutique");
            }
        }

        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Hides any tooltip left by DrawItem once the list closes.
                toolTip1.Hide((ComboBox)sender);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }
        }

        private void comboBox_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                toolTip1.Hide((ComboBox)sender);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }
        }

        private void SetToolTipForCombobox_TextChanged(object sender, EventArgs e)
        {
        }

        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // Index is -1 when there is no item to draw.
                if (e.Index < 0) return;

                var itemText = ((ComboBox)sender).GetItemText(((ComboBox)sender).Items[e.Index]);

                var itemWidth = (int)TextRenderer.MeasureText(itemText, ((ComboBox)sender).Font).Width;

                // Available width excludes the scrollbar. For example, 300-pixel text in a combo
                // with 200 client pixels and a 17-pixel scrollbar exceeds 183, so the tooltip
                // appears.
                var comboWidth = ((ComboBox)sender).ClientRectangle.Width - SystemInformation.VerticalScrollBarWidth;

                e.DrawBackground();

                using (var br = new SolidBrush(e.ForeColor))
                {
                    // Text is drawn with e.Font, while the width was measured with the combo's
                    // Font.
                    e.Graphics.DrawString(itemText, e.Font, br, e.Bounds);
                }

                // Only the highlighted item can show the tooltip, anchored at its bottom-right
                // corner.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    if (itemWidth > comboWidth)
                    {
                        toolTip1.Show(itemText, (ComboBox)sender, e.Bounds.Right, e.Bounds.Bottom);
                    }
                    else
                    {
                        toolTip1.Hide((ComboBox)sender);
                    }
                }

                e.DrawFocusRectangle();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            try
            {
                ValiderTempsPartielTherapeutique();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }
        }

        private void SalarieUltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
        }

        private void checkBoxFCTU_Click(object sender, EventArgs e)
        {
        }
    }
}
