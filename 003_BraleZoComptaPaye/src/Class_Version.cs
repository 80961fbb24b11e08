namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Numéro de mise à jour du programme (le même que Program.maj), ajouté aux rapports d'erreur
    /// sous les noms que le code emploie.
    /// </summary>
    public static class Class_Version
    {
        public const int _version = 602;
    }

    /// <summary>
    /// Même numéro, sous le nom Global.Version.
    /// </summary>
    public static class Global
    {
        public static int Version { get { return Class_Version._version; } }
    }
}

namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Même numéro, sous le nom Form_version._version (rapports d'erreur du bulletin de paie).
    /// </summary>
    public static class Form_version
    {
        public const int _version = Class_Version._version;
    }
}
