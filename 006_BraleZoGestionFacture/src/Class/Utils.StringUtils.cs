namespace BraleZo.GestionFacture.Class
{
    internal partial class Utils
    {
        /// <summary>
        /// Outils de texte, sous le nom qu'emploie Extraction.
        /// </summary>
        internal static class StringUtils
        {
            public static string RemoveDiacritics(string text)
            {
                return Utils.RemoveDiacritics(text);
            }
        }
    }
}
