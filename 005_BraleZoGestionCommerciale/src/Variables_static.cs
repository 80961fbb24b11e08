using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Values shared by the whole program, used in the context text of error reports.
    /// </summary>
    public static class Variables_static
    {
        /// <summary>
        /// Login of the user who started the program.
        /// </summary>
        public static string u_demarre_systeme
        {
            get { return Class_user._login; }
        }
    }
}
