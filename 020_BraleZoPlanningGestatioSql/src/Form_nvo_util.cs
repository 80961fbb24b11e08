namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Nouvel utilisateur du planning (login et mot de passe, 8 caractères au plus).
    /// </summary>
    public class Form_nvo_util : Form_saisie
    {
        public Form_nvo_util()
            : base("Nouvel utilisateur", new[] { "Login", "Mot de passe" })
        {
            champs[0].MaxLength = 8;
            champs[1].MaxLength = 8;
            champs[1].PasswordChar = '*';
        }

        protected override bool Enregistrer()
        {
            Executer("insert into utilisateur (login,pass) values (@p0,@p1)", champs[0].Text.Trim(), champs[1].Text);
            return true;
        }
    }
}
