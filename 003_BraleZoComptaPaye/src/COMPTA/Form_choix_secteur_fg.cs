using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Choix du secteur d'une ligne de frais généraux ou d'immobilisation, pour la TVA au
    /// prorata : 1 bailleur, 2 assujetti, 3 mixte (_secteur).
    /// </summary>
    public partial class Form_choix_secteur_fg : Form
    {
        public short _secteur = 2;

        public Form_choix_secteur_fg()
        {
            InitializeComponent();
        }

        private void Choisir(short secteur)
        {
            _secteur = secteur;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Bailleur_button_Click(object sender, EventArgs e)
        {
            Choisir(1);
        }

        private void Assujetti_button_Click(object sender, EventArgs e)
        {
            Choisir(2);
        }

        private void Mixte_button_Click(object sender, EventArgs e)
        {
            Choisir(3);
        }
    }
}
