/*
 * Shows one bon of the pose agenda in a fixed dialog. SetTexte fills the caption, the coloured
 * title band and the read-only text, and it can be called again on the same instance to show
 * another bon. The Fermer button only closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Fenêtre d'information d'un bon de l'agenda des poses : titre, texte et couleur du bandeau
    /// donnés par SetTexte, la même fenêtre resservant d'un bon à l'autre.
    /// </summary>
    public class FormInfoBonAgenda : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel titre_panel;
        private Label titre_label;
        private TextBox texte_textBox;
        private UltraButton fermer_ultraButton;

        public FormInfoBonAgenda()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Affiche le titre sur un bandeau de la couleur donnée et le texte en dessous.
        /// </summary>
        public void SetTexte(string titre, string texte, Color couleur)
        {
            this.Text = titre;
            titre_label.Text = titre;
            titre_panel.BackColor = couleur;
            // Turning \r\n into \n first and then every \n into Environment.NewLine makes mixed
            // line endings uniform without doubling them: "a\r\nb\nc" gives two line breaks, not
            // three. A null text shows as empty.
            texte_textBox.Text = (texte ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            // Leaves the caret at the top with nothing highlighted after the text is replaced.
            texte_textBox.SelectionStart = 0;
            texte_textBox.SelectionLength = 0;
        }

        private void Fermer_ultraButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.titre_panel = new Panel();
            this.titre_label = new Label();
            this.texte_textBox = new TextBox();
            this.fermer_ultraButton = new UltraButton();
            this.titre_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre_panel
            // 
            this.titre_panel.Controls.Add(this.titre_label);
            this.titre_panel.Dock = DockStyle.Top;
            this.titre_panel.Name = "titre_panel";
            this.titre_panel.Size = new Size(560, 40);
            // 
            // titre_label
            // 
            this.titre_label.Dock = DockStyle.Fill;
            this.titre_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.titre_label.ForeColor = Color.White;
            this.titre_label.Name = "titre_label";
            this.titre_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // texte_textBox
            // 
            this.texte_textBox.Location = new Point(12, 52);
            this.texte_textBox.Multiline = true;
            this.texte_textBox.Name = "texte_textBox";
            this.texte_textBox.ReadOnly = true;
            this.texte_textBox.ScrollBars = ScrollBars.Vertical;
            this.texte_textBox.Size = new Size(536, 300);
            this.texte_textBox.TabIndex = 1;
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(428, 362);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(120, 34);
            this.fermer_ultraButton.TabIndex = 0;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // FormInfoBonAgenda
            // 
            this.ClientSize = new Size(560, 406);
            this.Controls.Add(this.texte_textBox);
            this.Controls.Add(this.fermer_ultraButton);
            this.Controls.Add(this.titre_panel);
            this.Font = new Font("Microsoft Sans Serif", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInfoBonAgenda";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.titre_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
