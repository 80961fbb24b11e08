using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Les états des bons de livraison (table etat_bon_livraison : numéro, libellé, couleur) : ajout, modification et
    /// suppression, enregistrés ensemble.
    /// </summary>
    public class FormEtatBonLivraison : Form_liste_libelles
    {
        public FormEtatBonLivraison()
            : base("FormEtatBonLivraison", "Etats des bons de livraison",
                   "select ebl_id, ebl_libelle, ebl_couleur from etat_bon_livraison order by ebl_id",
                   "etat_bon_livraison", "ebl_id", typeof(short), new[] { "ebl_libelle", "ebl_couleur" }, new[] { "@libelle", "@couleur" }, "ebl_couleur")
        {
        }
    }
}
