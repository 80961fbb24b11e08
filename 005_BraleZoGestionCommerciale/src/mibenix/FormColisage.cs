using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Unités de colisage des articles (colisage) : libellé et ordre d'affichage de chaque unité,
    /// ajout, modification et suppression, enregistrés ensemble.
    /// </summary>
    public class FormColisage : Form_liste_libelles
    {
        public FormColisage()
            : base("FormColisage", "COLISAGE",
                   "select col_id, col_libelle, col_ordre from colisage order by col_ordre, col_libelle",
                   "colisage", "col_id", typeof(int), new[] { "col_libelle", "col_ordre" }, new[] { "@libelle", "@ordre" }, null)
        {
        }
    }
}
