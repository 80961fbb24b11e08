namespace BraleZo.Utilisateur
{
    public partial class Class_var
    {
        /// <summary>
        /// La version du programme lancé (comme version_grp), sous le nom que citent les rapports
        /// d'erreur des écrans tactiles.
        /// </summary>
        public static string Version_windows { get { return BraleZo.Utilisateur.Version.No; } }
    }
}
