/*
 * Sends a file's bytes unchanged to a printer and reports success as a bool. A missing argument or
 * file gives false at once. Any exception in the work is logged through ClassErreur.Erreur with
 * the printer name and gives false.
 */
using System;
using System.Diagnostics;
using System.IO;
using BraleZo.RecupErreur;

namespace pdfgenerateur
{
    /// <summary>
    /// Envoi d'un fichier tel quel à une imprimante : un chemin (port, pseudo-terminal, fichier)
    /// reçoit les octets directement ; un nom d'imprimante passe par le spouleur du poste en mode
    /// brut (lp -o raw).
    /// </summary>
    public static class RawPrinterHelper
    {
        public static bool SendFileToPrinter(string imprimante, string fichier)
        {
            try
            {
                if (string.IsNullOrEmpty(imprimante) || string.IsNullOrEmpty(fichier) || !File.Exists(fichier))
                {
                    return false;
                }
                byte[] octets = File.ReadAllBytes(fichier);
                // A rooted path or an existing file is written to directly. Append means an
                // ordinary file grows at each call instead of being replaced.
                if (Path.IsPathRooted(imprimante) || File.Exists(imprimante))
                {
                    using (FileStream fs = new FileStream(imprimante, FileMode.Append, FileAccess.Write))
                    {
                        fs.Write(octets, 0, octets.Length);
                    }
                    return true;
                }
                // Quotes are removed so the name cannot end the quoted -d value early.
                ProcessStartInfo psi = new ProcessStartInfo("lp", "-d \"" + imprimante.Replace("\"", "") + "\" -o raw")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true
                };
                using (Process p = Process.Start(psi))
                {
                    p.StandardInput.BaseStream.Write(octets, 0, octets.Length);
                    p.StandardInput.Close();
                    // The wait gives up after 30 seconds; if lp is still running then, reading
                    // ExitCode throws and the catch returns false.
                    p.WaitForExit(30000);
                    return p.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Impression brute " + imprimante);
                return false;
            }
        }
    }
}
