namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Paramètres du planning (la ligne de la table parametres).
    /// </summary>
    public class Form_params : Form_table_fb
    {
        public Form_params()
            : base("Paramètres", "select * from parametres", true)
        {
            table_sans_cle = "parametres";
        }
    }
}
