/*
 * Uploads a list of local files to an SFTP server over one password-authenticated connection. It
 * returns true once every file is sent, or logs the error with the current company name and
 * version and returns false.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.IO;
using static BraleZo.GestionCommerciale.ClassTechnique;

namespace BraleZo.GestionCommerciale.divers.SFTP
{
    class Class_SFTP
    {
        
        /// <summary>
        /// An empty list still connects and disconnects, then returns true. If an upload fails
        /// partway, files sent before it stay on the server.
        /// </summary>
        public static bool EnvoyerFichierSftp(List<string> listFichiers, string adresse, string user, string pass)
        {
            try
            {
                var host = adresse;
                var username = user;
                var password = pass;
                // The using block disposes the client even when Connect or an upload throws,
                // before the catch blocks run.
                using (var client = new SftpClient(new ConnectionInfo(host, username, new AuthenticationMethod[] { new PasswordAuthenticationMethod(username, password) })))
                {
                    client.Connect();
                    foreach(var fichier in listFichiers)
                    {
                        using (FileStream fs = File.OpenRead(fichier))
                        {
                            // The local path string is reused as the remote path, and true
                            // overwrites any existing remote file.
                            client.UploadFile(fs, fichier, true);
                        }
                    }
                    
                    client.Disconnect();

                    return true;
                }
            }
            catch (IOException ioe)
            {
                ClassErreur.Erreur(ioe.ToString(), Class_societe._nom_courant +" "+version );
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + version);
                return false;
            }

        }


    }

    
}
