using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    /// <summary>
    /// Stock des articles gérés en stock (code gestion autre que N) : quantité et valeur par
    /// article, tous stocks confondus.
    /// </summary>
    public class FormStokcArticleGere : Form_etat_grille
    {
        public FormStokcArticleGere()
            : base("STOCK DES ARTICLES GERES",
                "select art_id, (select top 1 ra_ref from ref_article where ra_art=art_id order by ra_id) as Reference, art_libelle as Article, " +
                " sum(sa_qte) as Quantite, sum(sa_valeur_stk) as Valeur " +
                " from article join stock_article on sa_art=art_id " +
                " where isnull(art_code_gestion,'')<>'N' group by art_id, art_libelle order by art_libelle")
        {
        }
    }
}
