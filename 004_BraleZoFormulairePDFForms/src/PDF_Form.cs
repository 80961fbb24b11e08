using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace BraleZo.FormulairePDF
{
    /// <summary>
    /// Formulaires et bons Wacom en PDF, compression et fusion de PDF (PDFsharp).
    /// </summary>
    public static class PDF_Form
    {
        /// <summary>
        /// Bons de livraison signés par page : 3 de large sur 4 de haut.
        /// </summary>
        public const int colonnes_bl = 3;
        public const int lignes_bl = 4;
        public const int bls_par_page = colonnes_bl * lignes_bl;

        /// <summary>
        /// Écrit le formulaire en PDF, une page PDF par page du formulaire (ClassPdfImage), et
        /// rend le chemin écrit ("" en cas d'erreur). Un nom sans ".pdf" le reçoit ; un nom sans
        /// dossier va dans le dossier temporaire. ouvrir : ouvre le fichier avec le lecteur du
        /// poste ; compresser : images JPEG et flux compressés ; format_a4 : pages A4, sinon
        /// pages à la taille du formulaire.
        /// </summary>
        public static string ImprimerPdf(Form formulaire, string fichier, bool ouvrir, bool pages_superposees, bool compresser, bool format_a4)
        {
            try
            {
                fichier = CheminPdf(fichier);
                PdfDocument document = new PdfDocument();
                document.Options.CompressContentStreams = compresser;
                document.Info.Title = formulaire.Text;
                foreach (Bitmap image in ClassPdfImage.ImagesPages(formulaire, pages_superposees))
                {
                    using (image)
                    {
                        ClassPdfImage.AjouterPage(document, image, format_a4, compresser);
                    }
                }
                document.Save(fichier);
                if (ouvrir)
                {
                    Ouvrir(fichier);
                }
                return fichier;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "PDF_Form");
                return "";
            }
        }

        /// <summary>
        /// Liste des bons de livraison signés (table wacom_table de la base d'images) d'un client
        /// entre deux dates, écrite directement en PDF, 12 par page, sans passer par un formulaire.
        /// </summary>
        public static string ImprimeBLsWacom(string nom_client, int num_client, DateTime debut, DateTime fin, string catalogue, string instance, string serveur, string fichier)
        {
            try
            {
                ClassBD BD1 = new ClassBD("sql", catalogue, serveur, instance);
                BD1.Cmd.CommandText = "select wac_dateticket,wac_montant,wac_remarque,wac_image,wac_nomclient " +
                    " from wacom_table where wac_numclient=@cli " +
                    " and wac_dateticket>=@debut and wac_dateticket<@fin " +
                    " order by wac_dateticket asc";
                BD1.AjouterParam("@cli", num_client);
                BD1.AjouterParam("@debut", debut.Date);
                BD1.AjouterParam("@fin", fin.Date.AddDays(1));
                DataTable Dt1 = new DataTable();
                BD1.DataAdapter.SelectCommand = BD1.Cmd;
                BD1.DataAdapter.Fill(Dt1);

                List<Image> images = new List<Image>();
                foreach (DataRow Dr in Dt1.Rows)
                {
                    images.Add(Dr["wac_image"] == DBNull.Value ? null : ImageBL((byte[])Dr["wac_image"]));
                }
                fichier = CheminPdf(fichier);
                PdfDocument document = new PdfDocument();
                foreach (Bitmap page in PagesBLs(images, nom_client))
                {
                    using (page)
                    {
                        ClassPdfImage.AjouterPage(document, page, true, true);
                    }
                }
                foreach (Image image in images)
                {
                    if (image != null) image.Dispose();
                }
                if (document.PageCount == 0)
                {
                    return "";
                }
                document.Save(fichier);
                return fichier;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "PDF_Form");
                return "";
            }
        }

        /// <summary>
        /// Met les images des bons en pages de 790 x 1135 : 12 par page (3 colonnes de 220 x 250,
        /// espacées de 30, sur 4 lignes espacées de 25), le client et "&lt;Page i/n&gt;" en bas.
        /// Une image absente laisse sa case vide.
        /// </summary>
        public static List<Bitmap> PagesBLs(IList<Image> images, string nom_client)
        {
            const int gauche = 30, haut = 20, espace = 25, largeur = 220, hauteur = 250;
            List<Bitmap> pages = new List<Bitmap>();
            int nb_pages = (int)Math.Ceiling(images.Count / (decimal)bls_par_page);
            using (Font police = new Font(FontFamily.GenericSansSerif, 9f))
            {
                for (int p = 0; p < nb_pages; p++)
                {
                    Bitmap page = new Bitmap(790, 1135);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        for (int k = 0; k < bls_par_page && p * bls_par_page + k < images.Count; k++)
                        {
                            Image image = images[p * bls_par_page + k];
                            if (image == null) continue;
                            int x = gauche + (k % colonnes_bl) * (largeur + gauche);
                            int y = haut + (k / colonnes_bl) * (hauteur + espace);
                            g.DrawImage(image, new Rectangle(x, y, largeur, hauteur));
                        }
                        g.DrawString(nom_client, police, Brushes.Black, 30, 1111);
                        g.DrawString("<Page " + (p + 1) + "/" + nb_pages + ">", police, Brushes.Black, 680, 1111);
                    }
                    pages.Add(page);
                }
            }
            return pages;
        }

        /// <summary>
        /// Recompresse un PDF (flux non compressés passés en Flate, compression maximale) et le
        /// remplace quand le résultat est plus petit ; rend son chemin ("" si abandon ou erreur).
        /// Sans fichier, il est demandé à l'utilisateur.
        /// </summary>
        public static string CompresserPdf(string fichier, bool ouvrir)
        {
            try
            {
                if (string.IsNullOrEmpty(fichier))
                {
                    using (OpenFileDialog dlg = new OpenFileDialog { Filter = "PDF|*.pdf" })
                    {
                        if (dlg.ShowDialog() != DialogResult.OK) return "";
                        fichier = dlg.FileName;
                    }
                }
                string temp = fichier + ".tmp";
                using (PdfDocument document = PdfReader.Open(fichier, PdfDocumentOpenMode.Modify))
                {
                    document.Options.NoCompression = false;
                    document.Options.CompressContentStreams = true;
                    document.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
                    foreach (PdfObject objet in document.Internals.GetAllObjects())
                    {
                        PdfDictionary dictionnaire = objet as PdfDictionary;
                        if (dictionnaire != null && dictionnaire.Stream != null && !dictionnaire.Stream.IsFiltered())
                        {
                            dictionnaire.Stream.Zip();
                        }
                    }
                    document.Save(temp);
                }
                if (new FileInfo(temp).Length < new FileInfo(fichier).Length)
                {
                    File.Delete(fichier);
                    File.Move(temp, fichier);
                }
                else
                {
                    File.Delete(temp);
                }
                if (ouvrir)
                {
                    Ouvrir(fichier);
                }
                return fichier;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "PDF_Form");
                return "";
            }
        }

        /// <summary>
        /// Met bout à bout les pages des PDF de la liste (dans l'ordre ; les noms vides et les
        /// fichiers absents sont passés) dans fichier_final. Rend false en cas d'erreur.
        /// </summary>
        public static bool MergerDocuments(string[] fichiers, string fichier_final)
        {
            try
            {
                using (PdfDocument resultat = new PdfDocument())
                {
                    foreach (string fichier in fichiers)
                    {
                        if (string.IsNullOrWhiteSpace(fichier) || !File.Exists(fichier)) continue;
                        using (PdfDocument source = PdfReader.Open(fichier, PdfDocumentOpenMode.Import))
                        {
                            foreach (PdfPage page in source.Pages)
                            {
                                resultat.AddPage(page);
                            }
                        }
                    }
                    if (resultat.PageCount == 0) return false;
                    resultat.Save(fichier_final);
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "PDF_Form");
                return false;
            }
        }

        /// <summary>
        /// L'image d'un bon (colonne wac_image) ; null si les octets n'en forment pas une.
        /// </summary>
        private static Image ImageBL(byte[] octets)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(octets))
                using (Image image = Image.FromStream(ms))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string CheminPdf(string fichier)
        {
            if (!fichier.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                fichier = fichier + ".pdf";
            }
            if (string.IsNullOrEmpty(Path.GetDirectoryName(fichier)))
            {
                fichier = Path.Combine(Path.GetTempPath(), fichier);
            }
            else
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fichier));
            }
            return fichier;
        }

        private static void Ouvrir(string fichier)
        {
            try
            {
                Process.Start(fichier);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "PDF_Form");
            }
        }
    }
}
