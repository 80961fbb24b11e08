namespace BraleZo.GestionCommerciale.depot
{
    /// <summary>
    /// Numéro de version du programme (Class_var._version) sous le nom que les messages d'erreur
    /// des écrans du dépôt emploient.
    /// </summary>
    public static class Varglob
    {
        public static int _version { get { return Class_var._version; } }
    }
}
