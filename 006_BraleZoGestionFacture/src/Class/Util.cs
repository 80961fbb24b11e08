namespace UtilitairesVT
{
    /// <summary>
    /// Version de la gestion des factures, que citent les rapports d'erreur.
    /// </summary>
    public static class Util
    {
        public static System.Version Version
        {
            get { return typeof(Util).Assembly.GetName().Version; }
        }
    }
}
