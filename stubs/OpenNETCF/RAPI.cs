// Stand-in for OpenNETCF.Desktop.Communication.RAPI, the link to a Windows CE handheld (a
// device). The handheld is a folder on this machine: the appSettings key "RapiDossierAppareil"
// (or the environment variable BRALEZO_RAPI_DOSSIER) names it, else a folder in the temp folder.
// It is "connected" while that folder exists.
using System;
using System.Configuration;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
    public class RAPI : IDisposable
    {
        private bool connecte;

        public bool Connected
        {
            get { return connecte && Directory.Exists(DossierAppareil); }
        }

        public static string DossierAppareil
        {
            get
            {
                string dossier = ConfigurationManager.AppSettings["RapiDossierAppareil"];
                if (string.IsNullOrEmpty(dossier))
                    dossier = Environment.GetEnvironmentVariable("BRALEZO_RAPI_DOSSIER");
                if (string.IsNullOrEmpty(dossier))
                    dossier = Path.Combine(Path.GetTempPath(), "BraleZo_appareil");
                return dossier;
            }
        }

        public void Connect()
        {
            connecte = Directory.Exists(DossierAppareil);
        }

        public void Disconnect()
        {
            connecte = false;
        }

        public bool DeviceFileExists(string remoteFileName)
        {
            return File.Exists(CheminAppareil(remoteFileName));
        }

        public void CopyFileToDevice(string localFileName, string remoteFileName, bool overwrite)
        {
            VerifierConnexion();
            File.Copy(localFileName, CheminAppareil(remoteFileName), overwrite);
        }

        public void CopyFileFromDevice(string localFileName, string remoteFileName)
        {
            VerifierConnexion();
            File.Copy(CheminAppareil(remoteFileName), localFileName, true);
        }

        public void DeleteDeviceFile(string fileName)
        {
            VerifierConnexion();
            File.Delete(CheminAppareil(fileName));
        }

        public void Dispose()
        {
            Disconnect();
        }

        private void VerifierConnexion()
        {
            if (!Connected)
                throw new InvalidOperationException("Appareil non connecté");
        }

        /// <summary>A device path (\dossier\fichier) inside the device folder.</summary>
        private static string CheminAppareil(string chemin)
        {
            string relatif = chemin.Replace('\\', Path.DirectorySeparatorChar).TrimStart(Path.DirectorySeparatorChar);
            return Path.Combine(DossierAppareil, relatif);
        }
    }
}
