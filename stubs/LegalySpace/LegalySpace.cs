// Stand-in for BraleZo.LegalySpace.Classes.LegalySpace (LegalySpace, the remote e-document safe):
// nothing leaves the machine. A posted document is copied into a local folder per person,
// <safe>/<kind>/<id> <NAME> <FIRST NAME>/, where <safe> is the folder named by the environment
// variable BRALEZO_LEGALYSPACE_DOSSIER, or the folder LegalySpace beside the program.
using System;
using System.IO;
using System.Linq;
using BraleZo.BD;

namespace BraleZo.LegalySpace.Classes
{
    public static class LegalySpace
    {
        /// <summary>
        /// How the document is shown to the person in the safe.
        /// </summary>
        public enum MODE_ACTIF
        {
            CACHE
        }

        /// <summary>
        /// Posts a payslip for the person; replaces a document of the same name when remplacer.
        /// </summary>
        public static string Poster_FICHE_DE_PAIE(ClassBD bd, string fichier, Personne personne, bool remplacer, MODE_ACTIF mode)
        {
            return Deposer("FICHE_DE_PAIE", fichier, personne, remplacer);
        }

        /// <summary>
        /// Posts an invoice for the person; replaces a document of the same name when remplacer.
        /// </summary>
        public static string Poster_FACTURE(ClassBD bd, string fichier, Personne personne, string libelle, bool remplacer)
        {
            return Deposer("FACTURE", fichier, personne, remplacer);
        }

        /// <summary>
        /// The folder of the safe.
        /// </summary>
        public static string Dossier_coffre()
        {
            string dossier = Environment.GetEnvironmentVariable("BRALEZO_LEGALYSPACE_DOSSIER");
            if (string.IsNullOrEmpty(dossier))
            {
                dossier = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LegalySpace");
            }
            return dossier;
        }

        private static string Deposer(string genre, string fichier, Personne personne, bool remplacer)
        {
            if (personne == null)
            {
                throw new ArgumentNullException("personne");
            }
            if (!File.Exists(fichier))
            {
                throw new FileNotFoundException("Document à déposer introuvable", fichier);
            }
            string nom = (personne.Pers_id + " " + (personne.Pers_nom ?? "").Trim() + " " + (personne.Pers_prenom ?? "").Trim()).Trim();
            nom = new string(nom.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            string dossier = Path.Combine(Dossier_coffre(), genre, nom);
            Directory.CreateDirectory(dossier);
            string cible = Path.Combine(dossier, Path.GetFileName(fichier));
            if (!remplacer)
            {
                int n = 1;
                while (File.Exists(cible))
                {
                    cible = Path.Combine(dossier, Path.GetFileNameWithoutExtension(fichier) + " (" + n++ + ")" + Path.GetExtension(fichier));
                }
            }
            File.Copy(fichier, cible, true);
            return cible;
        }
    }
}
