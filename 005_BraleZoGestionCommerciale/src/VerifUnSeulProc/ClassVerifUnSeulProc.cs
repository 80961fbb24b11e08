using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace BraleZo.VerifUnSeulProc
{
    /// <summary>
    /// Une seule copie du programme en marche par nom : la première copie garde ouvert, sans
    /// partage, un fichier verrou propre au programme et au nom ; une autre copie qui ne peut pas
    /// l'ouvrir est refusée. Le verrou tombe avec le processus.
    /// </summary>
    public class ClassVerifUnSeulProc
    {
        private static FileStream verrou;

        public static bool VerifUnSeulProc(string nom = "")
        {
            if (verrou != null) return true;
            string programme = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);
            if (programme.ToLower() == "mono" || programme.ToLower().StartsWith("mono-"))
                programme = AppDomain.CurrentDomain.FriendlyName;
            string fichier = Path.Combine(Path.GetTempPath(), "BraleZo_" + programme + (nom ?? "").Trim() + ".lock");
            try
            {
                verrou = new FileStream(fichier, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                return true;
            }
            catch (IOException)
            {
                MessageBox.Show("Le programme est déjà lancé sur ce poste.", "BraleZo");
                return false;
            }
        }
    }

    /// <summary>
    /// Version du programme en marche (celle de son assemblage).
    /// </summary>
    public class Outils
    {
        public static string VersionProgramme
        {
            get
            {
                System.Reflection.Assembly a = System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly();
                return a.GetName().Version.ToString();
            }
        }
    }
}
