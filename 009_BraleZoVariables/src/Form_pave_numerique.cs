/*
 * Numeric keypad for touch screens. Every key shares one Click handler that acts on the button's
 * text. The caller reads valeur after ShowDialog returns OK, and the entered text is not checked
 * as a number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.Variables
{
    /// <summary>
    /// Pavé numérique des écrans tactiles : les touches écrivent dans la zone affichée ; OK ferme
    /// avec DialogResult.OK, la saisie reste dans Text de la zone (valeur).
    /// </summary>
    public class Form_pave_numerique : Form
    {
        private TextBox saisie_textBox;

        public string valeur { get { return saisie_textBox.Text; } }

        public Form_pave_numerique()
        {
            InitializeComponent();
        }

        private void Touche_Click(object sender, EventArgs e)
        {
            string t = ((Button)sender).Text;
            if (t == "C") saisie_textBox.Text = "";
            else if (t == "OK") { DialogResult = DialogResult.OK; Close(); }
            else saisie_textBox.Text += t;
        }

        /// <summary>
        /// Key i sits at column i % 3 and row i / 3, so OK (i = 12) lands at (8, 262).
        /// </summary>
        private void InitializeComponent()
        {
            this.saisie_textBox = new TextBox();
            this.SuspendLayout();
            this.saisie_textBox.Location = new Point(8, 8);
            this.saisie_textBox.Size = new Size(224, 30);
            this.saisie_textBox.Font = new Font("Microsoft Sans Serif", 14F);
            this.Controls.Add(this.saisie_textBox);
            string[] touches = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ",", "C", "OK" };
            for (int i = 0; i < touches.Length; i++)
            {
                Button b = new Button();
                b.Text = touches[i];
                b.Font = new Font("Microsoft Sans Serif", 14F);
                b.Size = new Size(72, 50);
                b.Location = new Point(8 + (i % 3) * 76, 46 + (i / 3) * 54);
                b.Click += new EventHandler(this.Touche_Click);
                this.Controls.Add(b);
            }
            this.ClientSize = new Size(240, 46 + 5 * 54 + 4);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form_pave_numerique";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pavé numérique";
            this.ResumeLayout(false);
        }
    }
}
