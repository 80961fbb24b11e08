namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Liste des congés de tous les employés.
    /// </summary>
    public class FormVoirConges : Form_table_fb
    {
        public FormVoirConges()
            : base("Congés", "select employe.nom||' '||employe.prenom as employe,conges.date_deb,conges.date_fin from conges,employe where conges.employe=employe.num_emp order by conges.date_deb desc", false)
        {
        }
    }
}
