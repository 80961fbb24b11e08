/*
 * Handles the user events of the settings form: saving from a toolbar button or Ctrl+S, showing or
 * clearing the text boxes tied to the vending and electronic-label options, and opening related
 * forms for payment modes, the first accounting period, the opening message and adding payments to
 * older cash registers. Every handler except the save, key and Dispose methods catches any
 * exception and passes its text, together with the current company name and Program.maj, to
 * ClassErreur.Erreur so that it does not escape the event. The opening message is held in
 * _message_ouverture and the label option in maj_etik.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.ComptaPaye.COMPTA;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// formulaire d'administration
    /// </summary>
    public partial class Form_parametrage : Form
    {
        private void Enr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // The same Enregistrer method runs for this button and for the Ctrl+S shortcut below.
            Enregistrer();
        }

        private void Form_parametrage_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the S key pressed with Control saves; S alone or Control with another key does
            // nothing.
            if (e.KeyCode == System.Windows.Forms.Keys.S)
            {
                if (e.Control)
                {
                    Enregistrer();
                }
            }
        }

        private void Gmvending_checkBox13_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gmvending_checkBox13.Checked)
                {
                    gmvend_textBox1.Visible = true;
                }
                else
                {
                    // The text is emptied before the box is hidden, so unchecking discards what
                    // was typed and checking again shows an empty box.
                    gmvend_textBox1.Text = "";
                    gmvend_textBox1.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Etiket_electroniques_checkBox14_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (etiket_electroniques_checkBox14.Checked)
                {
                    etiquette_electronique_textBox1.Visible = true;
                    // maj_etik mirrors the checkbox: true when checked, false when unchecked.
                    maj_etik = true;
                }
                else
                {
                    etiquette_electronique_textBox1.Text = "";
                    etiquette_electronique_textBox1.Visible = false;
                    maj_etik = false;
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tpe_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                BraleZo.GestionCommerciale.caisse.outils.Form_maj_mode_reglement f = new BraleZo.GestionCommerciale.caisse.outils.Form_maj_mode_reglement();
                // Show opens the payment-mode form without blocking, so this form stays usable
                // while it is open.
                f.Show();
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Exo_cpt_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                BraleZo.ComptaPaye.COMPTA.Form_def_premier_exercice f = new BraleZo.ComptaPaye.COMPTA.Form_def_premier_exercice();
                // ShowDialog blocks this form until the first-period form is closed.
                f.ShowDialog();
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Hor_ultraButton1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The dialog starts from the current message, and _message_ouverture is replaced
                // only when it closes with OK; any other result keeps the old text.
                Form_message_ouverture frm = new Form_message_ouverture(_message_ouverture);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _message_ouverture = frm._mess;
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Reglement_checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (reglement_checkBox1.Checked)
                {
                    // The question is asked only when the box becomes checked while init is false;
                    // unchecking never asks anything.
                    if (!init)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Ajouter les reglements dans les anciennes caisses?", "REGLEMENTS",
                       System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            BraleZo.GestionCommerciale.divers.correctifs.FormAjouteReglements f = new BraleZo.GestionCommerciale.divers.correctifs.FormAjouteReglements();
                            // The correction form opens without blocking, and only after the user
                            // answers Yes.
                            f.Show();
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and when it exists, while the
            // base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
