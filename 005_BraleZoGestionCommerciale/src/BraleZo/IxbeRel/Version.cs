namespace BraleZo.IxbeRel
{
    /// <summary>
    /// Numéro de version que les rapports d'erreur du bon de livraison habitat citent.
    /// </summary>
    public static class Version
    {
        public static int NUM_VERSION { get { return BraleZo.GestionCommerciale.Class_var._version; } }
    }
}
