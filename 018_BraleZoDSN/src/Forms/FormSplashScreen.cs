using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Écran d'attente affiché pendant les chargements : un texte et une barre de progression.
    /// </summary>
    public partial class FormSplashScreen : Form
    {
        public FormSplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Affiche le texte reçu (cible des délégués DelPassData).
        /// </summary>
        public void FunData(string text)
        {
            label1.Text = text;
            label1.Refresh();
        }
    }
}
