namespace BraleZo.GestionCommerciale.divers.import
{
    /// <summary>
    /// Ruban "Import Everest" : l'import des fiches articles d'un fichier à champs séparés par
    /// ';' (FormImportArticleCSVold, dont le chargement porte encore le nom FormImportEverest_Load ;
    /// le format propre à Everest ne se lit nulle part ailleurs).
    /// </summary>
    public class FormImportArticles : stocks.article.FormImportArticleCSVold
    {
        public FormImportArticles()
        {
            Text = "Import des articles";
        }
    }

    /// <summary>
    /// Ruban "Récupération fiches articles BPA" : le même import des fiches articles
    /// (stocks.article.FormImportArticleCSVold). Le booléen que passe l'appelant (true) ne dit pas ce qu'il
    /// change et rien ne le montre : il est gardé sans effet.
    /// </summary>
    public class FormImportEverest : stocks.article.FormImportArticleCSVold
    {
        public FormImportEverest(bool bpa)
        {
            Text = "Récupération des fiches articles";
        }
    }
}
