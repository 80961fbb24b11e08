namespace BraleZo.GestionCommerciale.stocks.vetement
{
    /// <summary>
    /// Liste des articles textiles par référence, taille et couleur : chaque référence d'article
    /// (ref_article) avec sa taille et sa couleur (prop_vetement, taille, couleur), sa famille et son
    /// prix de vente. Impression, export Excel et choix des colonnes de l'état en grille.
    /// </summary>
    public class Form_liste_article_ref_taille_couleur : STATS.Form_etat_grille
    {
        public Form_liste_article_ref_taille_couleur()
            : base("LISTE DES ARTICLES PAR REFERENCE, TAILLE ET COULEUR",
                "select art_id, art_libelle as Article, fam_libelle as Famille, ra_ref as Reference, taille_libelle as Taille, coul_libelle as Couleur, art_puvttc as Prix_TTC " +
                " from ref_article inner join prop_vetement on pv_art=ra_art and pv_ref=ra_id inner join article on art_id=ra_art " +
                " left join famille on fam_id=art_famille left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur " +
                " order by art_libelle, taille_ordre, taille_libelle, coul_libelle, ra_ref")
        {
            this.Name = "Form_liste_article_ref_taille_couleur";
        }
    }
}
