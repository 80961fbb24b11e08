/*
 * Modal dialog that asks for one label, prefilled with lib. It leaves the trimmed entry in _lib
 * only when the user confirms with OK or Enter. Cancel or Escape closes it with
 * DialogResult.Cancel and leaves _lib empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Demande un libellé (nom d'un modèle d'étiquette) ; _lib porte la saisie quand la fenêtre
    /// rend OK.
    /// </summary>
    public class Form_demande_lib : Form
    {
        /// <summary>
        /// Stays empty unless the dialog returns OK, so callers should read it only after checking
        /// DialogResult.
        /// </summary>
        public string _lib = "";
        private TextBox lib_textBox1;
        private Button ok_button1;
        private Button annul_button1;

        public Form_demande_lib(string lib, string titre)
        {
            Text = titre;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(380, 95);
            Label lib_label1 = new Label { Text = "Libellé :", Location = new Point(10, 15), Size = new Size(70, 20) };
            lib_textBox1 = new TextBox { Text = lib, Location = new Point(85, 12), Size = new Size(280, 22) };
            // The OK button has no DialogResult of its own; Ok_button1_Click sets it, which lets a
            // blank entry keep the dialog open.
            ok_button1 = new Button { Text = "OK", Location = new Point(200, 55), Size = new Size(75, 28) };
            annul_button1 = new Button { Text = "Annuler", Location = new Point(290, 55), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };
            ok_button1.Click += Ok_button1_Click;
            Controls.Add(lib_label1);
            Controls.Add(lib_textBox1);
            Controls.Add(ok_button1);
            Controls.Add(annul_button1);
            AcceptButton = ok_button1;
            CancelButton = annul_button1;
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Ok_button1_Click(object sender, EventArgs e)
        {
            // Input made only of whitespace counts as blank: the message shows, the dialog stays
            // open and _lib is unchanged.
            if (lib_textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Le libellé est obligatoire !");
                return;
            }
            _lib = lib_textBox1.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
