using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Saisie du coefficient d'assujettissement (en %) d'une ligne de frais généraux ou
    /// d'immobilisation (_coeff_assuj) ; 100 par défaut.
    /// </summary>
    public partial class Form_coeff_assuj : Form
    {
        public decimal _coeff_assuj = 100;

        public Form_coeff_assuj()
        {
            InitializeComponent();
        }

        private void Ok_button_Click(object sender, EventArgs e)
        {
            _coeff_assuj = coeff_numericUpDown.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
