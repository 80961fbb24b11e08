using System.Reflection;

namespace BraleZo.Variables
{
    /// <summary>
    /// Renseignements sur le programme lancé, pour les rapports d'erreur.
    /// </summary>
    public static class Misc
    {
        /// <summary>
        /// Version de l'assembly du programme lancé (celle de la bibliothèque quand aucun programme
        /// n'est à l'origine de l'appel).
        /// </summary>
        public static string Numero_de_version_du_programme
        {
            get
            {
                Assembly a = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return a.GetName().Version.ToString();
            }
        }
    }
}
