namespace BraleZo.ComptaPaye.COMPTA.exports
{
    /// <summary>
    /// Le numéro de mise à jour sous les noms Version.NoSerie (rapports d'erreur des exports) et Version.No.
    /// </summary>
    public static class Version
    {
        public static int NoSerie { get { return Class_Version._version; } }

        /// <summary>
        /// Le même numéro sous le nom Version.No (rapports d'erreur de la paye).
        /// </summary>
        public static int No { get { return Class_Version._version; } }
    }
}
