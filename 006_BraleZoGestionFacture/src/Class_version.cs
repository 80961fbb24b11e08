namespace BraleZo.GestionFacture
{
    /// <summary>
    /// Version de la gestion des factures (Params.version), que citent les rapports d'erreur.
    /// </summary>
    public static class Class_version
    {
        public const string _version = BraleZo.GestionFacture.Class.Params.version;
    }
}
