namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Le numéro de mise à jour (Program.maj) sous le nom version, que les rapports d'erreur lisent
    /// par « using static ».
    /// </summary>
    public static class ClassTechnique
    {
        public static int version { get { return Class_var._version; } }
    }
}
