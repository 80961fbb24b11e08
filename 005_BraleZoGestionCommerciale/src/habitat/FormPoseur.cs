using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Poseurs (table poseur) : nom de chaque poseur, ajout, modification et suppression,
    /// enregistrés ensemble.
    /// </summary>
    public class FormPoseur : Form_liste_libelles
    {
        public FormPoseur()
            : base("FormPoseur", "POSEURS",
                   "select p_id, p_libelle from poseur order by p_libelle",
                   "poseur", "p_id", typeof(short), new[] { "p_libelle" }, new[] { "@libelle" }, null)
        {
        }
    }
}
