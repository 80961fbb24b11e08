using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using BraleZo.FormulairePDF;
using BraleZo.RecupErreur;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace BraleZo.Tests
{
    public class DevicesTests : IDisposable
    {
        readonly string dossier = Path.Combine(Path.GetTempPath(), "bralezo_devices_" + Guid.NewGuid().ToString("N"));

        public DevicesTests()
        {
            ClassErreur.affiche_messagebox = false;
            Directory.CreateDirectory(dossier);
        }

        public void Dispose()
        {
            try { Directory.Delete(dossier, true); } catch (Exception) { }
        }

        /// <summary>
        /// Un PDF de nb_pages pages dont le contenu (non compressé) répète une ligne de dessin.
        /// </summary>
        string PdfNonCompresse(string nom, int nb_pages)
        {
            string fichier = Path.Combine(dossier, nom);
            using (PdfDocument doc = new PdfDocument())
            {
                doc.Options.NoCompression = true;
                doc.Options.CompressContentStreams = false;
                for (int i = 0; i < nb_pages; i++)
                {
                    PdfPage page = doc.AddPage();
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                    {
                        for (int k = 0; k < 400; k++) gfx.DrawLine(XPens.Black, 0, 0, 100, k % 50);
                    }
                }
                doc.Save(fichier);
            }
            return fichier;
        }

        [Fact]
        public void MergerDocuments_met_bout_a_bout_les_pages_et_passe_les_noms_vides()
        {
            string a = PdfNonCompresse("a.pdf", 2);
            string b = PdfNonCompresse("b.pdf", 3);
            string final = Path.Combine(dossier, "final.pdf");

            Assert.True(PDF_Form.MergerDocuments(new[] { a, "", b }, final));
            using (PdfDocument doc = PdfReader.Open(final, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(5, doc.PageCount);
            }
            // Rien à fusionner : pas de fichier
            Assert.False(PDF_Form.MergerDocuments(new[] { "" }, Path.Combine(dossier, "vide.pdf")));
        }

        [Fact]
        public void CompresserPdf_remplace_le_fichier_par_un_plus_petit_aux_memes_pages()
        {
            string f = PdfNonCompresse("gros.pdf", 3);
            long avant = new FileInfo(f).Length;

            Assert.Equal(f, PDF_Form.CompresserPdf(f, false));
            Assert.True(new FileInfo(f).Length < avant / 2);
            using (PdfDocument doc = PdfReader.Open(f, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(3, doc.PageCount);
            }
        }

        [Fact]
        public void PagesBLs_met_douze_bons_par_page()
        {
            List<Image> bons = new List<Image>();
            for (int i = 0; i < 25; i++)
            {
                Bitmap bmp = new Bitmap(40, 50);
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
                bons.Add(bmp);
            }
            List<Bitmap> pages = PDF_Form.PagesBLs(bons, "CLIENT");
            Assert.Equal(3, pages.Count);
            // Case 1 (30,20) et case 12 (530,845) remplies sur la page 1 ; page 3 : seule la case 1.
            Assert.Equal(Color.Red.ToArgb(), pages[0].GetPixel(30 + 110, 20 + 125).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), pages[0].GetPixel(530 + 110, 845 + 125).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), pages[2].GetPixel(30 + 110, 20 + 125).ToArgb());
            Assert.Equal(Color.White.ToArgb(), pages[2].GetPixel(280 + 110, 20 + 125).ToArgb());
        }
    }
}
