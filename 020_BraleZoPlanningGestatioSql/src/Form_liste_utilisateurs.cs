namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Liste des utilisateurs du planning.
    /// </summary>
    public class Form_liste_utilisateurs : Form_table_fb
    {
        public Form_liste_utilisateurs()
            : base("Utilisateurs", "select login from utilisateur order by login", false)
        {
        }
    }
}
