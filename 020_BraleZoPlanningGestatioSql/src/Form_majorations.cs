namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Majorations (dimanche, nuit) et leur taux (table majoration).
    /// </summary>
    public class Form_majorations : Form_table_fb
    {
        public Form_majorations()
            : base("Majorations", "select code_maj,libelle_maj,pourc_maj from majoration order by code_maj", true)
        {
        }
    }
}
