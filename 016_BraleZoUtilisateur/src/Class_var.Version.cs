namespace BraleZo.Utilisateur
{
    /// <summary>
    /// La version du programme lancé sous le nom version_grp, que des rapports d'erreur citent.
    /// </summary>
    public partial class Class_var
    {
        public static string version_grp { get { return BraleZo.Utilisateur.Version.No; } }

        /// <summary>
        /// La même version, sous le nom que citent les rapports d'erreur des écrans tactiles.
        /// </summary>
        public static string Version_windows { get { return BraleZo.Utilisateur.Version.No; } }
    }
}
