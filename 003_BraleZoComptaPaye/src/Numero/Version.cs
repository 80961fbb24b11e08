namespace BraleZo.ComptaPaye.Numero
{
    /// <summary>
    /// Le numéro de mise à jour du programme (rapports d'erreur des déclarations).
    /// </summary>
    public static class Version
    {
        public static int Version_actuelle { get { return Class_Version._version; } }
    }
}
