// Stand-in for the transfer programs of the inventory hand-held terminals, vendor programs that the
// stock windows run as "FILE,port,speed,...": scanpal\ATX_Load.exe and scanpal\DLOOKUP.exe put FILE
// on the Scanpal, scanpal\232_READ.exe and cipher\Data_Read.exe write into FILE what the terminal
// holds. One program under the four names, in the folders the windows run them from. The terminal
// is a folder on this machine, as stubs/OpenNETCF's handheld: the environment variable
// BRALEZO_TERMINAL_DOSSIER names it, else BraleZo_terminal in the temp folder; it answers while that
// folder exists, and what it has read is its file donnees.txt. Port and speed are not used.
using System;
using System.IO;

namespace TerminauxInventaire
{
    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                string terminal = Environment.GetEnvironmentVariable("BRALEZO_TERMINAL_DOSSIER");
                if (string.IsNullOrEmpty(terminal))
                    terminal = Path.Combine(Path.GetTempPath(), "BraleZo_terminal");
                if (!Directory.Exists(terminal))
                    throw new IOException("Terminal non connecté : " + terminal);
                // Run as "scanpal\DLOOKUP.exe", Mono gives the path with its « \ ».
                string programme = typeof(Program).Assembly.Location.Replace('\\', '/');
                // FILE is in the program's folder: Data_Read is given a bare name, the Scanpal's
                // programs "scanpal\stk.txt", which Mono hands on without its « \ »: "scanpalstk.txt".
                string nom = args[0].Split(',')[0].Replace('\\', '/');
                if (nom.StartsWith("scanpal"))
                    nom = nom.Substring("scanpal".Length).TrimStart('/');
                string fichier = Path.Combine(Path.GetDirectoryName(programme), nom);
                string programme_nom = Path.GetFileName(programme);
                if (programme_nom == "ATX_Load.exe" || programme_nom == "DLOOKUP.exe")
                    File.Copy(fichier, Path.Combine(terminal, nom), true);
                else
                    File.Copy(Path.Combine(terminal, "donnees.txt"), fichier, true);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
