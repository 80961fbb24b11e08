using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Saisie du message d'ouverture (param_mess_ouverture) : OK rend le texte dans _mess avec
    /// DialogResult.OK ; Annuler laisse le message tel qu'il était.
    /// </summary>
    public class Form_message_ouverture : Form
    {
        public string _mess = "";

        private TextBox mess_textBox;
        private Button ok_button;
        private Button annuler_button;
        private Panel bas_panel;

        public Form_message_ouverture(string mess)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _mess = mess ?? "";
            mess_textBox.Text = _mess;
        }

        private void Ok_button_Click(object sender, EventArgs e)
        {
            _mess = mess_textBox.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.mess_textBox = new TextBox();
            this.bas_panel = new Panel();
            this.ok_button = new Button();
            this.annuler_button = new Button();
            this.bas_panel.SuspendLayout();
            this.SuspendLayout();
            this.mess_textBox.Dock = DockStyle.Fill;
            this.mess_textBox.Multiline = true;
            this.mess_textBox.ScrollBars = ScrollBars.Vertical;
            this.mess_textBox.Name = "mess_textBox";
            this.bas_panel.Controls.Add(this.ok_button);
            this.bas_panel.Controls.Add(this.annuler_button);
            this.bas_panel.Dock = DockStyle.Bottom;
            this.bas_panel.Height = 40;
            this.ok_button.Location = new Point(8, 8);
            this.ok_button.Size = new Size(90, 25);
            this.ok_button.Text = "OK";
            this.ok_button.Click += new EventHandler(this.Ok_button_Click);
            this.annuler_button.Location = new Point(104, 8);
            this.annuler_button.Size = new Size(90, 25);
            this.annuler_button.Text = "Annuler";
            this.annuler_button.DialogResult = DialogResult.Cancel;
            this.AcceptButton = null;
            this.CancelButton = this.annuler_button;
            this.ClientSize = new Size(420, 260);
            this.Controls.Add(this.mess_textBox);
            this.Controls.Add(this.bas_panel);
            this.Name = "Form_message_ouverture";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Message d'ouverture";
            this.bas_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
