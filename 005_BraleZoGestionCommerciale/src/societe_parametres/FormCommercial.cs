using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Commerciaux (table commercial) : libellé, vendeur sous lequel ses ventes sont suivies et
    /// utilisateur qui l'est (Class_commercial.cm_id à la connexion) ; ajout, modification et
    /// suppression, enregistrés ensemble.
    /// </summary>
    public class FormCommercial : Form_liste_libelles
    {
        public FormCommercial()
            : base("FormCommercial", "COMMERCIAUX",
                   "select cm_id, cm_libelle, cm_vendeur, cm_util from commercial order by cm_libelle",
                   "commercial", "cm_id", typeof(short), new[] { "cm_libelle", "cm_vendeur", "cm_util" }, new[] { "@libelle", "@vendeur", "@util" }, null)
        {
            Class_liste_valeurs.Lier(this, "cm_vendeur", "select vend_id, vend_libelle from vendeur order by vend_libelle");
            Class_liste_valeurs.Lier(this, "cm_util", "select util_id, util_login from utilisateur order by util_login");
        }
    }
}
