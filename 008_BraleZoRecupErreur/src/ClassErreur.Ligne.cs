using System.Runtime.CompilerServices;

namespace BraleZo.RecupErreur
{
    public static partial class ClassErreur
    {
        /// <summary>
        /// Numéro de la ligne du code d'où l'appel est fait, que des rapports d'erreur citent
        /// après le nom de la société.
        /// </summary>
        public static int Ligne([CallerLineNumber] int ligne = 0)
        {
            return ligne;
        }
    }
}
