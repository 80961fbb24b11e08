/*
 * Asks twice for a new password and, when both entries match, writes it to the utilisateur row of
 * Main_form.login.
 */
using System.Windows.Forms;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Changement du mot de passe de l'utilisateur connecté (Main_form.login).
    /// </summary>
    public class Form_changer_pass : Form_saisie
    {
        public Form_changer_pass()
            : base("Changer le mot de passe de " + Main_form.login, new[] { "Nouveau mot de passe", "Confirmation" })
        {
            // Both fields accept at most eight characters and are masked with '*'.
            champs[0].MaxLength = 8;
            champs[1].MaxLength = 8;
            champs[0].PasswordChar = '*';
            champs[1].PasswordChar = '*';
        }

        protected override bool Enregistrer()
        {
            // A mismatch returns false without touching the database.
            if (champs[0].Text != champs[1].Text)
            {
                MessageBox.Show("Les deux mots de passe diffèrent !");
                return false;
            }
            Executer("update utilisateur set pass=@p0 where login=@p1", champs[0].Text, Main_form.login);
            return true;
        }
    }
}
