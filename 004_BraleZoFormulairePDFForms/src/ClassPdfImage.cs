using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace BraleZo.FormulairePDF
{
    /// <summary>
    /// Pages d'un formulaire en images, et images en pages PDF (PDFsharp).
    /// Une page du formulaire est un panel "fond_panel" ou un panel marqué Tag "O" (les pages
    /// ajoutées par Creer_page) ; un formulaire sans tel panel fait une seule page.
    /// </summary>
    public static class ClassPdfImage
    {
        /// <summary>
        /// A4 en points PDF (1/72 de pouce).
        /// </summary>
        public const double largeur_A4 = 595;
        public const double hauteur_A4 = 842;

        /// <summary>
        /// Les panels pages du formulaire, dans l'ordre des pages : de haut en bas quand elles sont
        /// posées l'une sous l'autre ; superposées, fond_panel d'abord puis par numéro du nom
        /// ("page n") ou par ordre d'ajout.
        /// </summary>
        public static List<Control> PanelsPages(Form formulaire, bool pages_superposees)
        {
            List<Control> pages = formulaire.Controls.Cast<Control>()
                .Where(c => c is Panel && (c.Name == "fond_panel" || "O".Equals(c.Tag)))
                .ToList();
            if (pages_superposees)
            {
                return pages.Select((c, i) => new { c, i })
                    .OrderBy(x => x.c.Name == "fond_panel" ? 0 : NumeroPage(x.c.Name))
                    .ThenBy(x => x.i)
                    .Select(x => x.c).ToList();
            }
            return pages.OrderBy(c => c.Top).ToList();
        }

        private static int NumeroPage(string nom)
        {
            Match m = Regex.Match(nom ?? "", @"(\d+)\s*$");
            return m.Success ? Convert.ToInt32(m.Groups[1].Value) : int.MaxValue;
        }

        /// <summary>
        /// Une image par page du formulaire.
        /// </summary>
        public static List<Bitmap> ImagesPages(Form formulaire, bool pages_superposees)
        {
            List<Bitmap> images = new List<Bitmap>();
            List<Control> pages = PanelsPages(formulaire, pages_superposees);
            if (pages.Count == 0)
            {
                Size taille = formulaire.AutoScroll
                    ? new Size(Math.Max(formulaire.Width, formulaire.DisplayRectangle.Width), Math.Max(formulaire.Height, formulaire.DisplayRectangle.Height))
                    : formulaire.Size;
                images.Add(Capture(formulaire, taille));
                return images;
            }
            foreach (Control page in pages)
            {
                images.Add(Capture(page, page.Size));
            }
            return images;
        }

        private static Bitmap Capture(Control c, Size taille)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, taille.Width), Math.Max(1, taille.Height));
            BraleZo.Variables.ClassOutils.Dessiner(c, bmp, new Rectangle(Point.Empty, bmp.Size), Point.Empty);
            return bmp;
        }

        /// <summary>
        /// Ajoute au document une page portant l'image : page A4 portrait où l'image est mise à la
        /// largeur (ou à la hauteur si elle déborde), sinon page à la taille de l'image (96 dpi).
        /// Compressée, l'image est mise en JPEG ; sinon en PNG, sans perte.
        /// </summary>
        public static PdfPage AjouterPage(PdfDocument document, Image image, bool format_a4, bool compresser)
        {
            PdfPage page = document.AddPage();
            double largeur = image.Width * 72.0 / 96.0;
            double hauteur = image.Height * 72.0 / 96.0;
            if (format_a4)
            {
                page.Width = XUnit.FromPoint(largeur_A4);
                page.Height = XUnit.FromPoint(hauteur_A4);
                double echelle = Math.Min(largeur_A4 / largeur, hauteur_A4 / hauteur);
                largeur = largeur * echelle;
                hauteur = hauteur * echelle;
            }
            else
            {
                page.Width = XUnit.FromPoint(largeur);
                page.Height = XUnit.FromPoint(hauteur);
            }
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, compresser ? ImageFormat.Jpeg : ImageFormat.Png);
                ms.Position = 0;
                using (XImage ximage = XImage.FromStream(ms))
                using (XGraphics gfx = XGraphics.FromPdfPage(page))
                {
                    gfx.DrawImage(ximage, 0, 0, largeur, hauteur);
                }
            }
            return page;
        }
    }
}
