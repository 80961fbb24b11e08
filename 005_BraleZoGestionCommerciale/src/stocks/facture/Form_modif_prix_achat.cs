/*
 * A yes/no confirmation dialog for a purchase price change. Its public labels show the old and new
 * price, the old and new PUMP and a tax amount. OK means the OUI button was pressed; NON, Escape
 * and a title-bar close all end in Cancel. Danger starts a timer that makes a red warning label
 * blink until the flag is cleared.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_modif_prix_achat : Form
    {
        public Form_modif_prix_achat()
        {
            this.InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Read on every timer1 tick. While it is true the warning label blinks; once it is false,
        /// the next tick hides the label and stops the timer.
        /// </summary>
        public bool danger = false;

        public void Danger()
        {
            try
            {
                danger = true;
                timer1.Enabled = true;
                // Replaces the designer's 600 ms interval, so the label changes state every 400
                // ms: shown for 400 ms, then hidden for 400 ms.
                timer1.Interval = 400;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Confirmer()
        {
            try
            {
                // On a modal form, setting DialogResult closes it. FormClosing then sees a result
                // other than None and keeps OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Annuler()
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
                // Hide also removes the form when it was not shown modally, where setting
                // DialogResult alone would leave it open.
                this.Hide();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region EVENEMENTS
        private void Form_modif_prix_achat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Annuler();
            }
        }

        private void Form_modif_prix_achat_Activated(object sender, EventArgs e)
        {
            try
            {
                // With OUI focused, Enter or Space confirms by default.
                this.ActiveControl = this.valid_achat_ultraButton2;

                // The parse uses the current culture, so the designer default "0,00" gives 0 and
                // the tax row is hidden. Text that is not a number throws, gets logged, and leaves
                // visibility unchanged.
                if(Convert.ToDecimal(taxe_ultraLabel2.Text.Trim()) != 0)
                {
                    taxe_ultraLabel2.Visible = true;
                    taxe_lib_ultraLabel1.Visible = true;
                }
                else
                {
                    taxe_ultraLabel2.Visible = false;
                    taxe_lib_ultraLabel1.Visible = false;
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void valid_achat_ultraButton2_Click(object sender, EventArgs e)
        {
            this.Confirmer();
        }

        private void ann_achat_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Annuler();
        }

        private void Form_modif_prix_achat_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Only a user close (title bar button) counts as a refusal; a close caused by setting
            // DialogResult (UserClosing too under Mono) keeps OK.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                this.Annuler();
            }
        }

        #endregion
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick flips visibility, so the label blinks for as long as danger stays
                // true.
                if (danger)
                {
                    if (danger_ultraLabel1.Visible)
                    {
                        danger_ultraLabel1.Visible = false;
                    }
                    else
                    {
                        danger_ultraLabel1.Visible = true;
                    }
                }
                else
                {
                    danger_ultraLabel1.Visible = false;
                    this.timer1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Disposing components also disposes timer1, which was created in that container.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
    }
}
