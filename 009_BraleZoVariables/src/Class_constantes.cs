using System;

namespace BraleZo.Variables
{
    /// <summary>
    /// Constantes partagées par la compta/paye et la gestion commerciale.
    /// </summary>
    public partial class Class_constantes
    {
        /// <summary>
        /// Date "vide" : le 01/01/1900 tient lieu de date non saisie (valeur par défaut d'un
        /// datetime SQL Server).
        /// </summary>
        public static readonly DateTime date_nulle = new DateTime(1900, 1, 1);
    }
}
