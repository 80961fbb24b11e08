/*
 * Lists clothing articles (art_type 'V') that have no row in elem_art_inv_zone_vet and whose
 * stock, summed over their stock_article rows, is not zero.
 */
namespace BraleZo.GestionCommerciale.stocks.inventaire.vetement
{
    /// <summary>
    /// Vêtements en stock qu'aucune zone d'inventaire n'a encore comptés.
    /// </summary>
    public class Form_article_non_inv : STATS.Form_etat_grille
    {
        /// <summary>
        /// The inner join drops articles without any stock row, and having sum&lt;&gt;0 keeps
        /// negative totals as well.
        /// </summary>
        public Form_article_non_inv()
            : base("ARTICLES NON INVENTORIES",
                "select art_id, art_libelle as Article, sum(sa_qte) as Stock from stock_article join article on art_id=sa_art " +
                " where art_type='V' and not exists (select eaz_art from elem_art_inv_zone_vet where eaz_art=art_id) " +
                " group by art_id, art_libelle having sum(sa_qte)<>0 order by art_libelle")
        {
        }
    }
}
