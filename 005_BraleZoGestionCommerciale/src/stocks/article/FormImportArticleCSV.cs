namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Import d'articles depuis un fichier CSV : la fenêtre FormImportArticleCSVold (son concepteur
    /// prend déjà ses ressources sous le nom FormImportArticleCSV) ; fichier à champs séparés par
    /// ';', en-tête sur la première ligne, colonnes choisies dans la fenêtre.
    /// </summary>
    public class FormImportArticleCSV : FormImportArticleCSVold
    {
    }

    /// <summary>
    /// Import d'articles de la société ELTETO. Le format de son fichier ne se lit nulle part dans le
    /// code : c'est l'import CSV ci-dessus (champs séparés par ';', en-tête sur la première ligne,
    /// numéros de colonnes réglables dans la fenêtre).
    /// </summary>
    public class FormImportArticleElteto : FormImportArticleCSVold
    {
        public FormImportArticleElteto()
        {
            Text = "Import des articles ELTETO (CSV)";
        }
    }
}
