namespace BraleZo.Norme
{
    /// <summary>
    /// Version de la bibliothèque de la norme (celle de son assemblage), que des rapports
    /// d'erreur de la gestion commerciale citent sous le nom Norme_version._version.
    /// </summary>
    public static class Norme_version
    {
        public static string _version
        {
            get { return typeof(Norme_version).Assembly.GetName().Version.ToString(); }
        }
    }
}
