// Stand-in for the Zebra card printer SDK's drawing object (nsZBRPrinter.ZBRGraphics), a device
// that cannot be had here. Each card side is drawn on a 1050 x 650 image; PrintGraphics writes it
// as a PNG file into the folder that the environment variable BRALEZO_CARTES_ZEBRA_DOSSIER names
// (else "cartes_zebra" beside the program). Every call returns 1 when it succeeds, 0 and an error
// number in its out argument when it fails, as the callers test.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Text;
using ZXing;
using ZXing.Common;

namespace nsZBRPrinter
{
    public class ZBRGraphics
    {
        const int LARGEUR = 1050;
        const int HAUTEUR = 650;

        // error numbers of the stand-in
        const int ERR_PAS_INITIALISE = 1;
        const int ERR_IMPRIMANTE = 2;
        const int ERR_DESSIN = 3;
        const int ERR_ECRITURE = 4;

        const int STYLE_GRAS = 0x01;
        const int STYLE_ITALIQUE = 0x02;
        const int STYLE_SOULIGNE = 0x04;
        const int STYLE_BARRE = 0x08;

        string imprimante;
        Bitmap carte;
        Graphics dessin;
        int num_face;

        static string Texte(byte[] octets)
        {
            return octets == null ? "" : Encoding.ASCII.GetString(octets).TrimEnd('\0');
        }

        static string Dossier()
        {
            string dossier = Environment.GetEnvironmentVariable("BRALEZO_CARTES_ZEBRA_DOSSIER");
            if (string.IsNullOrEmpty(dossier))
                dossier = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cartes_zebra");
            return dossier;
        }

        void NouvelleFace()
        {
            if (dessin != null) dessin.Dispose();
            if (carte != null) carte.Dispose();
            carte = new Bitmap(LARGEUR, HAUTEUR);
            dessin = Graphics.FromImage(carte);
            dessin.Clear(Color.White);
            dessin.TextRenderingHint = TextRenderingHint.AntiAlias;
        }

        /// <summary>Opens the drawing for the printer of that name (the name is the whole check: an empty name fails).</summary>
        public int InitGraphics(byte[] nom_imprimante, out int erreur)
        {
            erreur = 0;
            string nom = Texte(nom_imprimante).Trim();
            if (nom == "")
            {
                erreur = ERR_IMPRIMANTE;
                return 0;
            }
            imprimante = nom;
            num_face = 0;
            NouvelleFace();
            return 1;
        }

        public int DrawText(int x, int y, byte[] texte, byte[] police, int taille, int style, int couleur, out int erreur)
        {
            erreur = 0;
            if (dessin == null) { erreur = ERR_PAS_INITIALISE; return 0; }
            try
            {
                FontStyle fs = FontStyle.Regular;
                if ((style & STYLE_GRAS) != 0) fs |= FontStyle.Bold;
                if ((style & STYLE_ITALIQUE) != 0) fs |= FontStyle.Italic;
                if ((style & STYLE_SOULIGNE) != 0) fs |= FontStyle.Underline;
                if ((style & STYLE_BARRE) != 0) fs |= FontStyle.Strikeout;
                // the size is in points of a card printed at 300 dots per inch
                using (Font f = new Font(Texte(police), taille * 300f / 72f, fs, GraphicsUnit.Pixel))
                using (Brush b = new SolidBrush(Couleur(couleur)))
                {
                    dessin.DrawString(Texte(texte), f, b, x, y);
                }
                return 1;
            }
            catch (Exception)
            {
                erreur = ERR_DESSIN;
                return 0;
            }
        }

        /// <summary>Draws the image file at that place and size; a missing file leaves an empty frame in its place.</summary>
        public int DrawImage(byte[] fichier, int x, int y, int largeur, int hauteur, out int erreur)
        {
            erreur = 0;
            if (dessin == null) { erreur = ERR_PAS_INITIALISE; return 0; }
            try
            {
                string chemin = Texte(fichier);
                if (File.Exists(chemin))
                {
                    using (Image img = Image.FromFile(chemin))
                        dessin.DrawImage(img, x, y, largeur, hauteur);
                }
                else
                {
                    dessin.DrawRectangle(Pens.LightGray, x, y, largeur - 1, hauteur - 1);
                }
                return 1;
            }
            catch (Exception)
            {
                erreur = ERR_DESSIN;
                return 0;
            }
        }

        /// <summary>Draws the data as a Code 128 barcode whose bars are "hauteur" high, with its text under it when texte_dessous is 1.</summary>
        public int DrawBarcode(int x, int y, int rotation, int type_code, int largeur_barre, int multiplicateur, int hauteur, int texte_dessous, byte[] donnees, out int erreur)
        {
            erreur = 0;
            if (dessin == null) { erreur = ERR_PAS_INITIALISE; return 0; }
            try
            {
                string code = Texte(donnees);
                BarcodeWriter writer = new BarcodeWriter
                {
                    Format = BarcodeFormat.CODE_128,
                    Options = new EncodingOptions { Height = hauteur, Width = 1, Margin = 0, PureBarcode = texte_dessous != 1 }
                };
                using (Bitmap img = writer.Write(code))
                {
                    int larg = img.Width * Math.Max(1, multiplicateur);
                    dessin.InterpolationMode = InterpolationMode.NearestNeighbor;
                    dessin.DrawImage(img, x, y, larg, img.Height);
                }
                return 1;
            }
            catch (Exception)
            {
                erreur = ERR_DESSIN;
                return 0;
            }
        }

        public int DrawLine(int x1, int y1, int x2, int y2, int couleur, float epaisseur, out int erreur)
        {
            erreur = 0;
            if (dessin == null) { erreur = ERR_PAS_INITIALISE; return 0; }
            using (Pen p = new Pen(Couleur(couleur), epaisseur))
                dessin.DrawLine(p, x1, y1, x2, y2);
            return 1;
        }

        /// <summary>"Prints" the side drawn so far: writes it as a PNG file named after the printer, the time and the side.</summary>
        public int PrintGraphics(out int erreur)
        {
            erreur = 0;
            if (dessin == null) { erreur = ERR_PAS_INITIALISE; return 0; }
            try
            {
                string dossier = Dossier();
                Directory.CreateDirectory(dossier);
                string nom = imprimante;
                foreach (char c in Path.GetInvalidFileNameChars())
                    nom = nom.Replace(c, '_');
                num_face++;
                string fichier = Path.Combine(dossier, nom + " " + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + " " + num_face + ".png");
                dessin.Flush();
                carte.Save(fichier, System.Drawing.Imaging.ImageFormat.Png);
                return 1;
            }
            catch (Exception)
            {
                erreur = ERR_ECRITURE;
                return 0;
            }
        }

        /// <summary>Empties the drawing for the next side.</summary>
        public int ClearGraphics(out int erreur)
        {
            erreur = 0;
            if (dessin == null) { erreur = ERR_PAS_INITIALISE; return 0; }
            NouvelleFace();
            return 1;
        }

        public int CloseGraphics(out int erreur)
        {
            erreur = 0;
            if (dessin == null) { erreur = ERR_PAS_INITIALISE; return 0; }
            dessin.Dispose();
            carte.Dispose();
            dessin = null;
            carte = null;
            return 1;
        }

        // colour as 0x00BBGGRR (0 is black)
        static Color Couleur(int c)
        {
            return Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
        }
    }
}
