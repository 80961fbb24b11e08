using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Saisie d'une ligne de commentaire du document de vente (comm).
    /// </summary>
    public class FormSaisieCommentaire : Form
    {
        public string comm = "";
        private Label comm_label;
        private TextBox comm_textBox;
        private Button ok_button;
        private Button annuler_button;

        public FormSaisieCommentaire()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            if (comm_textBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("Vous devez entrer un commentaire !");
                comm_textBox.Focus();
                return;
            }
            comm = comm_textBox.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            comm_label = new Label();
            comm_textBox = new TextBox();
            ok_button = new Button();
            annuler_button = new Button();
            SuspendLayout();
            comm_label.Text = "Commentaire :";
            comm_label.Location = new Point(12, 15);
            comm_label.AutoSize = true;
            comm_textBox.Location = new Point(12, 35);
            comm_textBox.Size = new Size(400, 60);
            comm_textBox.Multiline = true;
            comm_textBox.Name = "comm_textBox";
            ok_button.Text = "OK";
            ok_button.Location = new Point(236, 105);
            ok_button.Size = new Size(85, 30);
            ok_button.Click += ok_button_Click;
            annuler_button.Text = "Annuler";
            annuler_button.Location = new Point(327, 105);
            annuler_button.Size = new Size(85, 30);
            annuler_button.DialogResult = DialogResult.Cancel;
            ClientSize = new Size(424, 147);
            Controls.Add(comm_label);
            Controls.Add(comm_textBox);
            Controls.Add(ok_button);
            Controls.Add(annuler_button);
            AcceptButton = ok_button;
            CancelButton = annuler_button;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Commentaire";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
