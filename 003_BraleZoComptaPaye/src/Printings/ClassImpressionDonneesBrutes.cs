using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using BraleZo.RecupErreur;

namespace BraleZo.Printings
{
    /// <summary>
    /// Envoi de texte brut (commandes d'imprimante comprises) à une imprimante sans mise en page.
    /// </summary>
    public class ClassImpressionDonneesBrutes
    {
        /// <summary>
        /// Écrit texte tel quel sur imprimante : un port ou un fichier (chemin : port série,
        /// pseudo-terminal, fichier) reçoit les octets directement ; un nom d'imprimante passe par
        /// le spouleur du poste en mode brut (lp -o raw). Rend false en cas d'échec.
        /// </summary>
        public static bool SendStringToPrinter(string imprimante, string texte)
        {
            try
            {
                // Page de code des imprimantes de caisse/chèques (accents sur un octet).
                byte[] octets = Encoding.GetEncoding(1252).GetBytes(texte ?? "");
                if (string.IsNullOrEmpty(imprimante))
                {
                    return false;
                }
                if (Path.IsPathRooted(imprimante) || File.Exists(imprimante))
                {
                    using (FileStream fs = new FileStream(imprimante, FileMode.Append, FileAccess.Write))
                    {
                        fs.Write(octets, 0, octets.Length);
                    }
                    return true;
                }
                ProcessStartInfo psi = new ProcessStartInfo("lp", "-d \"" + imprimante.Replace("\"", "") + "\" -o raw")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true
                };
                using (Process p = Process.Start(psi))
                {
                    p.StandardInput.BaseStream.Write(octets, 0, octets.Length);
                    p.StandardInput.Close();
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
