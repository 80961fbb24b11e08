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

    /// <summary>
    /// Même numéro, sous les noms Class_version._version, _num_version et numero_version.
    /// </summary>
    public static class Class_version
    {
        public const int _version = Class_Version._version;
        public const int _num_version = Class_Version._version;
        public const int numero_version = Class_Version._version;
    }

    /// <summary>
    /// Même numéro, sous les noms Class_var.Version, _numver, Get_Num_version, Var_APP_num.
    /// </summary>
    public partial class Class_var
    {
        public static int Version { get { return Class_Version._version; } }
        public static int _numver { get { return Class_Version._version; } }
        public static int Get_Num_version { get { return Class_Version._version; } }
        public static int Var_APP_num { get { return Class_Version._version; } }
    }

    /// <summary>
    /// Même numéro, sous le nom Class_societe._version.
    /// </summary>
    public partial class Class_societe
    {
        public static int _version { get { return Class_Version._version; } }
    }

    /// <summary>
    /// Même numéro, sous le nom Class_variables_publiques._version_cours.
    /// </summary>
    public static class Class_variables_publiques
    {
        public const int _version_cours = Class_Version._version;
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
