namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Version de la norme (bibliothèque BraleZo.Norme) sous le nom que les rapports d'erreur de
    /// la fiche article mibenix citent.
    /// </summary>
    public static class Globales_gescom
    {
        public static string version_norme { get { return BraleZo.Norme.Norme_version._version; } }
    }
}
