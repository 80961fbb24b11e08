/*
 * Shows a borderless 360 by 160 window centred on screen and kept off the taskbar, with a bold
 * title above a loading message.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Écran d'attente montré pendant le démarrage de la gestion commerciale.
    /// </summary>
    public class Form_splash : Form
    {
        private Label titre_label;
        private Label attente_label;

        public Form_splash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The title is added after the message so that its top dock is applied first, leaving the
        /// rest of the window to the message.
        /// </summary>
        private void InitializeComponent()
        {
            this.titre_label = new Label();
            this.attente_label = new Label();
            this.SuspendLayout();
            this.titre_label.Dock = DockStyle.Top;
            this.titre_label.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            this.titre_label.Height = 90;
            this.titre_label.Text = "BraleZo";
            this.titre_label.TextAlign = ContentAlignment.MiddleCenter;
            this.attente_label.Dock = DockStyle.Fill;
            this.attente_label.Text = "Chargement en cours...";
            this.attente_label.TextAlign = ContentAlignment.MiddleCenter;
            this.ClientSize = new Size(360, 160);
            this.Controls.Add(this.attente_label);
            this.Controls.Add(this.titre_label);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BraleZo";
            this.ResumeLayout(false);
        }
    }
}
