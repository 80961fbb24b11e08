/*
 * Wires the settings form's events. Ctrl+S and the toolbar save button both call Enregistrer,
 * loading the form calls Raz, and another toolbar button opens the payment-mode editor.
 */
using System;
using System.Reflection;
using BraleZo.ComptaPaye;
using System.Windows.Forms;
using Infragistics.Shared;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using System.Data.SqlClient;
using BraleZo.Norme;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParamsDivers : Form
    {
        /// <summary>
        /// Ctrl+S saves from anywhere on the form. Any exception is passed to ClassErreur.Erreur
        /// along with the current company name and the assembly's revision number.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Revision.ToString()); };
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // Unlike the keyboard shortcut, this path has no try/catch around Enregistrer.
            Enregistrer();
        }
       
        private void FormParamsDivers_Load(object sender, EventArgs e)
        {
            
            Raz();
        }


        private void ultraGroupBox4_Click(object sender, EventArgs e)
        {

        }

        private void vente_demande_impr_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void regl_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Show opens the editor without blocking, so this form stays usable while the editor
            // is open.
            caisse.outils.Form_maj_mode_reglement f = new caisse.outils.Form_maj_mode_reglement();
            f.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
