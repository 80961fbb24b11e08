namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Codes d'absence, leur rubrique de paye et leur nombre de jours maximum (table abscence).
    /// </summary>
    public class Form_liste_abscences : Form_table_fb
    {
        public Form_liste_abscences()
            : base("Absences", "select code_abs,libelle_abs,rub,jmax from abscence order by code_abs", true)
        {
        }
    }
}
