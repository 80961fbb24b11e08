using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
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
    
        /// <summary>
        /// Dessine c dans bmp à l'origine donnée, puis ses contrôles enfants par-dessus (le
        /// DrawToBitmap de Mono ne dessine que le contrôle lui-même) : l'image d'un formulaire à imprimer.
        /// </summary>
        public static void Dessiner(Control c, Bitmap bmp, Rectangle zone, Point origine_enfants)
        {
            c.DrawToBitmap(bmp, zone);
            for (int i = c.Controls.Count - 1; i >= 0; i--)
            {
                Control e = c.Controls[i];
                if (!e.Visible || e.Width <= 0 || e.Height <= 0) continue;
                Point p = new Point(origine_enfants.X + e.Left, origine_enfants.Y + e.Top);
                Dessiner(e, bmp, new Rectangle(p, e.Size), p);
            }
        }
    }
}
