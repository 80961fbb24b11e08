namespace BraleZo.Utilisateur
{
    /// <summary>
    /// La version du programme lancé, sous le nom Version que des rapports d'erreur citent.
    /// </summary>
    public partial class Class_var
    {
        public static string Version { get { return version_grp; } }
    }
}
