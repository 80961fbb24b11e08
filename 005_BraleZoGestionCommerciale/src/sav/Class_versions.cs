namespace BraleZo.GestionCommerciale.sav
{
    /// <summary>
    /// Numéro de version du programme (Class_var._version) sous le nom que les messages
    /// d'erreur des fiches SAV emploient.
    /// </summary>
    public static partial class Class_versions
    {
        public static int _niv_ver { get { return Class_var._version; } }
    }
}
