using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Méthode qu'un écran fait appeler (Invoke) sur son fil d'interface quand son traitement
    /// en arrière-plan est fini.
    /// </summary>
    public delegate void ThreadHasFinishedDelegateHandler();

    /// <summary>
    /// Fenêtre « traitement en cours » montrée pendant un traitement long (Show au début, Hide
    /// à la fin).
    /// </summary>
    public class Form_message_attente : Form
    {
        private Label message_label;

        public Form_message_attente()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.message_label = new Label();
            this.SuspendLayout();
            // 
            // message_label
            // 
            this.message_label.Dock = DockStyle.Fill;
            this.message_label.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.message_label.Name = "message_label";
            this.message_label.Text = "Traitement en cours, veuillez patienter...";
            this.message_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_message_attente
            // 
            this.ClientSize = new Size(460, 120);
            this.ControlBox = false;
            this.Controls.Add(this.message_label);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_message_attente";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Patientez";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
