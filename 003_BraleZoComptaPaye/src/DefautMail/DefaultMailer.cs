using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.DefautMail
{
    /// <summary>
    /// Envoi d'un message par le serveur SMTP que la table infos_mail désigne (adresse
    /// d'expédition, serveur, port, SSL, mot de passe).
    /// </summary>
    public static class DefaultMailer
    {
        /// <summary>
        /// Envoie le message à destinataire (adresses séparées par ; ou ,), avec la pièce jointe si
        /// le fichier existe et copie en copie cachée. Sans envoiAuto, un échec est aussi montré à
        /// l'utilisateur. Rend true quand le serveur a accepté le message.
        /// </summary>
        public static bool EnvoyerMail(string destinataire, string sujet, string corps, string piece_jointe, bool envoiAuto, string copie)
        {
            try
            {
                DataRow infos = Lire_infos_mail();
                if (infos == null)
                {
                    throw new InvalidOperationException("Aucun paramètre de messagerie (infos_mail) !");
                }
                string expediteur = infos["if_adresse"].ToString().Trim();
                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(expediteur);
                    Ajouter_adresses(message.To, destinataire);
                    Ajouter_adresses(message.Bcc, copie);
                    message.Subject = sujet ?? "";
                    message.Body = corps ?? "";
                    if (!string.IsNullOrEmpty(piece_jointe) && File.Exists(piece_jointe))
                    {
                        message.Attachments.Add(new Attachment(piece_jointe));
                    }
                    using (SmtpClient client = Client_smtp(infos))
                    {
                        client.Send(message);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
                if (!envoiAuto)
                {
                    System.Windows.Forms.MessageBox.Show("Le message n'a pas pu être envoyé :\n" + ex.Message, "MAIL");
                }
                return false;
            }
        }

        /// <summary>
        /// Première ligne de infos_mail, null s'il n'y en a pas.
        /// </summary>
        internal static DataRow Lire_infos_mail()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "select * from infos_mail";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        internal static SmtpClient Client_smtp(DataRow infos)
        {
            int port;
            if (!int.TryParse(infos["if_port"].ToString().Trim(), out port) || port <= 0)
            {
                port = 25;
            }
            SmtpClient client = new SmtpClient(infos["if_smtp"].ToString().Trim(), port);
            client.EnableSsl = infos["if_ssl"].ToString().Trim().ToUpper() == "O";
            string mdp = infos["if_mdp"].ToString().Trim();
            if (mdp.Length > 0)
            {
                client.Credentials = new NetworkCredential(infos["if_adresse"].ToString().Trim(), mdp);
            }
            return client;
        }

        internal static void Ajouter_adresses(MailAddressCollection liste, string adresses)
        {
            if (string.IsNullOrEmpty(adresses)) return;
            foreach (string a in adresses.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (a.Trim().Length > 0) liste.Add(a.Trim());
            }
        }
    }
}
