namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Catégories du personnel (table categorie).
    /// </summary>
    public class Form_cat : Form_table_fb
    {
        public Form_cat()
            : base("Catégories du personnel", "select code_cat,nom_cat from categorie order by code_cat", true)
        {
        }
    }
}
