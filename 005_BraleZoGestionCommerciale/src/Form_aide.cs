/*
 * Shows a read-only, scrollable text of keyboard shortcuts; the form reacts to none of them
 * itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Aide (F1 dans la fenêtre principale) : les raccourcis clavier que la fenêtre principale traite.
    /// </summary>
    public class Form_aide : Form
    {
        private TextBox aide_textBox;

        public Form_aide()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private void InitializeComponent()
        {
            this.aide_textBox = new TextBox();
            this.SuspendLayout();
            this.aide_textBox.Dock = DockStyle.Fill;
            this.aide_textBox.Multiline = true;
            this.aide_textBox.ReadOnly = true;
            this.aide_textBox.ScrollBars = ScrollBars.Vertical;
            this.aide_textBox.Font = new Font("Microsoft Sans Serif", 10F);
            this.aide_textBox.Text = string.Join("\r\n", new string[] {
                "F1 : cette aide",
                "Maj+F1 à Maj+F8 : onglets du ruban, du premier au huitième",
                "F5 : agenda",
                "F6 : calculatrice",
                "F7 : répertoire",
                "F8 : billetage de la caisse du jour (aucune fenêtre ouverte)",
                "Ctrl+F8 : totalisateur des chèques déjeuner",
                "F9 : totalisateur de la caisse du jour (aucune fenêtre ouverte)" });
            this.ClientSize = new Size(460, 220);
            this.Controls.Add(this.aide_textBox);
            this.Name = "Form_aide";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Aide";
            this.ResumeLayout(false);
        }
    }
}
