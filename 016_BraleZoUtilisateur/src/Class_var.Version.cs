namespace BraleZo.Utilisateur
{
    /// <summary>
    /// La version du programme lancé sous le nom version_grp, que des rapports d'erreur citent.
    /// </summary>
    public partial class Class_var
    {
        public static string version_grp { get { return Version.No; } }
    }
}
