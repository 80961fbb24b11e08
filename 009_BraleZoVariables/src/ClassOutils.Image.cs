using System;
using System.IO;
using BraleZo.RecupErreur;

namespace BraleZo.Variables
{
    public partial class ClassOutils
    {
        /// <summary>
        /// Contenu entier d'un fichier image, à enregistrer dans une colonne binaire ; null (et le
        /// problème au journal) si le fichier ne se lit pas.
        /// </summary>
        public static byte[] ImageToBinary(string imagePath)
        {
            try
            {
                return File.ReadAllBytes(imagePath);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ImageToBinary " + imagePath);
                return null;
            }
        }
    }
}
