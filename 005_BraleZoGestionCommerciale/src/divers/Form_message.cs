using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// Message à lire avant de continuer : le texte en grand, dans la couleur donnée, sur une
    /// fenêtre de la hauteur et de la largeur données ; OK ferme.
    /// </summary>
    public class Form_message : Form
    {
        /// <summary>
        /// Message en noir, sur une fenêtre de taille ordinaire (le montant à rendre des écrans de vente).
        /// </summary>
        public Form_message(string message) : this(message, Color.Black, 200, 500)
        {
        }

        public Form_message(string message, Color couleur, int hauteur = 200, int largeur = 500)
        {
            Label texte = new Label
            {
                Dock = DockStyle.Fill,
                Text = message,
                ForeColor = couleur,
                Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter
            };
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 40, DialogResult = DialogResult.OK };
            Controls.Add(texte);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(largeur, hauteur);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MESSAGE";
        }
    }
}
