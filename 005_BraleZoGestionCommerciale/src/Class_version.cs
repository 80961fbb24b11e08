namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Numéro de version du programme (celui de Class_var._version), sous les noms Class_version.*
    /// que les messages d'erreur de la gestion commerciale emploient.
    /// </summary>
    public static class Class_version
    {
        public static int _version { get { return Class_var._version; } }
        public static int _id { get { return Class_var._version; } }
        public static int version { get { return Class_var._version; } }
        public static int Version { get { return Class_var._version; } }
        public static int numero_version { get { return Class_var._version; } }
    }
}
