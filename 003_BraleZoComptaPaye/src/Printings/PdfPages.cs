/*
 * Builds a PDF 1.4 file by hand, one A4 page per bitmap, with each image JPEG-encoded and scaled
 * inside the margins. Objects are written in object-number order while each one's byte offset is
 * recorded; those offsets then make the cross-reference table and trailer that readers use to find
 * objects.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace BraleZo.Printings
{
    /// <summary>
    /// Écrit un PDF d'une page A4 par image (image JPEG centrée, à l'échelle de la page).
    /// </summary>
    internal static class PdfPages
    {
        private const float largeur_page = 595f;
        private const float hauteur_page = 842f;
        private const float marge = 20f;

        public static void Ecrire(string fichier, IList<Bitmap> pages)
        {
            using (FileStream fs = new FileStream(fichier, FileMode.Create, FileAccess.Write))
            {
                // Entry k is the offset of object k+1; the xref table relies on this order.
                List<long> positions = new List<long>();
                Ecrire(fs, "%PDF-1.4\n");
                int nb = pages.Count;
                // Objets : 1 catalogue, 2 arbre des pages, puis par page : page, contenu, image.
                positions.Add(fs.Position);
                Ecrire(fs, "1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
                positions.Add(fs.Position);
                StringBuilder kids = new StringBuilder();
                // Each page takes three consecutive object numbers (page, content, image), so
                // pages are objects 3, 6, 9 and so on.
                for (int i = 0; i < nb; i++) kids.Append((3 + i * 3) + " 0 R ");
                Ecrire(fs, "2 0 obj << /Type /Pages /Kids [" + kids + "] /Count " + nb + " >> endobj\n");
                for (int i = 0; i < nb; i++)
                {
                    int page = 3 + i * 3, contenu = page + 1, image = page + 2;
                    Bitmap bmp = pages[i];
                    // The smaller ratio applies to both axes so the image fits inside the margins.
                    // Example 800x1000 px: min(555/800, 802/1000) = 0.694, giving 555 x 693.75 at
                    // x=20, y=128.25, against the top margin since PDF y grows upward.
                    float echelle = System.Math.Min((largeur_page - 2 * marge) / bmp.Width, (hauteur_page - 2 * marge) / bmp.Height);
                    float l = bmp.Width * echelle, h = bmp.Height * echelle;
                    float x = (largeur_page - l) / 2, y = hauteur_page - marge - h;
                    byte[] jpeg;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Jpeg);
                        jpeg = ms.ToArray();
                    }
                    // The cm matrix stretches the unit square where an image is drawn to l by h at
                    // (x, y); invariant culture keeps a dot as decimal point.
                    string dessin = string.Format(CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} {2:0.##} {3:0.##} cm /Im0 Do Q", l, h, x, y);

                    positions.Add(fs.Position);
                    Ecrire(fs, page + " 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /XObject << /Im0 " + image + " 0 R >> >> /Contents " + contenu + " 0 R >> endobj\n");
                    positions.Add(fs.Position);
                    Ecrire(fs, contenu + " 0 obj << /Length " + dessin.Length + " >> stream\n" + dessin + "\nendstream endobj\n");
                    positions.Add(fs.Position);
                    Ecrire(fs, image + " 0 obj << /Type /XObject /Subtype /Image /Width " + bmp.Width + " /Height " + bmp.Height +
                        " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >> stream\n");
                    fs.Write(jpeg, 0, jpeg.Length);
                    Ecrire(fs, "\nendstream endobj\n");
                }
                long xref = fs.Position;
                StringBuilder sb = new StringBuilder();
                // Object 0 is the required free entry; each entry is exactly 20 bytes, hence
                // ten-digit offsets and the space before the newline.
                sb.Append("xref\n0 " + (positions.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long p in positions) sb.Append(p.ToString("0000000000") + " 00000 n \n");
                // startxref is the byte offset of the xref keyword, taken before writing it.
                sb.Append("trailer << /Size " + (positions.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Ecrire(fs, sb.ToString());
            }
        }

        private static void Ecrire(Stream s, string texte)
        {
            byte[] b = Encoding.ASCII.GetBytes(texte);
            s.Write(b, 0, b.Length);
        }
    }
}
