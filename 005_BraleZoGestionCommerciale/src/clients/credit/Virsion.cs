// Numéro de version du programme (Class_var._version) sous le nom que la liste des factures par
// date des clients en compte emploie dans ses rapports d'erreur.

namespace BraleZo.GestionCommerciale.clients.credit
{
    public static class Virsion
    {
        public static int _version { get { return Class_var._version; } }
    }
}
