/*
 * Shows a delivery ticket for signature and records the signed result. On load, ESCenBitmap parses
 * the ticket's Flux strings, stripping escape headers and turning ESC ! settings into a font for
 * each line, and traiter_fichier fills the labels and renders the lines with CreateBitmapImage
 * into pictureBox1. The Signer button hands a copy of that image to SignatureForm on the first
 * attached tablet. When pen data comes back, the signed bitmap replaces the preview, a comment is
 * asked for, sauve_bdd inserts an Index_image row, and the JPEG is written to the path it returns.
 * The infos field, set in traiter_fichier, carries the ticket data into that save.
 */
using System.Collections.Generic;
using wgssSTU;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Data.Linq;
using System.Net.NetworkInformation;
using Projet_Wacom.Formulaires;

namespace Projet_Wacom
{
    public partial class Signature : Form
    {
        public Signature()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the ticket that Signature_Load and traiter_fichier read.
        /// </summary>
        public Signature(Infos_BL i)
        {
            InitializeComponent();
            _info_bl = i;
        }

        #region champs
        public static string str_document_signé = "*** Ticket signé numériquement";
        private Infos_BL _info_bl;
        /// <summary>
        /// Set to _info_bl by traiter_fichier; button2_Click adds the comment to it and passes it
        /// to sauve_bdd.
        /// </summary>
        private Infos_BL infos;
        /// <summary>
        /// Parsed ticket lines, built once in Signature_Load with one entry per Flux string.
        /// </summary>
        private List<chaine_formaté> l_ch;
        /// <summary>
        /// Width is the widest line and height is the sum of line heights, because lines are
        /// stacked with no spacing. Sizes 120x14, 200x14 and 80x28 give 200x56, and an empty list
        /// gives 0x0.
        /// </summary>
        private Size Taille_support(List<chaine_formaté> l_chf)
        {
            Size s = new Size();
            int wd = 0;
            int he = 0;
            for (int i = 1; i <= l_chf.Count; i++)
            {
                var chf = l_chf[i - 1];
                var w = chf.taille.Width;
                var h = chf.taille.Height;
                
                wd = (w > wd ? w : wd);
                he += h;
            }
            s.Width = wd;
            s.Height = he;
            return s;
        }
        private string _chemin_sauvegarde = $"C:\\CE-Wacom\\Images\\";
        
        /// <summary>
        /// Font builders for the escape parsing; each returns a new Font. The single-argument forms
        /// derive from the given font, and PoliceB_consolas keeps only its size, forcing Regular
        /// style in pixels.
        /// </summary>
        public static class Police
        {
            public static Font PoliceA_normal()
            {
                return new Font("Lucida Console", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }

            public static Font PoliceA_normal(Font police)
            {
                var p = new Font("Lucida Console", police.Size, police.Style, police.Unit);
                return p;
            }

            public static Font PoliceB_consolas()
            {
                return new Font("Consolas", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }

            public static Font PoliceB_consolas(Font police)
            {
                return new Font("Consolas", police.Size, FontStyle.Regular, GraphicsUnit.Pixel);
            }

            /// <summary>
            /// Scales the size by 1.5 and truncates, so 12 px becomes 18 and 18 becomes 27.
            /// </summary>
            public static Font DoubleHauteur(Font police)
            {
                var p = new Font(police.Name, (float)Math.Truncate(police.Size * 1.5), police.Style, police.Unit);
                return p;
            }

            /// <summary>
            /// Gras and Surligné set the style to exactly Bold or exactly Underline, replacing
            /// whatever style the font had instead of adding to it.
            /// </summary>
            public static Font Gras(Font police)
            {
                var p = new Font(police.Name, police.Size, FontStyle.Bold, police.Unit);
                return p;
            }

            public static Font Surligné(Font police)
            {
                var p = new Font(police.Name, police.Size, FontStyle.Underline, police.Unit);
                return p;
            }
        }

        private string _chemin_bdd = "C:\\\\CE-Wacom\\\\bdd\\\\wacom.sdf";
        private string _nom_sauvegarde = "XX";

        /// <summary>
        /// Draws every line in black on a white bitmap sized by Taille_support. Each line goes at
        /// its own X offset and at a Y equal to the summed heights of the lines above it.
        /// </summary>
        private Bitmap CreateBitmapImage(List<chaine_formaté> l_chf)
        {
            Bitmap source = new Bitmap(1, 1);
            int hauteur_support = 0, largeur_support = 0;
            Graphics grf = Graphics.FromImage(source);
            Size s = Taille_support(l_chf);
            largeur_support = s.Width;
            hauteur_support = s.Height;
            label1.Text = "Taille de " + largeur_support.ToString();
            // With no measured lines, the 1x1 placeholder bitmap is returned as the preview.
            if (largeur_support <= 0 || hauteur_support <= 0) return source;
            // Creates a bitmap of the target size from the 1x1 placeholder; it is cleared to white
            // next, so only its size matters.
            source = new Bitmap(source, new Size(largeur_support, hauteur_support));
            grf = Graphics.FromImage(source);
            grf.Clear(Color.White);
            grf.SmoothingMode = SmoothingMode.AntiAlias;
            grf.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            int hauteur_chaine = 0;

            foreach (chaine_formaté chf in l_chf)
            {
                grf.DrawString(chf.chaine, chf.police, new SolidBrush(Color.FromArgb(0, 0, 0)), chf.PositionGraphiqueX, hauteur_chaine);
                hauteur_chaine += chf.taille.Height;
            }
            grf.Flush();
            return source;
        }

        #endregion
        #region traitements boutons
        private void button1_Click(object sender, EventArgs e)
        {
            traiter_fichier(pictureBox1);
        }

        /// <summary>
        /// Inserts an index row for the ticket and returns the image path it recorded. If anything
        /// fails, it shows the error and returns an empty string.
        /// </summary>
        private string sauve_bdd(string chemin, Infos_BL ib)
        {
            string enregistrement = string.Empty;
            if (!Directory.Exists(_chemin_sauvegarde)) Directory.CreateDirectory(_chemin_sauvegarde);
            try
            {
                Wacom dc = new Wacom(Utilitaires.connexion_string(chemin));
                Index_image ii = new Index_image();
                int num_fichier = 0;
                // The file name is the highest existing Im_id, or 0 for an empty table, with no
                // extension. With ids 1 to 7, the path is the images folder followed by 7.
                if (dc.Index_image.Any()) num_fichier = dc.Index_image.Max(m => m.Im_id);
                ii.Im_dateticket = ib.date_bl;
                ii.Im_montant = ib.montant;
                ii.Im_nomclient = ib.nom_client;
                ii.Im_numclient = ib.num_client;
                ii.Im_remarque = ib.commentaires;
                ii.Im_actif = true;
                ii.Im_chemin = $"{_chemin_sauvegarde}{num_fichier}";
                dc.Index_image.InsertOnSubmit(ii);
                dc.SubmitChanges();
                enregistrement = ii.Im_chemin;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            return enregistrement;
        }

        /// <summary>
        /// Runs the signing on the tablet. Once a device is found, the finally block closes this
        /// form whether the user signs, cancels or an error occurs; with no device, only a message
        /// is shown.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Check there is a usb-connected device.
            UsbDevices usbDevices;
            // Building UsbDevices inside try lets a failure of the tablet library show as a
            // message with its full stack trace, and the handler returns before any device is
            // used.
            try
            {
                UsbDevices usbDevicsx = new UsbDevices();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + Environment.NewLine + exc.ToString());
                return;
            }
            usbDevices = new UsbDevices();
            if (usbDevices.Count != 0)
            {
                try
                {
                    // use the first STU device.
                    IUsbDevice usbDevice = usbDevices[0];

                    // Get our Pen Data.
                    List<IPenData> penDataSamples;
                    IInformation information;
                    ICapability capability;
                    Bitmap imageInMemory;

                    // The dialog receives a copy of the preview, so pictureBox1 keeps its own
                    // image until the signed bitmap replaces it.
                    SignatureForm sigForm = new SignatureForm(usbDevice, new Bitmap(pictureBox1.Image), _chemin_sauvegarde, _nom_sauvegarde, lbl_libclient.Text, lbl_mt.Text);
                    sigForm.ShowDialog();
                    // get our pen data.
                    penDataSamples = sigForm.getPenData();
                    // Null pen data means no signature was captured, and nothing is stored.
                    if (penDataSamples != null)
                    {
                        information = sigForm.getInformation();
                        capability = sigForm.getCapability();
                        imageInMemory = sigForm.BitmapInMemory();
                        pictureBox1.Image = imageInMemory;
                        Form_ajout_num_bl _dial_somme = new Form_ajout_num_bl();
                        DialogResult dr = _dial_somme.ShowDialog();
                        infos.commentaires = _dial_somme.get_message;
                        _dial_somme.Dispose();
                        // The row is inserted before the file is written. If sauve_bdd fails it
                        // returns an empty path, Save then throws, and the outer catch shows that
                        // message.
                        string fichier_image = sauve_bdd(_chemin_bdd, infos);
                        imageInMemory.Save(fichier_image, ImageFormat.Jpeg);
                        sigForm.Dispose();
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    return;
                }
                finally
                {
                    // This also runs after the catch's return, so the form closes on every path
                    // that reached a device.
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show("No STU devices attached");
            }
        }
        #endregion

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation only when a preview image exists, and clears it before closing on
        /// Yes; with no image, the form closes straight away.
        /// </summary>
        private void bt_annuler_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
            {
                DialogResult dr = MessageBox.Show("CONFIRMEZ VOUS L'ABONDON DE LA TRANSACTION EN COURS?", "Abondon demandé", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    pictureBox1.Image = null;
                    Close();
                }
            }
            else Close();
        }

        /// <summary>
        /// Fills the header labels from _info_bl and redraws the preview from l_ch, so l_ch must
        /// already be parsed.
        /// </summary>
        private void traiter_fichier(PictureBox p)
        {
            lbl_numclient.Text = _info_bl.num_client.ToString();
            lbl_libclient.Text = _info_bl.nom_client;
            // montant is held in hundredths: 12345 becomes 123.45 and is shown as currency in the
            // current culture.
            var montant = (float)_info_bl.montant / 100;
            lbl_mt.Text = montant.ToString("C", System.Globalization.CultureInfo.CurrentCulture);
            lbl_date.Text = _info_bl.date_bl.ToString();
            infos = _info_bl;
            p.Image = CreateBitmapImage(l_ch);
        }

        

        /// <summary>
        /// Builds a font from one escape header, starting from PoliceA_normal. Only an ESC ! header
        /// sets flag, and its third char is read as a bit mask; any other header returns flag false
        /// and the caller keeps its font.
        /// </summary>
        private Entete_chaine format_texte(List<char> l_esc)
        {
            Font p = Police.PoliceA_normal();
            Entete_chaine entc = new Entete_chaine();
            entc.flag = true;
            switch ((int)l_esc[1])
            {
                case 33:  //ESC!
                    int car = l_esc[2];
                    // Bits are taken highest first: log2 of the remaining value gives the top set
                    // bit, which is then removed. A value of 24 gives bit 4 (DoubleHauteur), then
                    // bit 3 (Gras), then stops at 0. Bit 0 is applied last, so PoliceB_consolas
                    // resets the style to Regular.
                    while (car != 0)
                    {
                        var u = (int)Math.Truncate(Math.Log(car) / Math.Log(2));
                        car -= (int)Math.Pow(2, u);
                        switch (u)
                        {
                            case 0:
                                p = Police.PoliceB_consolas(p);
                                break;

                            case 3:  //bold
                                p = Police.Gras(p);
                                break;

                            case 4:  //taille double de la hauteur
                                p = Police.DoubleHauteur(p);
                                break;

                            // Bit 5, like any unlisted bit, leaves the font unchanged.
                            case 5://taille double de la largeur
                                break;

                            case 7://encadré
                                p = Police.Surligné(p);
                                break;

                            default:
                                break;
                        }
                    }
                    break;
                default:
                    entc.flag = false;
                    break;
            }
            entc.police = p;
            return entc;
        }

        /// <summary>
        /// Result of format_texte; flag is true only when police came from an ESC ! header.
        /// </summary>
        private struct Entete_chaine
        {
            public Font police;
            public bool flag;
        }

        /// <summary>
        /// charge en memoire une liste qui va contenir le ticket
        /// </summary>
        /// <param name="l_s"></param>
        /// <returns></returns>
        private List<chaine_formaté> ESCenBitmap(List<string> l_s)
        {
            // An empty list makes t_s[0] throw; the catch shows the message and an empty list
            // comes back. Input whose first string does not start with ESC followed by r or ! also
            // yields an empty list.
            var t_s = l_s.ToArray();
            List<chaine_formaté> l_chf = new List<chaine_formaté>();

            if (t_s != null)
            {
                try
                {
                    if (t_s[0][0] == 0x1b & (t_s[0][1] == 'r' || t_s[0][1] == '!'))
                    {
                        foreach (var enr in t_s)
                        {
                            // Each record starts from PoliceA_normal, and the last ESC ! header in
                            // the record sets the font for the whole line.
                            chaine_formaté chf = new chaine_formaté();
                            chf.police = Police.PoliceA_normal();
                            List<char> l_entete_esc = new List<char>();
                            string chaine = string.Empty;
                            foreach (var c in enr)
                            {
                                char carac = c;
                                switch ((int)c)
                                {
                                    // ESC opens a header, and a following !, J, i or r becomes its
                                    // second char. The next char, of any value, ends the header
                                    // and goes to format_texte instead of the text, so ESC, !,
                                    // then a char of value 8 sets bold and adds nothing to the
                                    // line.
                                    case 27: //ESC
                                        l_entete_esc.Add(carac);
                                        continue;

                                    case 33: //!
                                        if ((l_entete_esc.Count < 2) & (l_entete_esc.Count != 0))
                                        {
                                            l_entete_esc.Add(carac);
                                            continue;
                                        }
                                        break;

                                    case 74: //J
                                        if ((l_entete_esc.Count < 2) & (l_entete_esc.Count != 0))
                                        {
                                            l_entete_esc.Add(carac);
                                            continue;
                                        }
                                        break;

                                    case 105: //i
                                        if ((l_entete_esc.Count < 2) & (l_entete_esc.Count != 0))
                                        {
                                            l_entete_esc.Add(carac);
                                            continue;
                                        }
                                        break;

                                    case 114: //r
                                        if ((l_entete_esc.Count < 2) & (l_entete_esc.Count != 0))
                                        {
                                            l_entete_esc.Add(carac);
                                            continue;
                                        }
                                        break;

                                    case 133:  //à
                                        carac = 'à';
                                        break;

                                    default:
                                        break;
                                }
                                // The char that ends a header is consumed here; a char outside any
                                // header is appended to the text.
                                if (l_entete_esc.Count > 0)
                                {
                                    l_entete_esc.Add(carac);
                                    Entete_chaine ec = format_texte(l_entete_esc);
                                    if (ec.flag)
                                    {
                                        chf.police = ec.police;
                                    }
                                    l_entete_esc = new List<char>();
                                }
                                else chaine += carac.ToString();
                            }
                            // police is already set, so this assignment also measures taille for
                            // the line.
                            chf.chaine = chaine;
                            l_chf.Add(chf);
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            return l_chf;
        }

        /// <summary>
        /// Parsing must come before traiter_fichier, which renders l_ch.
        /// </summary>
        private void Signature_Load(object sender, EventArgs e)
        {
            l_ch = ESCenBitmap(_info_bl.Flux);
            traiter_fichier(pictureBox1);
        }
    }

    internal static class MyExtensions
    {
        /// <summary>
        /// Centres lines in place, from the first line through the line right after the first one
        /// containing "Tel:". With "Tel:" at index 2, l ends at 3 and indices 0 to 3 are centred.
        /// Without such a line, the list is returned unchanged.
        /// </summary>
        public static List<chaine_formaté> Centrage_entete(this List<chaine_formaté> ch_f)
        {
            var l_ch_f = ch_f;
            var l = 1;
            var trouvee = false;
            int max_lg = 0;
            foreach (var chf in l_ch_f)
            {
                var lg = chf.chaine.Length;
                max_lg = lg > max_lg ? lg : max_lg;
                if (chf.chaine.Contains("Tel:"))
                {
                    trouvee = true;
                    break;
                }
                l += 1;
            }
            if (trouvee)
                for (byte i = 0; i <= l; i++)
                {
                    l_ch_f[i].Justif_texte = Justification_Texte.Centre;
                }
            return l_ch_f;
        }

    }

}
