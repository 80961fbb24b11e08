namespace BraleZo.ComptaPaye.COMPTA.exports
{
    /// <summary>
    /// Le numéro de mise à jour sous le nom Version.NoSerie (rapports d'erreur des exports).
    /// </summary>
    public static class Version
    {
        public static int NoSerie { get { return Class_Version._version; } }
    }
}
