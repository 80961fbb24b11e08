namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Le numéro de mise à jour sous les noms que les rapports d'erreur de la gestion commerciale
    /// emploient (Class_societe._version_courant, _version_courante, _version_beta).
    /// </summary>
    public partial class Class_societe
    {
        public static int _version_courant { get { return Class_Version._version; } }
        public static int _version_courante { get { return Class_Version._version; } }
        public static int _version_beta { get { return Class_Version._version; } }
    }
}
