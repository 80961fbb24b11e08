namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Le numéro de mise à jour sous le nom Program.VERSION (rapports d'erreur de l'export FEC).
    /// </summary>
    public static partial class Program
    {
        public const int VERSION = Class_Version._version;
    }
}
