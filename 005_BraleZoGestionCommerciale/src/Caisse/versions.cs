namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Numéro de version que l'écran de vente tactile met dans le contexte de ses erreurs (le numéro de Class_var).
    /// </summary>
    public static class versions
    {
        public static int VERSION_APPLICATION { get { return Class_var._version; } }
    }
}
