namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Numéro de version du programme sous les noms que les éditions de la paye emploient dans
    /// leurs rapports d'erreur (le même que Class_Version._version).
    /// </summary>
    public partial class Class_var
    {
        public static int _numero_version { get { return Class_Version._version; } }

        public static int version { get { return Class_Version._version; } }
    }
}

namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Même numéro, sous le nom Class_infos.Version (rapports d'erreur des éléments de paye
    /// justifiant les réductions).
    /// </summary>
    public static class Class_infos
    {
        public static int Version { get { return Class_Version._version; } }
    }
}
