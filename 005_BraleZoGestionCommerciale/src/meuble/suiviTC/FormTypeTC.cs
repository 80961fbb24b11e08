using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.meuble.suiviTC
{
    /// <summary>
    /// Types de containers (type_tc) : libellé de chaque type, ajout, modification et
    /// suppression, enregistrés ensemble.
    /// </summary>
    public class FormTypeTC : Form_liste_libelles
    {
        public FormTypeTC()
            : base("FormTypeTC", "TYPES DE TC",
                   "select ttc_id, ttc_libelle from type_tc order by ttc_id",
                   "type_tc", "ttc_id", typeof(int), new[] { "ttc_libelle" }, new[] { "@libelle" }, null)
        {
        }
    }
}
