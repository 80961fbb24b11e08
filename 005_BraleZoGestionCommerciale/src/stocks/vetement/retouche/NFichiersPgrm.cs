namespace BraleZo.GestionCommerciale.stocks.vetement.retouche
{
    /// <summary>
    /// Numéro de version du programme (Class_var._version), sous le nom que la fiche de retouche
    /// cite dans ses rapports d'erreur.
    /// </summary>
    public static class NFichiersPgrm
    {
        public static int gestioncommerciale_Nversion { get { return Class_var._version; } }
    }
}
