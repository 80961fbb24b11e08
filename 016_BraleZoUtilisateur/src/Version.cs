using System.Reflection;

namespace BraleZo.Utilisateur
{
    /// <summary>
    /// Version du programme lancé, que les messages d'erreur citent.
    /// </summary>
    public static class Version
    {
        public static global::System.Version System
        {
            get { return (Assembly.GetEntryAssembly() ?? typeof(Version).Assembly).GetName().Version; }
        }

        public static string No
        {
            get { return System.ToString(); }
        }
    }

    /// <summary>
    /// Noms des logiciels, que les messages d'erreur citent.
    /// </summary>
    public static class SoftInformation
    {
        public enum SoftID
        {
            Autogest
        }
    }
}
