/*
 * Asks the user for a default container from a fixed four-entry list; the OK button validates the
 * choice, stores it in conte and sets DialogResult to OK so a ShowDialog caller can read it.
 */
using System;
using System.Windows.Forms;
using BraleZo.Data.Modele;
using Infragistics.Win;

namespace BraleZo.GestionCommerciale.clients.gnr
{
    public partial class FormConteneur : Form
    {
        /// <summary>
        /// Stays 1 unless a selection is validated.
        /// </summary>
        public int conte = 1;

        public FormConteneur()
        {
            InitializeComponent();
        }

        private void valider()
        {
            try
            {
                if (conteneur_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un conteneur par défaut !");                    
                    // The form's result and conte stay unchanged.
                    return;
                }
                
                // SelectedIndex is zero-based, so picking "3 - FUT" (index 2) stores 3, matching
                // the number in its label.
                conte = conteneur_comboBox1.SelectedIndex + 1;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
                
        private void button1_Click(object sender, EventArgs e)
        {
            valider();
        }
    }
}
