/*
 * Mouse events on a picture box showing a copy of the bon image are recorded as pen points and
 * drawn as black lines on that copy. Valider sets DialogResult to OK; the capture counts only when
 * at least one point exists. The caller then reads getPenData, getCapability and BitmapInMemory.
 * The save path and name pass through untouched, and Effacer restores a blank copy and empties the
 * points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using wgssSTU;

namespace Projet_Wacom
{
    /// <summary>
    /// Saisie d'une signature sur la tablette : l'écran de la tablette montre l'image du bon, le
    /// signataire écrit par-dessus, Valider rend les points du stylet et l'image signée. La surface
    /// de la tablette est ici la fenêtre (souris ou stylet du poste), à l'échelle de l'image.
    /// </summary>
    public class SignatureForm : Form
    {
        private readonly IUsbDevice _usbDevice;
        private readonly Bitmap _fond;
        private readonly PictureBox surface_pictureBox;
        /// <summary>
        /// Every accepted mouse event in order, pen-down (sw 1) or pen-up (sw 0); getPenData
        /// returns this same list.
        /// </summary>
        private readonly List<IPenData> _points = new List<IPenData>();
        private bool _valide;

        public string chemin_sauvegarde { get; private set; }
        public string nom_sauvegarde { get; private set; }

        public SignatureForm(IUsbDevice usbDevice, Bitmap fond, string chemin_sauvegarde, string nom_sauvegarde, string libelle_client, string montant)
        {
            _usbDevice = usbDevice;
            _fond = fond;
            this.chemin_sauvegarde = chemin_sauvegarde;
            this.nom_sauvegarde = nom_sauvegarde;
            Text = libelle_client + " " + montant;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            // The box shows a copy, so strokes never touch the caller's bitmap; AutoSize at 0,0
            // keeps mouse coordinates equal to image pixels.
            surface_pictureBox = new PictureBox { Image = new Bitmap(fond), SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(0, 0), Cursor = Cursors.Cross };
            surface_pictureBox.MouseDown += (s, e) => AjouterPoint(e, 1);
            surface_pictureBox.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) AjouterPoint(e, 1); };
            surface_pictureBox.MouseUp += (s, e) => AjouterPoint(e, 0);
            Controls.Add(surface_pictureBox);

            Button valider_button = new Button { Text = "Valider", Location = new Point(10, fond.Height + 10), Size = new Size(90, 28) };
            Button effacer_button = new Button { Text = "Effacer", Location = new Point(110, fond.Height + 10), Size = new Size(90, 28) };
            Button annuler_button = new Button { Text = "Annuler", Location = new Point(210, fond.Height + 10), Size = new Size(90, 28), DialogResult = DialogResult.Cancel };
            // With no point Valider still closes, but _valide stays false, so getPenData gives
            // null.
            valider_button.Click += (s, e) => { _valide = _points.Count > 0; DialogResult = DialogResult.OK; };
            effacer_button.Click += (s, e) => Effacer();
            Controls.Add(valider_button);
            Controls.Add(effacer_button);
            Controls.Add(annuler_button);
            CancelButton = annuler_button;
            // At least 310 wide so the buttons at x 10, 110 and 210, each 90 wide, fit (210 + 90 =
            // 300); the extra 48 in height holds the 10-pixel gap, the 28-pixel row and a margin.
            ClientSize = new Size(Math.Max(fond.Width, 310), fond.Height + 48);
        }

        private void AjouterPoint(MouseEventArgs e, byte sw)
        {
            // Clamped into the image: on a 400 by 200 bon a drag to (450, -5) is stored as (399,
            // 0), so the ushort casts see no negative value.
            int x = Math.Max(0, Math.Min(_fond.Width - 1, e.X));
            int y = Math.Max(0, Math.Min(_fond.Height - 1, e.Y));
            PointStylet precedent = _points.Count > 0 ? (PointStylet)_points[_points.Count - 1] : null;
            _points.Add(new PointStylet(sw, (ushort)x, (ushort)y));
            // Only two consecutive pen-down points are joined, so a press after a release starts a
            // new stroke.
            if (precedent != null && precedent.sw != 0 && sw != 0)
            {
                using (Graphics g = Graphics.FromImage(surface_pictureBox.Image))
                using (Pen stylo = new Pen(Color.Black, 2f))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawLine(stylo, precedent.x, precedent.y, x, y);
                }
                // The picture box is not told that its image changed, so without Invalidate the
                // line would show only at the next repaint.
                surface_pictureBox.Invalidate();
            }
        }

        private void Effacer()
        {
            _points.Clear();
            Image ancienne = surface_pictureBox.Image;
            surface_pictureBox.Image = new Bitmap(_fond);
            ancienne.Dispose();
        }

        /// <summary>
        /// Les points du stylet, null quand rien n'a été signé ou que la saisie est annulée.
        /// </summary>
        public List<IPenData> getPenData()
        {
            return _valide ? _points : null;
        }

        public IInformation getInformation()
        {
            return new InformationTablette();
        }

        public ICapability getCapability()
        {
            // The image size is both the tablet range and the screen size, so points need no
            // scaling.
            return new CapaciteTablette((ushort)_fond.Width, (ushort)_fond.Height);
        }

        /// <summary>
        /// L'image du bon avec la signature.
        /// </summary>
        public Bitmap BitmapInMemory()
        {
            // A new copy of the image as it stands, with any strokes and after any Effacer; each
            // call allocates a bitmap that the caller owns.
            return new Bitmap(surface_pictureBox.Image);
        }

        private class PointStylet : IPenData
        {
            public PointStylet(byte sw, ushort x, ushort y) { this.sw = sw; this.x = x; this.y = y; }
            public byte sw { get; private set; }
            public ushort x { get; private set; }
            public ushort y { get; private set; }
        }

        private class CapaciteTablette : ICapability
        {
            public CapaciteTablette(ushort largeur, ushort hauteur) { screenWidth = tabletMaxX = largeur; screenHeight = tabletMaxY = hauteur; }
            public ushort tabletMaxX { get; private set; }
            public ushort tabletMaxY { get; private set; }
            public ushort screenWidth { get; private set; }
            public ushort screenHeight { get; private set; }
        }

        private class InformationTablette : IInformation
        {
        }
    }
}
