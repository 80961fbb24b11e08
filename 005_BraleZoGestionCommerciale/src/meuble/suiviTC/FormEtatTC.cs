using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.meuble.suiviTC
{
    /// <summary>
    /// États des containers (etat_tc) : libellé et couleur de chaque état (couleur ARGB en texte),
    /// ajout, modification et suppression, enregistrés ensemble.
    /// </summary>
    public class FormEtatTC : Form_liste_libelles
    {
        public FormEtatTC()
            : base("FormEtatTC", "ETATS DES TC",
                   "select etc_id, etc_libelle, etc_couleur from etat_tc order by etc_id",
                   "etat_tc", "etc_id", typeof(int), new[] { "etc_libelle", "etc_couleur" }, new[] { "@libelle", "@couleur" }, "etc_couleur")
        {
        }
    }
}
