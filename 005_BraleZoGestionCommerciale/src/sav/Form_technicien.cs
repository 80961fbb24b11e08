using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.sav
{
    /// <summary>
    /// Techniciens SAV (technicien_sav) : nom de chaque technicien, ajout, modification et
    /// suppression, enregistrés ensemble.
    /// </summary>
    public class Form_technicien : Form_liste_libelles
    {
        public Form_technicien()
            : base("Form_technicien", "TECHNICIENS SAV",
                   "select ts_id, ts_nom from technicien_sav order by ts_id",
                   "technicien_sav", "ts_id", typeof(short), new[] { "ts_nom" }, new[] { "@libelle" }, null)
        {
        }
    }
}
