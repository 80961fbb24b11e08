/*
 * Shared static properties hold settings for the whole process; unassigned strings stay null.
 */
using System;

namespace BraleZo.GestionCommerciale.habitat
{
    public static class ClassAdresseServeurPrincipal
    {
        public static string Adresse_ip { get; set; }
        public static string Instance { get; set; }
        public static string Catalogue { get; set; }
        /// <summary>
        /// Defaults to 0, so an unset value looks like an assigned zero.
        /// </summary>
        public static Int32 Num_client { get; set; }
    }
}
