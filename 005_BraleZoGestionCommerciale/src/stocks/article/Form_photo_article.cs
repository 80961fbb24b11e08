/*
 * Shows one picture enlarged in a 640×480 window centred on screen, zoomed to fit without
 * distortion. A null or empty byte array leaves the picture box blank, as the other constructor
 * expects before it sets its own Image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Une image d'article (image_article.ia_image) en grand, sous son titre.
    /// </summary>
    public partial class Form_photo_article : Form
    {
        private PictureBox pictureBox1;

        public Form_photo_article(string titre, byte[] image)
        {
            pictureBox1 = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Name = "pictureBox1" };
            Controls.Add(pictureBox1);
            Name = "Form_photo_article";
            Text = titre;
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            try
            {
                if (image != null && image.Length > 0)
                {
                    // Copying into a new Bitmap frees the picture from the stream, which
                    // Image.FromStream needs kept open and which is disposed here.
                    using (MemoryStream ms = new MemoryStream(image))
                        pictureBox1.Image = new Bitmap(Image.FromStream(ms));
                }
            }
            catch (Exception ex)
            {
                // Unreadable bytes are reported here, and the window still opens, empty.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
