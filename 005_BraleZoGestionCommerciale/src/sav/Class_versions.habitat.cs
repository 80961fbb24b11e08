using System.Reflection;

namespace BraleZo.GestionCommerciale.sav
{
    public static partial class Class_versions
    {
        /// <summary>
        /// Numéro de version d'un assemblage donné par son nom complet (Assembly.FullName), que les
        /// messages d'erreur de la fiche article habitat citent.
        /// </summary>
        public static string Version(string nom_assemblage)
        {
            return new AssemblyName(nom_assemblage).Version.ToString();
        }
    }
}
