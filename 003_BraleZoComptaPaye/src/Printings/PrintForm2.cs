/*
 * Prints a form over several pages by cutting its single capture into equal horizontal bands, top
 * to bottom, one bitmap per page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.Printings
{
    /// <summary>
    /// PrintForm pour les formulaires de plusieurs pages : l'image du formulaire est coupée en
    /// nb_pages bandes égales, une par page.
    /// </summary>
    public class PrintForm2 : PrintForm
    {
        private readonly int _nb_pages;

        public PrintForm2(Form formulaire, bool afficher, int nb_pages = 1) : base(formulaire, afficher)
        {
            _nb_pages = Math.Max(1, nb_pages);
        }

        protected override List<Bitmap> Pages(Form f)
        {
            List<Bitmap> pages = new List<Bitmap>();
            using (Bitmap tout = Capture(f))
            {
                // Rounded up so the bands cover the full height: 1000 px over 3 pages gives 334,
                // 334 and 332.
                int hauteur = (int)Math.Ceiling((double)tout.Height / _nb_pages);
                for (int i = 0; i < _nb_pages; i++)
                {
                    int haut = i * hauteur;
                    int h = Math.Min(hauteur, tout.Height - haut);
                    // Reached when pages outnumber pixel rows: 2 px over 5 pages stops after two 1
                    // px bands.
                    if (h <= 0) break;
                    pages.Add(tout.Clone(new Rectangle(0, haut, tout.Width, h), tout.PixelFormat));
                }
            }
            return pages;
        }
    }
}
