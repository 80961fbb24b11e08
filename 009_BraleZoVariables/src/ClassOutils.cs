using System;
using System.Drawing;
using System.IO;
using BraleZo.RecupErreur;

namespace BraleZo.Variables
{
    /// <summary>
    /// Outils partagés (images...).
    /// </summary>
    public partial class ClassOutils
    {
        /// <summary>
        /// Image lue depuis les octets d'une colonne image ; null si les octets ne forment pas une
        /// image.
        /// </summary>
        public static Image BinaryToImage(byte[] octets)
        {
            try
            {
                if (octets == null || octets.Length == 0) return null;
                using (MemoryStream ms = new MemoryStream(octets))
                {
                    // L'image est recopiée pour ne pas dépendre du flux, qui est fermé ici.
                    return new Bitmap(Image.FromStream(ms));
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ClassOutils.BinaryToImage");
                return null;
            }
        }
    }
}
