// Stand-in for EnterpriseDT.Net.Ftp.FTPConnection and FileTransferException (edtFTPnet): the
// same calls made through the framework's FtpWebRequest.
using System;
using System.IO;
using System.Net;

namespace EnterpriseDT.Net.Ftp
{
    public class FTPConnection : IDisposable
    {
        public FTPConnection()
        {
            Timeout = 120000;
            ServerDirectory = "";
        }

        public string ServerAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Timeout { get; set; }
        public string ServerDirectory { get; set; }
        public bool IsConnected { get; private set; }

        /// <summary>Logs in (lists the server folder) and keeps the connection marked open.</summary>
        public void Connect()
        {
            FtpWebRequest requete = Requete("", WebRequestMethods.Ftp.ListDirectory);
            try
            {
                using (requete.GetResponse())
                {
                }
            }
            catch (WebException ex)
            {
                throw new FileTransferException(ex.Message, ex);
            }
            IsConnected = true;
        }

        public void UploadFile(string localPath, string remoteFile)
        {
            if (!IsConnected)
                throw new FileTransferException("Non connecté", null);
            FtpWebRequest requete = Requete(remoteFile, WebRequestMethods.Ftp.UploadFile);
            try
            {
                using (Stream sortie = requete.GetRequestStream())
                using (FileStream entree = File.OpenRead(localPath))
                    entree.CopyTo(sortie);
                using (requete.GetResponse())
                {
                }
            }
            catch (WebException ex)
            {
                throw new FileTransferException(ex.Message, ex);
            }
        }

        public void Close()
        {
            // In this stub no connection stays open between calls, since each call builds its own
            // FtpWebRequest, so Close only clears the flag; edtFTPnet's FTPConnection closes a
            // live connection to the server.
            IsConnected = false;
        }

        public void Dispose()
        {
            Close();
        }

        private FtpWebRequest Requete(string fichier, string methode)
        {
            string dossier = (ServerDirectory ?? "").Trim('/');
            string chemin = dossier.Length == 0 ? fichier : dossier + "/" + fichier;
            FtpWebRequest requete = (FtpWebRequest)WebRequest.Create("ftp://" + ServerAddress + "/" + chemin);
            requete.Method = methode;
            requete.Credentials = new NetworkCredential(UserName, Password);
            requete.Timeout = Timeout;
            return requete;
        }
    }

    public class FileTransferException : Exception
    {
        public FileTransferException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
