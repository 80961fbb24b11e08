/*
 * Lets the signed-in user change their password. The OK button runs maj_mdp, which checks the old
 * password against Class_user._mdp, requires a new one of at least 3 non-blank characters that
 * matches its confirmation, then saves the value from Class_user.Coder_mdp to the utilisateur row
 * with Class_user._id and refreshes the in-memory copy.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BraleZo.Utilisateur 
{
    public partial class Form_modif_mdp : Form
    {
        public Form_modif_mdp()
        {
            InitializeComponent();
        }

        private void maj_mdp()
        {
            // Created outside the try so the finally block can still reach its connection.
            BraleZo.BD.ClassBD bd = new BD.ClassBD(BraleZo.Utilisateur.Class_var.Get_bd_type(),
                                    BraleZo.Utilisateur.Class_var.Get_catalog(),
                                    BraleZo.Utilisateur.Class_var.Get_serveur(),
                                    BraleZo.Utilisateur.Class_var.Get_instance());

            try
            {
                if (mod_anc_mdp_ultraTextEditor.Text != Class_user._mdp)
                {
                    MessageBox.Show("Le mot de passe n'est pas correct ! ");
                    mod_anc_mdp_ultraTextEditor.Focus();
                    return;
                }

                // Trim applies only to this length check, and the untrimmed text is what gets
                // compared and stored: " ab " fails (trimmed length 2), but " abc " passes and is
                // saved with its spaces.
                if (mod_nvo_mdp_ultraTextEditor.Text.Trim().Length < 3)
                {
                    MessageBox.Show("Vous devez entrer un mot de passe d'au moins 3 caracteres");
                    mod_nvo_mdp_ultraTextEditor.Focus();
                    return;
                }

                if (mod_nvo_mdp_ultraTextEditor.Text != mod_conf_mdp_ultraTextEditor.Text)
                {
                    MessageBox.Show("Le mot de passe et sa confirmation ne correspondent pas !");
                    // Both new-password fields are cleared so the pair is retyped together, while
                    // the old password stays.
                    mod_conf_mdp_ultraTextEditor.Text = "";
                    mod_nvo_mdp_ultraTextEditor.Text = "";
                    mod_nvo_mdp_ultraTextEditor.Focus();
                    return;
                }

                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "update utilisateur set util_pass=@util_pass where util_id=@util_id";
                bd.AjouterParam("@util_id", Class_user._id);
                bd.AjouterParam("@util_pass", Class_user.Coder_mdp(mod_nvo_mdp_ultraTextEditor.Text));
                bd.Cmd.ExecuteNonQuery();

                // Keeps the plain text, not the coded value, so a second change in the same
                // session compares against what the user types.
                Class_user._mdp = mod_nvo_mdp_ultraTextEditor.Text;

                MessageBox.Show("NOUVEAU MOT DE PASSE ENREGISTRE AVEC SUCCES !");
                this.Dispose();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                return;
            }
            finally 
            {
                bd.Cmd.Connection.Close();            
            }



        }

        private void modif_ultraButton_Click(object sender, EventArgs e)
        {
            maj_mdp();
        }

        private void Form_modif_mdp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set, so the form sees Enter first and turns it into a Tab, moving
                // to the next control.
                if (e.KeyCode == Keys.Enter)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
            }
        }
    }
}
