/*
 * Modal dialog that requires a non-blank reason. OK with empty or whitespace-only text shows the
 * message and keeps the dialog open. Otherwise the trimmed text goes into raison and the dialog
 * closes with OK. Subclasses reuse the check with their own title, label and message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Demande la raison d'une opération (raison, obligatoire).
    /// </summary>
    public class FormCommentaire : Form
    {
        public string raison = "";
        private Label raison_label;
        private TextBox raison_textBox;
        private Button ok_button;
        private Button annuler_button;
        private readonly string message;

        public FormCommentaire() : this("RAISON", "Raison :", "Vous devez entrer la raison !")
        {
        }

        /// <summary>Même saisie obligatoire sous un autre titre (FormSaisieCommentaire).</summary>
        protected FormCommentaire(string titre, string libelle, string message)
        {
            // Title and label are set after InitializeComponent because it writes its own defaults
            // over them.
            this.message = message;
            InitializeComponent();
            Text = titre;
            raison_label.Text = libelle;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            if (raison_textBox.Text.Trim().Length == 0)
            {
                MessageBox.Show(message);
                raison_textBox.Focus();
                return;
            }
            raison = raison_textBox.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            raison_label = new Label();
            raison_textBox = new TextBox();
            ok_button = new Button();
            annuler_button = new Button();
            SuspendLayout();
            raison_label.Text = "Raison :";
            raison_label.Location = new Point(12, 15);
            raison_label.AutoSize = true;
            raison_textBox.Location = new Point(12, 35);
            raison_textBox.Size = new Size(400, 60);
            raison_textBox.Multiline = true;
            raison_textBox.Name = "raison_textBox";
            ok_button.Text = "OK";
            ok_button.Location = new Point(236, 105);
            ok_button.Size = new Size(85, 30);
            ok_button.Click += ok_button_Click;
            annuler_button.Text = "Annuler";
            annuler_button.Location = new Point(327, 105);
            annuler_button.Size = new Size(85, 30);
            annuler_button.DialogResult = DialogResult.Cancel;
            ClientSize = new Size(424, 147);
            Controls.Add(raison_label);
            Controls.Add(raison_textBox);
            Controls.Add(ok_button);
            Controls.Add(annuler_button);
            CancelButton = annuler_button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RAISON";
            Name = "FormCommentaire";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
