/*
 * Checks a login and password against the utilisateur table over the shared Main_form.connexion.
 * On a match it stores the trimmed login in log and closes the dialog with OK. On a mismatch it
 * clears only the password and stays open; database errors are passed to Main_form.Envoyer_erreur.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Connexion d'un utilisateur (table utilisateur). log reçoit le login accepté.
    /// </summary>
    public class Form_login : Form
    {
        /// <summary>
        /// Stays empty unless the check succeeds, so the caller should read it only after
        /// ShowDialog returns OK.
        /// </summary>
        public string log = "";
        private Form parent;
        private Label label1;
        private Label label2;
        private TextBox textBox_login;
        private TextBox textBox_pass;
        private Button button_ok;
        private Button button_annuler;

        public Form_login(Form parent)
        {
            this.parent = parent;
            InitializeComponent();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            FbCommand cmd = new FbCommand("select count(*) from utilisateur where login=@login and pass=@pass", Main_form.connexion);
            try
            {
                // The login is trimmed but the password is sent as typed, so spaces around the
                // password count.
                cmd.Parameters.Add("@login", FbDbType.VarChar).Value = textBox_login.Text.Trim();
                cmd.Parameters.Add("@pass", FbDbType.VarChar).Value = textBox_pass.Text;
                cmd.Connection.Open();
                // Any count above zero accepts, and setting DialogResult closes the modal dialog.
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    log = textBox_login.Text.Trim();
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Utilisateur ou mot de passe incorrect !");
                    // The login is kept so the user only has to retype the password.
                    textBox_pass.Text = "";
                }
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                // Runs even when Open failed, so the shared connection is always closed after the
                // check.
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// AcceptButton lets Enter run button_ok_Click; button_annuler closes with Cancel and
        /// leaves log empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox_login = new TextBox();
            this.textBox_pass = new TextBox();
            this.button_ok = new Button();
            this.button_annuler = new Button();
            this.label1.Location = new Point(12, 15);
            this.label1.Size = new Size(90, 20);
            this.label1.Text = "Utilisateur";
            this.label2.Location = new Point(12, 45);
            this.label2.Size = new Size(90, 20);
            this.label2.Text = "Mot de passe";
            this.textBox_login.Location = new Point(110, 12);
            this.textBox_login.Size = new Size(150, 20);
            this.textBox_login.Name = "textBox_login";
            this.textBox_pass.Location = new Point(110, 42);
            this.textBox_pass.Size = new Size(150, 20);
            this.textBox_pass.PasswordChar = '*';
            this.textBox_pass.Name = "textBox_pass";
            this.button_ok.Location = new Point(104, 80);
            this.button_ok.Text = "OK";
            this.button_ok.Name = "button_ok";
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            this.button_annuler.Location = new Point(185, 80);
            this.button_annuler.Text = "Annuler";
            this.button_annuler.Name = "button_annuler";
            this.button_annuler.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_annuler;
            this.ClientSize = new Size(280, 120);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.textBox_login, this.textBox_pass, this.button_ok, this.button_annuler });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Form_login";
            this.Text = "Planning - Connexion";
        }
    }
}
