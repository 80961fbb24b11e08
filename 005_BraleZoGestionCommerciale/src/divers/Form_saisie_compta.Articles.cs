namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// La liste des articles actifs du menu Articles de la saisie comptable : la liste des
    /// articles (stocks.article.Form_liste_articles) limitée aux articles actifs.
    /// </summary>
    public class Form_liste_articles__actifs : stocks.article.Form_liste_articles
    {
        public Form_liste_articles__actifs()
            : base(true)
        {
        }
    }
}
