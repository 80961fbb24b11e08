// Stand-in for Syncfusion.Pdf.Parsing.PdfLoadedDocument and
// Syncfusion.PdfToImageConverter.PdfToImageConverter. The pages are read with
// iTextSharp.LGPLv2.Core (their real count and size); drawing a page is a renderer, so each page
// image is a blank white page of the page's size (at 96 dpi).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using iTextSharp.text.pdf;

namespace Syncfusion.Pdf.Parsing
{
    public class PdfLoadedDocument
    {
    }
}

namespace Syncfusion.PdfToImageConverter
{
    public class PdfToImageConverter : IDisposable
    {
        private PdfReader lecteur;

        public int PageCount
        {
            get { return lecteur == null ? 0 : lecteur.NumberOfPages; }
        }

        public void Load(Stream file)
        {
            MemoryStream copie = new MemoryStream();
            file.CopyTo(copie);
            lecteur = new PdfReader(copie.ToArray());
        }

        /// <summary>The pages startIndex to endIndex (0-based), one PNG stream each.</summary>
        public Stream[] Convert(int startIndex, int endIndex, bool keepTransparency, bool isSkipAnnotations)
        {
            if (lecteur == null)
                return new Stream[0];
            int fin = Math.Min(endIndex, PageCount - 1);
            int nombre = Math.Max(0, fin - startIndex + 1);
            Stream[] images = new Stream[nombre];
            for (int i = 0; i < nombre; i++)
            {
                iTextSharp.text.Rectangle taille = lecteur.GetPageSizeWithRotation(startIndex + i + 1);
                int largeur = Math.Max(1, (int)Math.Round(taille.Width * 96 / 72));
                int hauteur = Math.Max(1, (int)Math.Round(taille.Height * 96 / 72));
                MemoryStream flux = new MemoryStream();
                using (Bitmap page = new Bitmap(largeur, hauteur))
                {
                    using (Graphics g = Graphics.FromImage(page))
                        g.Clear(keepTransparency ? Color.Transparent : Color.White);
                    page.Save(flux, ImageFormat.Png);
                }
                flux.Position = 0;
                images[i] = flux;
            }
            return images;
        }

        public void Dispose()
        {
            if (lecteur != null)
                lecteur.Close();
            lecteur = null;
        }
    }
}
