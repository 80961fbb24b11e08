// Stand-in for AutoUpdaterDotNET.AutoUpdater (AutoUpdater.NET): Start(url[, assembly]) reads the update XML
// at the URL in the background and raises CheckForUpdateEvent on the caller's thread; when the
// URL cannot be read, the event says that no update is available. DownloadUpdate fetches the
// file that the XML names and starts it.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public delegate void CheckForUpdateEventHandler(UpdateInfoEventArgs args);

    public static class AutoUpdater
    {
        private static UpdateInfoEventArgs derniere;
        private static Assembly assemblageVerifie;

        public static event CheckForUpdateEventHandler CheckForUpdateEvent;

        public static void Start(string appCast)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (s, e) => e.Result = Lire(appCast);
            worker.RunWorkerCompleted += (s, e) =>
            {
                derniere = e.Error == null ? (UpdateInfoEventArgs)e.Result : Aucune();
                CheckForUpdateEventHandler handler = CheckForUpdateEvent;
                // AutoUpdater.NET shows its own update dialog when no handler is attached; this
                // stub then does nothing.
                if (handler != null)
                    handler(derniere);
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Start(url) for the given assembly: its version is the installed one (the program's
        /// when null).
        /// </summary>
        public static void Start(string appCast, Assembly assemblage)
        {
            assemblageVerifie = assemblage;
            Start(appCast);
        }

        public static bool DownloadUpdate()
        {
            return DownloadUpdate(derniere);
        }

        public static bool DownloadUpdate(UpdateInfoEventArgs args)
        {
            if (args == null || string.IsNullOrEmpty(args.DownloadURL))
                return false;
            string fichier = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(args.DownloadURL).LocalPath));
            // AutoUpdater.NET downloads through its own progress dialog; this stub fetches the
            // file with no window, blocking the caller, into the temp folder.
            using (WebClient client = new WebClient())
                client.DownloadFile(args.DownloadURL, fichier);
            Process.Start(fichier);
            return true;
        }

        private static Version VersionInstallee()
        {
            Assembly assembly = assemblageVerifie ?? Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return assembly.GetName().Version;
        }

        private static UpdateInfoEventArgs Aucune()
        {
            Version installee = VersionInstallee();
            return new UpdateInfoEventArgs
            {
                InstalledVersion = installee,
                CurrentVersion = new VersionDisponible(installee.ToString()),
                Mandatory = new Mandatory()
            };
        }

        private static UpdateInfoEventArgs Lire(string appCast)
        {
            string texte;
            try
            {
                WebRequest requete = WebRequest.Create(appCast);
                requete.Timeout = 10000;
                using (WebResponse reponse = requete.GetResponse())
                using (StreamReader lecteur = new StreamReader(reponse.GetResponseStream()))
                    texte = lecteur.ReadToEnd();
            }
            catch (Exception)
            {
                return Aucune();
            }
            XElement item = XDocument.Parse(texte).Root;
            if (item.Name.LocalName != "item")
                item = item.Element("item") ?? item;
            string version = (string)item.Element("version");
            UpdateInfoEventArgs args = Aucune();
            if (string.IsNullOrEmpty(version))
                return args;
            args.CurrentVersion = new VersionDisponible(version.Trim());
            args.DownloadURL = ((string)item.Element("url") ?? "").Trim();
            args.ChangelogURL = ((string)item.Element("changelog") ?? "").Trim();
            bool obligatoire;
            args.Mandatory.Value = bool.TryParse(((string)item.Element("mandatory") ?? "").Trim(), out obligatoire) && obligatoire;
            args.IsUpdateAvailable = new Version(version.Trim()) > args.InstalledVersion;
            return args;
        }
    }
}
