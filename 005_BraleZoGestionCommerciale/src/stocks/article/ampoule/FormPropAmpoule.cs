/*
 * Connects the form's events to its own methods. Loading calls Raz, the toolbar buttons call
 * Imprimer, Enregistrer, Parcourir and recupListe, and the key handlers map keyboard shortcuts
 * onto the same calls. No state is held here: each handler passes control straight through.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article.ampoule
{
    public partial class FormPropAmpoule : Form
    {

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {

            Imprimer();
        }

        private void FormPropAmpoule_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void FormPropAmpoule_KeyDown(object sender, KeyEventArgs e)
        {

            // An exception thrown by any shortcut goes to ClassErreur, with
            // Class_societe._nom_courant and Program.maj as context, instead of propagating.
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Sending {TAB} moves focus to the next control, so Enter steps through the
                    // fields.
                    SendKeys.Send("{TAB}");
                }
                else if (e.Control)
                {
                    // Ctrl+P and Ctrl+S make the same calls as the print and save buttons. Any
                    // other Ctrl combination does nothing.
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {

            Enregistrer();
        }

        private void imagePathButton1_Click(object sender, EventArgs e)
        {
            Parcourir();
        }

        private void recuptoolStripButton1_Click(object sender, EventArgs e)
        {
            recupListe();
        }

        private void artUltraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Unlike the form-level handler, this call has no try/catch.
                ChercherArt();
            }
        }
    }
}
