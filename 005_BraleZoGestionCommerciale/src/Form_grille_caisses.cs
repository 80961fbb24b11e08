/*
 * Loads the caisse table into the dataset when the form opens, then filters the grid's binding
 * source so only rows without a closing date are shown. The grid's context menu checks that a row
 * is current before it opens.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_grille_caisses : Form
    {
        public Form_grille_caisses()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void raz()
        {
            // This uses DataView row-filter syntax, so any row whose cais_date_cloture holds a
            // value is hidden.
            caisseBindingSource.Filter = "cais_date_cloture is null";
        }

        private void Form_grille_caisses_Load(object sender, EventArgs e)
        {
            // With ClearBeforeFill set, each fill replaces the rows already held. The filter is
            // applied afterwards, to the loaded rows.
            this.caisseTableAdapter.Fill(this.gestion_comm.caisse);
            raz();
        }




        private void nvo_caisse()
        {
        }



        private void nvo_caisse_toolStripButton1_Click(object sender, EventArgs e)
        {
            nvo_caisse();
        }



        private void caisse_contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                // The menu is cancelled when no register is selected in the grid.
                if (caisseBindingSource.Current == null)
                {
                    e.Cancel = true;
                    MessageBox.Show("Vous devez sélectionner une caisse ou une sous-caisse !");
                }
            }
            catch (Exception ex)
            {

                // Any exception goes to the error handler with the current company name and
                // Program.maj appended.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void visu_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

       
    }
}
