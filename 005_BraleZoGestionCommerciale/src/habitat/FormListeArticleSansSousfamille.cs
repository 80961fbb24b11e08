using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Articles actifs rangés dans aucune sous-famille (article_sous_famille) : n°, première
    /// référence, libellé et famille ; impression et export Excel de la grille.
    /// </summary>
    public class FormListeArticleSansSousfamille : Form_etat_grille
    {
        public FormListeArticleSansSousfamille()
            : base("ARTICLES SANS SOUS-FAMILLE",
                "select art_id as id, (select min(ra_ref) from ref_article where ra_art=art_id) as reference, art_libelle as libelle, fam_libelle as famille "
                + " from article left join famille on fam_id=art_famille "
                + " where art_actif='O' and not exists (select asf_art from article_sous_famille where asf_art=art_id) "
                + " order by fam_libelle, art_libelle")
        {
        }
    }
}
