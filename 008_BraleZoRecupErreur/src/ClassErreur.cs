using System;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using System.Threading;





namespace BraleZo.RecupErreur
{
    /// <summary>
    /// Static helper: logs an error to a text file, optionally shows it in a message box, and can
    /// mail it; soc is the company name, used only in the mail subject.
    /// </summary>
    public static partial class ClassErreur
    {
        /// <summary>
        /// Shared by every caller; a background service must set it to false, since a message box
        /// with no open session would block the thread.
        /// </summary>
        static public bool affiche_messagebox = true;   //si la station n'est pas ouverte, il faut pour le service qui envoie des erreurs
                                                       //le mette à false sinon le programme 'bloque' sur le message box

        private const   string  fileErr = "Erreur.txt";


        public static void Erreur(string err, string soc)
        {
            // The box is drawn by the thread of a window that has a handle: under Mono a box drawn
            // on a second thread while the main thread draws deadlocks the X11 driver. With no such
            // window the program's own (STA) thread shows it and waits, as before any window; any
            // other caller goes on while a second thread waits for the first window.
            Form fenetre = Fenetre();
            if (fenetre != null)
            {
                fenetre.BeginInvoke((MethodInvoker)delegate { AfficherErreur(err, soc); });
                return;
            }
            if (affiche_messagebox && Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
            {
                AfficherErreur(err, soc);
                return;
            }
            Thread demarrage = new Thread(
                        delegate()
                        {
                            while (affiche_messagebox)
                            {
                                try
                                {
                                    fenetre = Fenetre();
                                    if (fenetre != null)
                                    {
                                        fenetre.BeginInvoke((MethodInvoker)delegate { AfficherErreur(err, soc); });
                                        return;
                                    }
                                }
                                catch (Exception) { }
                                Thread.Sleep(200);
                            }
                            AfficherErreur(err, soc);
                        }
                    );
            demarrage.IsBackground = true;
            demarrage.Start();
                
        }

        private static Form Fenetre()
        {
            foreach (Form f in Application.OpenForms)
                if (f.IsHandleCreated && !f.IsDisposed)
                    return f;
            return null;
        }



        public static void AfficherErreur(string err, string soc)
        {       
            StreamWriter swErr = null;
            try
            {
                // Relative path, so the file lands in the process's current directory.
                swErr = File.AppendText(fileErr);
                swErr.WriteLine("Erreur du : " + DateTime.Now.ToShortDateString() + " : " + DateTime.Now.ToShortTimeString());
                swErr.WriteLine(err);
                swErr.WriteLine("---------------------------------------------------------------");
                swErr.Flush();
            }
            catch (IOException)
            {
              // On an I/O failure the error is not logged, but finally still runs and can show the
              // box.
              return;
            }

               
            catch (Exception ex)
            {
                if (affiche_messagebox == true)
                    MessageBox.Show(ex.ToString(), "ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }

            finally
            {
                if (swErr != null)
                    swErr.Close();

                // Shown after the file is closed, so a modal box never keeps the file open.
                if (affiche_messagebox == true)
                    MessageBox.Show(err, "ERREUR ! ", MessageBoxButtons.OK, MessageBoxIcon.Hand);         
            }
                  
        }


        public static void EnvoyerErreur(string err, string soc)
        {
            try
            {
                MailMessage mailMessage = new MailMessage();
                mailMessage.From = new MailAddress(@"rapport@expediteur.example", "rapport erreur bralezo");
                mailMessage.To.Add(new MailAddress(@"erreurs@destinataire.example", "bralezo974"));
                mailMessage.Subject = "Erreur  du " + DateTime.Now.ToShortDateString() + " " + soc; //pour avoir la socitété dans le titre
                // err.ToString() throws NullReferenceException when err is null; the catch below
                // reports it.
                mailMessage.Body = "Erreur du : " + DateTime.Now.ToShortDateString() + " : " + DateTime.Now.ToShortTimeString() + "\n" + err.ToString();

                mailMessage.Priority = System.Net.Mail.MailPriority.High;
                SmtpClient smtpClient = new SmtpClient("smtp.orange.fr");

                smtpClient.Send(mailMessage);
            } 
            catch (Exception ex)
            {
                // Shown only when affiche_messagebox allows it, so a mail failure cannot block a service.
                if (affiche_messagebox == true)
                    MessageBox.Show(ex.ToString(), "ERREUR");
            }
        }
    }
}
