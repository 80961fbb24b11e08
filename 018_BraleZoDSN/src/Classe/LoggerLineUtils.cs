using System.Runtime.CompilerServices;

namespace BraleZo.DSN
{
    /// <summary>
    /// Numéro de la ligne d'appel, ajouté aux messages du journal d'erreurs.
    /// </summary>
    public static class LoggerLineUtils
    {
        public static int GetLineNumber([CallerLineNumber] int ligne = 0)
        {
            return ligne;
        }
    }
}
