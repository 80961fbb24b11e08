/*
 * Dialog that turns a multiline text box into an array of invoice comment lines. _tab_comm is
 * filled only when OK is clicked, so after Cancel it stays null.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Commentaires à imprimer sur la facture : une ligne de commentaire par ligne saisie
    /// (_tab_comm, lignes vides ôtées, 255 caractères au plus comme commentaire_fac.com_comm).
    /// </summary>
    public class Form_commentaires_fac : Form
    {
        public string[] _tab_comm;
        private Label comm_label;
        private TextBox comm_textBox;
        private Button ok_button;
        private Button annuler_button;

        public Form_commentaires_fac()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            // Lines holding only whitespace are dropped, but kept lines are not trimmed, and a
            // 300-character line is cut to its first 255 characters.
            _tab_comm = comm_textBox.Lines
                .Where(l => l.Trim().Length > 0)
                .Select(l => l.Length > 255 ? l.Substring(0, 255) : l)
                .ToArray();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            comm_label = new Label();
            comm_textBox = new TextBox();
            ok_button = new Button();
            annuler_button = new Button();
            SuspendLayout();
            comm_label.Text = "Commentaires de la facture (une ligne par commentaire) :";
            comm_label.Location = new Point(12, 15);
            comm_label.AutoSize = true;
            comm_textBox.Location = new Point(12, 35);
            comm_textBox.Size = new Size(460, 160);
            comm_textBox.Multiline = true;
            comm_textBox.AcceptsReturn = true;
            comm_textBox.ScrollBars = ScrollBars.Vertical;
            comm_textBox.Name = "comm_textBox";
            ok_button.Text = "OK";
            ok_button.Location = new Point(296, 205);
            ok_button.Size = new Size(85, 30);
            ok_button.Click += ok_button_Click;
            annuler_button.Text = "Annuler";
            annuler_button.Location = new Point(387, 205);
            annuler_button.Size = new Size(85, 30);
            annuler_button.DialogResult = DialogResult.Cancel;
            ClientSize = new Size(484, 247);
            Controls.Add(comm_label);
            Controls.Add(comm_textBox);
            Controls.Add(ok_button);
            Controls.Add(annuler_button);
            CancelButton = annuler_button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "COMMENTAIRES FACTURE";
            Name = "Form_commentaires_fac";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
