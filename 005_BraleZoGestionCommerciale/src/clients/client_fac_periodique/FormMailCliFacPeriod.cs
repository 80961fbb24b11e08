/*
 * Sends one subject, one body and an optional attachment to each address in the list given, one
 * message per address, through DefaultMailer.EnvoyerMail. Envoyer first checks that there is an
 * address and a subject, counts the messages sent and reports the count. The form closes with OK
 * only when every message went out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Envoi d'un même message (objet, texte, pièce jointe facultative) à une liste d'adresses de
    /// clients, un message par adresse, par la messagerie que la société a paramétrée.
    /// </summary>
    public class FormMailCliFacPeriod : Form_cli_period
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private List<string> _adresses;

        private Label adresses_label;
        private Label objet_label;
        private TextBox objet_textBox;
        private TextBox corps_textBox;
        private Label pj_label;
        private TextBox pj_textBox;
        private UltraButton pj_ultraButton;
        private UltraButton envoyer_ultraButton;
        private UltraButton annuler_ultraButton;
        private OpenFileDialog openFileDialog1;

        public FormMailCliFacPeriod(List<string> adresses)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // A null list becomes an empty one, so the label shows 0 recipients and Envoyer stops
            // with a message.
            _adresses = adresses ?? new List<string>();
            adresses_label.Text = _adresses.Count + " destinataire(s) : " + string.Join("; ", _adresses);
        }

        private void Envoyer()
        {
            try
            {
                // These checks return before the wait cursor is set, so it never needs restoring
                // on these paths.
                if (_adresses.Count == 0)
                {
                    MessageBox.Show("Aucune adresse mail dans la sélection.");
                    return;
                }
                if (objet_textBox.Text.Trim() == "")
                {
                    MessageBox.Show("Saisissez l'objet du message.");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                int nb = 0;
                foreach (string adresse in _adresses)
                {
                    // The subject and the attachment path are trimmed; the body is sent as typed.
                    // An empty path is passed on as it is.
                    if (BraleZo.DefautMail.DefaultMailer.EnvoyerMail(adresse, objet_textBox.Text.Trim(), corps_textBox.Text, pj_textBox.Text.Trim(), true, ""))
                    {
                        nb++;
                    }
                }
                this.Cursor = Cursors.Default;
                MessageBox.Show(nb + " message(s) envoyé(s) sur " + _adresses.Count + ".");
                // On a partial failure, such as 3 sent out of 4, DialogResult is not set and the
                // form stays open, so the user can try again.
                if (nb == _adresses.Count)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Brings the cursor back when a send throws partway through the loop.
                this.Cursor = Cursors.Default;
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Pj_ultraButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen path only fills the box and can still be edited by hand.
                pj_textBox.Text = openFileDialog1.FileName;
            }
        }

        private void Envoyer_ultraButton_Click(object sender, EventArgs e)
        {
            Envoyer();
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown as a dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.adresses_label = new Label();
            this.objet_label = new Label();
            this.objet_textBox = new TextBox();
            this.corps_textBox = new TextBox();
            this.pj_label = new Label();
            this.pj_textBox = new TextBox();
            this.pj_ultraButton = new UltraButton();
            this.envoyer_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            this.adresses_label.Location = new Point(12, 10);
            this.adresses_label.Size = new Size(600, 40);
            this.objet_label.Location = new Point(12, 58);
            this.objet_label.Size = new Size(80, 24);
            this.objet_label.Text = "Objet";
            this.objet_textBox.Location = new Point(96, 55);
            this.objet_textBox.Size = new Size(516, 26);
            this.objet_textBox.TabIndex = 0;
            this.corps_textBox.Location = new Point(12, 90);
            this.corps_textBox.Multiline = true;
            this.corps_textBox.ScrollBars = ScrollBars.Vertical;
            this.corps_textBox.Size = new Size(600, 240);
            this.corps_textBox.TabIndex = 1;
            this.pj_label.Location = new Point(12, 342);
            this.pj_label.Size = new Size(80, 24);
            this.pj_label.Text = "Pièce jointe";
            this.pj_textBox.Location = new Point(96, 339);
            this.pj_textBox.Size = new Size(420, 26);
            this.pj_textBox.TabIndex = 2;
            this.pj_ultraButton.Location = new Point(522, 336);
            this.pj_ultraButton.Size = new Size(90, 32);
            this.pj_ultraButton.Text = "Choisir";
            this.pj_ultraButton.Click += new EventHandler(this.Pj_ultraButton_Click);
            this.envoyer_ultraButton.Location = new Point(492, 380);
            this.envoyer_ultraButton.Size = new Size(120, 34);
            this.envoyer_ultraButton.TabIndex = 3;
            this.envoyer_ultraButton.Text = "Envoyer";
            this.envoyer_ultraButton.Click += new EventHandler(this.Envoyer_ultraButton_Click);
            this.annuler_ultraButton.Location = new Point(364, 380);
            this.annuler_ultraButton.Size = new Size(120, 34);
            this.annuler_ultraButton.TabIndex = 4;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            this.ClientSize = new Size(624, 426);
            this.Controls.Add(this.adresses_label);
            this.Controls.Add(this.objet_label);
            this.Controls.Add(this.objet_textBox);
            this.Controls.Add(this.corps_textBox);
            this.Controls.Add(this.pj_label);
            this.Controls.Add(this.pj_textBox);
            this.Controls.Add(this.pj_ultraButton);
            this.Controls.Add(this.envoyer_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormMailCliFacPeriod";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ENVOI D'UN MAIL AUX CLIENTS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
