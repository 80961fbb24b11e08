using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.garage
{
    /// <summary>
    /// Types de véhicules (veh_type) : libellé de chaque type, ajout, modification et
    /// suppression, enregistrés ensemble.
    /// </summary>
    public class Form_grille_type : Form_liste_libelles
    {
        public Form_grille_type()
            : base("Form_grille_type", "TYPES DE VEHICULES",
                   "select vt_id, vt_libelle from veh_type order by vt_id",
                   "veh_type", "vt_id", typeof(short), new[] { "vt_libelle" }, new[] { "@libelle" }, null)
        {
        }
    }
}
