namespace BraleZo.GestionCommerciale.clients.fideles
{
    /// <summary>
    /// Numéro de version du programme (Class_var._version) sous le nom que les messages d'erreur
    /// de l'impression des cartes de fidélité emploient.
    /// </summary>
    public static class Numero_version
    {
        public static int version { get { return Class_var._version; } }
    }
}
