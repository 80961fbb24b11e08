/*
 * Tests for PDF merging and compression, delivery-note page layout, amount parsing, print-page
 * rendering, settings-file persistence and two forms. xUnit builds a new instance for each test,
 * so each test gets its own temporary folder: the constructor creates it and Dispose deletes it.
 * PdfNonCompresse writes deliberately bulky PDFs into that folder to use as input. Several tests
 * use reflection to set private or static fields and call private methods, reproducing state that
 * normal callers would prepare.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using BraleZo.FormulairePDF;
using BraleZo.GestionFacture.Class;
using BraleZo.GestionFacture.Modeles;
using BraleZo.RecupErreur;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace BraleZo.Tests
{
    public class DevicesTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no hyphens) gives each instance a folder no other
        /// test shares.
        /// </summary>
        readonly string dossier = Path.Combine(Path.GetTempPath(), "bralezo_devices_" + Guid.NewGuid().ToString("N"));

        public DevicesTests()
        {
            // This is set on the type itself, so it stays in force for every later test in the
            // process, not just this instance.
            ClassErreur.affiche_messagebox = false;
            Directory.CreateDirectory(dossier);
        }

        public void Dispose()
        {
            // Any exception, such as a file still held open, is swallowed so that cleanup can
            // never fail a test.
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
                // Both switches keep the content streams raw, so CompresserPdf has room to shrink
                // the file.
                doc.Options.NoCompression = true;
                doc.Options.CompressContentStreams = false;
                for (int i = 0; i < nb_pages; i++)
                {
                    PdfPage page = doc.AddPage();
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                    {
                        // There are 400 lines per page, with end points cycling y = 0..49 through
                        // k % 50, which bloats each uncompressed page.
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

            // The empty name between a and b is skipped, so the result holds 2 + 3 = 5 pages.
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

            // Compression happens in place, and the returned path is the input path.
            Assert.Equal(f, PDF_Form.CompresserPdf(f, false));
            // The file must end up smaller than half its original size, not merely smaller.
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
            // There are 25 bons at 12 per page, so the pages hold 12, 12 and 1, giving 3 pages.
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
            // On the last page the lone 25th bon takes cell 1, so cell 2 at (280,20) stays white.
            Assert.Equal(Color.White.ToArgb(), pages[2].GetPixel(280 + 110, 20 + 125).ToArgb());
        }

        [Fact]
        public void Extraction_lit_les_montants_selon_le_modele_du_fournisseur()
        {
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            // Under fr-FR the comma is the decimal separator, so this checks that point-decimal
            // input still parses. The culture is restored in finally so later tests on this thread
            // are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Extraction extraction = new Extraction();
                // Sans modèle : devise, espaces et point décimal
                Assert.Equal(1234.56m, extraction.ConvertToMontant("1 234.56 €"));
                Assert.Equal(12.5m, extraction.ConvertToMontant("12,50 EUR"));
                // Modèle YONG : un montant sur deux lignes s'additionne
                typeof(Extraction).GetField("modele_fournisseur_en_cours", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(extraction, new Boulangerie_Yong_Model());
                Assert.Equal(12.5m, extraction.ConvertToMontant("10.00\n2.50"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void Impression_Image_BL_imprime_douze_bons_par_page_trois_de_large()
        {
            Type t = typeof(pdfgenerateur.Impression_Image_BL);
            Assembly a = t.Assembly;
            // Both types are looked up by name in the assembly that holds Impression_Image_BL.
            Type tBon = a.GetType("pdfgenerateur.Bondelivraison");
            Type tWacom = a.GetType("pdfgenerateur.Wacom_table");
            byte[] png;
            using (Bitmap bmp = new Bitmap(40, 50))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
                bmp.Save(ms, ImageFormat.Png);
                // These PNG bytes of a red 40×50 bitmap are later passed to the constructor of
                // wac_image's own type.
                png = ms.ToArray();
            }
            // This builds a List<Wacom_table> at run time, since the element type is only known
            // through reflection.
            IList bons = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(tWacom));
            for (int i = 0; i < 25; i++)
            {
                object w = Activator.CreateInstance(tWacom);
                PropertyInfo image = tWacom.GetProperty("wac_image");
                image.SetValue(w, Activator.CreateInstance(image.PropertyType, png));
                tWacom.GetProperty("wac_montant").SetValue(w, 100);
                bons.Add(w);
            }
            // The client is built with 7 and "CLIENT", then insertbl attaches all 25 notes to it.
            object client = Activator.CreateInstance(tBon, 7, "CLIENT");
            tBon.GetMethod("insertbl").Invoke(client, new object[] { bons });
            IList clients = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(tBon));
            clients.Add(client);

            // Ce que prépare StartToPrint avant d'imprimer
            object impression = FormatterServices.GetUninitializedObject(t);
            BindingFlags prive = BindingFlags.NonPublic | BindingFlags.Instance;
            BindingFlags statique = BindingFlags.NonPublic | BindingFlags.Static;
            t.GetField("_client", prive).SetValue(impression, clients);
            t.GetField("_affichage", prive).SetValue(impression, new Point(3, 4));
            // Integer division gives (727 - 30) / 3 = 232 wide and (1069 - 60) / 4 = 252 high.
            t.GetField("_size_image_to_print", prive).SetValue(impression, new Size((727 - 15 * 2) / 3, (1069 - 20 * 3) / 4));
            // These are statics, so they would carry over from any earlier run. They are reset to
            // 12 notes per page, zeroed counters and page 1.
            t.GetField("_nbre_bl_a_imprimer", statique).SetValue(null, 12);
            t.GetField("_compteur_client", statique).SetValue(null, 0);
            t.GetField("_compteur_detail", statique).SetValue(null, 0);
            t.GetField("_page", statique).SetValue(null, 1);
            MethodInfo imprimer_page = t.GetMethod("PrintPage_Image_bl", prive);

            List<Bitmap> pages = new List<Bitmap>();
            bool suite = true;
            // Each pass plays the role of a PrintDocument page event on a fresh white 850×1200
            // bitmap, continuing while HasMorePages is set. The cap of 10 stops a runaway loop.
            while (suite && pages.Count < 10)
            {
                Bitmap page = new Bitmap(850, 1200);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // Both the margin and page bounds cover the whole bitmap, and the page
                    // settings are null.
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(0, 0, 850, 1200), new Rectangle(0, 0, 850, 1200), null);
                    imprimer_page.Invoke(impression, new object[] { null, e });
                    suite = e.HasMorePages;
                }
                pages.Add(page);
            }

            // The 25 notes at 12 per page give 3 printed pages.
            Assert.Equal(3, pages.Count);
            int rouge = Color.Red.ToArgb();
            // Cases de 232 x 252, pas de 247 en largeur et 272 en hauteur depuis (50, 50)
            Assert.Equal(rouge, pages[0].GetPixel(50 + 116, 50 + 126).ToArgb());
            // This is the last cell, column 2 and row 3. The pitch is 247 = 232 + 15 across and
            // 272 = 252 + 20 down, and the offsets 116 and 126 are half a cell, so the probe sits
            // at the cell's centre.
            Assert.Equal(rouge, pages[0].GetPixel(50 + 2 * 247 + 116, 50 + 3 * 272 + 126).ToArgb());
            Assert.Equal(rouge, pages[1].GetPixel(50 + 2 * 247 + 116, 50 + 3 * 272 + 126).ToArgb());
            Assert.Equal(rouge, pages[2].GetPixel(50 + 116, 50 + 126).ToArgb());
            // The last page holds only one note, so its second cell is not red.
            Assert.NotEqual(rouge, pages[2].GetPixel(50 + 247 + 116, 50 + 126).ToArgb());
        }

        [Fact]
        public void ImprimerPdf_chaque_page_porte_le_texte_de_son_libelle()
        {
            string fichier = Path.Combine(dossier, "formulaire.pdf");
            using (System.Windows.Forms.Form f = new System.Windows.Forms.Form { Width = 500, Height = 700 })
            {
                for (int k = 0; k < 2; k++)
                {
                    // Each panel is tagged "O" and holds a large label at (50,60) sized 200×40.
                    // The test expects one PDF page per panel.
                    System.Windows.Forms.Panel page = new System.Windows.Forms.Panel { Tag = "O", Left = 10, Top = 10 + k * 320, Width = 400, Height = 300 };
                    page.Controls.Add(new System.Windows.Forms.Label { Text = "FACTURE " + k, Left = 50, Top = 60, Width = 200, Height = 40, Font = new Font(FontFamily.GenericSansSerif, 20) });
                    f.Controls.Add(page);
                }
                // The form is shown before export.
                f.Show();
                Assert.Equal(fichier, PDF_Form.ImprimerPdf(f, fichier, false, false, false, false));
            }
            using (PdfDocument doc = PdfReader.Open(fichier, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(2, doc.PageCount);
                foreach (PdfPage page in doc.Pages)
                {
                    // L'image de la page (RGB, à la taille du panel) : dans le cadre du libellé, le
                    // fond clair et le texte sombre.
                    PdfDictionary xobjets = page.Elements.GetDictionary("/Resources").Elements.GetDictionary("/XObject");
                    PdfDictionary image = null;
                    foreach (PdfItem x in xobjets.Elements.Values)
                        image = (PdfDictionary)((PdfSharp.Pdf.Advanced.PdfReference)x).Value;
                    // The decoded bytes are read as 3 bytes per pixel with no row padding, so
                    // pixel (x,y) starts at (y * width + x) * 3.
                    byte[] rgb = image.Stream.UnfilteredValue;
                    int largeur = image.Elements.GetInteger("/Width"), sombres = 0, clairs = 0;
                    // The scanned area matches the label's bounds inside the panel, 200 × 40 =
                    // 8000 pixels.
                    for (int y = 60; y < 100; y++)
                        for (int x = 50; x < 250; x++)
                        {
                            int i = (y * largeur + x) * 3;
                            int somme = rgb[i] + rgb[i + 1] + rgb[i + 2];
                            // A channel sum below 200 counts as dark text and above 500 as light
                            // background. The test needs more than 50 dark pixels and more than
                            // 4000 light ones, which is over half the area.
                            if (somme < 200) sombres++;
                            if (somme > 500) clairs++;
                        }
                    Assert.True(sombres > 50, "texte : " + sombres);
                    Assert.True(clairs > 4000, "fond : " + clairs);
                }
            }
        }

        [Fact]
        public void Parametres_du_poste_wacom_ini_a_cote_de_l_assembly()
        {
            string assembly = typeof(XML_tools.XMLtools).Assembly.Location;
            string ini = Path.Combine(Path.GetDirectoryName(assembly), "wacom.ini");
            long taille = new FileInfo(assembly).Length;
            // Deleting any existing wacom.ini forces ReadParam down its no-file path, where it
            // writes the defaults.
            if (File.Exists(ini)) File.Delete(ini);
            try
            {
                // Sans fichier : les réglages par défaut, écrits dans wacom.ini ; relus ensuite.
                XML_tools.Parametrage p = XML_tools.XMLtools.ReadParam();
                Assert.Equal("DONNEES_IMAGES", p.catalogue_sql);
                Assert.True(File.Exists(ini));
                p.nom_instance_sql = "SQLEXPRESS";
                // Write then read is a round trip through the same wacom.ini.
                XML_tools.XMLtools.WriteParam(p);
                Assert.Equal("SQLEXPRESS", XML_tools.XMLtools.ReadParam().nom_instance_sql);
                // An unchanged length shows that writing settings left the assembly file itself
                // alone.
                Assert.Equal(taille, new FileInfo(assembly).Length);
            }
            finally
            {
                // The ini is removed even on failure so it cannot leak into the next run.
                File.Delete(ini);
            }
        }

        [Fact]
        public void Parametrage_reseau_garde_le_port_enregistre()
        {
            // Les réglages enregistrés avec un port, puis OK : le port reste.
            XML_tools.Parametrage p = new XML_tools.Parametrage();
            p.Port = "1433";
            using (var f = new Projet_Wacom.Formulaires.Parametrage_reseau(p))
            {
                f.Show();
                // The private click handler is called with a null sender, as a button press would.
                // The port passed in through the constructor must survive it.
                typeof(Projet_Wacom.Formulaires.Parametrage_reseau).GetMethod("bt_OK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.Equal("1433", f.Port);
            }
        }

        [Fact]
        public void CashDro_vente_negative_demande_de_recuperer_la_monnaie()
        {
            // Une vente de -12,50 est un paiement : la machine rend la monnaie.
            using (var f = new WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish(true, -12.50m, "1", "", false))
            {
                BindingFlags prive = BindingFlags.NonPublic | BindingFlags.Instance;
                Type t = f.GetType();
                // The label's text must equal the private messRecup string held by the form.
                Assert.Equal((string)t.GetField("messRecup", prive).GetValue(f), ((System.Windows.Forms.Control)t.GetField("messageultraLabel2", prive).GetValue(f)).Text);
            }
        }
    }
}
