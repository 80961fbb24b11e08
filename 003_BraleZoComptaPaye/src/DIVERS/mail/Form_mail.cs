/*
 * Shows a prepared message in editable text boxes and sends it over SMTP. Envoyer reads the boxes
 * at send time, so any edits the user makes are what goes out. The sender address, the hidden
 * copies and the server settings come from the first infos_mail row through DefaultMailer. Each
 * failed try is logged and retried, and envoi_ok keeps the outcome of the last call.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using BraleZo.DefautMail;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.DIVERS.mail
{
    /// <summary>
    /// Message prêt à partir (destinataire, objet, pièce jointe, texte) que l'utilisateur peut
    /// relire et envoyer ; Envoyer le fait partir par le serveur SMTP de infos_mail.
    /// </summary>
    public partial class Form_mail : Form
    {
        /// <summary>
        /// The four values only prefill the boxes; nothing is sent until Envoyer runs.
        /// </summary>
        public Form_mail(string destinataire, string objet, string piece_jointe, string texte)
        {
            InitializeComponent();
            a_textBox1.Text = destinataire;
            objet_textBox2.Text = objet;
            pj_textBox3.Text = piece_jointe;
            texte_textBox4.Text = texte;
        }

        /// <summary>
        /// Envoie le message ; tentatives : nouveaux essais après un échec. Avec confirmer, un
        /// message dit que l'envoi est fait. Rend true quand le serveur a accepté le message.
        /// </summary>
        public bool Envoyer(bool confirmer, int tentatives = 0)
        {
            // The loop runs tentatives + 1 times with no pause between tries: 2 gives three tries,
            // while 0 or a negative value gives a single try.
            for (int essai = 0; essai <= Math.Max(0, tentatives); essai++)
            {
                try
                {
                    // The settings are read again on each try, so a later try sees any change made
                    // to infos_mail in the meantime.
                    System.Data.DataRow infos = DefaultMailer.Lire_infos_mail();
                    if (infos == null)
                    {
                        throw new InvalidOperationException("Aucun paramètre de messagerie (infos_mail) !");
                    }
                    // Disposing the message at the end of the block also releases the attached
                    // file.
                    using (MailMessage message = new MailMessage())
                    {
                        message.From = new MailAddress(infos["if_adresse"].ToString().Trim());
                        DefaultMailer.Ajouter_adresses(message.To, a_textBox1.Text);
                        DefaultMailer.Ajouter_adresses(message.Bcc, infos["if_copie_cachee"].ToString());
                        message.Subject = objet_textBox2.Text;
                        message.Body = texte_textBox4.Text;
                        // A blank or missing attachment path does not stop the send; the message
                        // simply leaves without it.
                        if (pj_textBox3.Text.Trim().Length > 0 && File.Exists(pj_textBox3.Text.Trim()))
                        {
                            message.Attachments.Add(new Attachment(pj_textBox3.Text.Trim()));
                        }
                        using (SmtpClient client = DefaultMailer.Client_smtp(infos))
                        {
                            client.Send(message);
                        }
                    }
                    envoi_ok = true;
                    if (confirmer)
                    {
                        MessageBox.Show("Message envoyé.", "MAIL");
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // The failure is only logged here; the loop moves on to the next try, and the
                    // caller learns of it from the false result.
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
                }
            }
            envoi_ok = false;
            return false;
        }

        private void envoyer_button1_Click(object sender, EventArgs e)
        {
            // This makes one try and shows the confirmation box. The form closes only on success,
            // so the user can correct the address and send again.
            if (Envoyer(true, 0))
            {
                Close();
            }
            else
            {
                MessageBox.Show("Le message n'a pas pu être envoyé.", "MAIL");
            }
        }
    }
}
