namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Le numéro de mise à jour sous les autres noms que les états des stocks et des statistiques
    /// de la gestion commerciale emploient (Class_societe.Version, _num_version, _numero_version).
    /// </summary>
    public partial class Class_societe
    {
        public static int Version { get { return Class_Version._version; } }
        public static int _num_version { get { return Class_Version._version; } }
        public static int _numero_version { get { return Class_Version._version; } }
    }
}
