using System.Data;

namespace BraleZo.GestionCommerciale
{
    public partial class Class_params
    {
        /// <summary>
        /// L'article de la référence reference (ref_article), vide sans article.
        /// </summary>
        public static DataTable TableArticle(string reference)
        {
            return Lire("select article.* from article join ref_article on ra_art=art_id where ra_ref=@ref", "@ref", reference);
        }

        /// <summary>
        /// La référence de numéro ra_id de l'article art (ref_article).
        /// </summary>
        public static DataTable TableRefArticle(int art, int ra_id)
        {
            return Lire("select * from ref_article where ra_art=@id and ra_id=@ra_id", "@id", art, "@ra_id", ra_id);
        }
    }
}
