/*
 * A topmost wait dialog with no close box, shown while the tag payment terminal answers. Its only
 * user action is the cancel button, which sets _annul and hides the form, so the form instance
 * stays usable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Fenêtre d'attente de la réponse du terminal de paiement par tag : montrée pendant l'attente,
    /// cachée par l'appelant à la réponse. Annuler la cache aussi, avec _annul à vrai, que
    /// l'appelant lit (et remet à faux) quand la fenêtre change de visibilité.
    /// </summary>
    public class Form_attente_tag : Form
    {
        public bool _annul = false;

        private Label message_label;
        private UltraButton annuler_ultraButton;

        public Form_attente_tag()
        {
            this.InitializeComponent();
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            _annul = true;
            // Hide rather than Close, so the form is not disposed and the change in its visibility
            // is what the caller reacts to.
            this.Hide();
        }

        private void InitializeComponent()
        {
            this.message_label = new Label();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // message_label
            // 
            this.message_label.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.message_label.Location = new Point(12, 12);
            this.message_label.Name = "message_label";
            this.message_label.Size = new Size(436, 70);
            this.message_label.Text = "En attente du paiement par tag...";
            this.message_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(164, 92);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(130, 36);
            this.annuler_ultraButton.TabIndex = 0;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_attente_tag
            // 
            this.ClientSize = new Size(460, 140);
            this.ControlBox = false;
            this.Controls.Add(this.message_label);
            this.Controls.Add(this.annuler_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_attente_tag";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PAIEMENT PAR TAG";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
