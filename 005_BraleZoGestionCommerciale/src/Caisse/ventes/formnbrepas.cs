/*
 * Asks for a number of meals and returns it to the caller. Pressing Enter in the field or clicking
 * Valider copies the entered value into the public nbRepas and sets DialogResult to OK, which
 * closes the form when it was shown with ShowDialog.
 */
using System;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Variables;
using BraleZo.Norme;
using BraleZo.RecupErreur;


namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class FormNbRepas : Form
    {
        /// <summary>
        /// This stays at 1 unless valider runs before the dialog closes.
        /// </summary>
        public int nbRepas = 1;
        public FormNbRepas()
        {
            InitializeComponent();
        }
        private void valider()
        {
            nbRepas = Convert.ToInt32(nbRepasUltraMaskedEdit.Value);
            this.DialogResult = DialogResult.OK;
        }



        private void nbRepasUltraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                valider();
        }

        private void FormNbRepas_Load(object sender, EventArgs e)
        {
            // The default "1" is selected, so the first digit the user types replaces it.
            this.nbRepasUltraMaskedEdit.Focus();
            this.nbRepasUltraMaskedEdit.SelectAll();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }
    }
}
