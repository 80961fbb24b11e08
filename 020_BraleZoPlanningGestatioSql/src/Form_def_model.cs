namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Modèles de planning (simulations enregistrées).
    /// </summary>
    public class Form_def_model : Form_table_fb
    {
        public Form_def_model()
            : base("Modèles de planning", "select id,nom,nb_emp,nb_sem,date_creation,date_modif,login from simu order by nom", false)
        {
        }
    }
}
