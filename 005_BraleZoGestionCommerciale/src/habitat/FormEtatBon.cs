using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Les états des bons de préparation (table etat_bon_preparation : numéro, libellé, couleur) : ajout, modification et
    /// suppression, enregistrés ensemble.
    /// </summary>
    public class FormEtatBon : Form_liste_libelles
    {
        public FormEtatBon()
            : base("FormEtatBon", "Etats des bons de préparation",
                   "select ebp_id, ebp_libelle, ebp_couleur from etat_bon_preparation order by ebp_id",
                   "etat_bon_preparation", "ebp_id", typeof(short), new[] { "ebp_libelle", "ebp_couleur" }, new[] { "@libelle", "@couleur" }, "ebp_couleur")
        {
        }
    }
}
