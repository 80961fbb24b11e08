using System;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Classe de démarrage d'Autogest.
    /// </summary>
    public static class Main_start
    {
        /// <summary>
        /// Version du programme enregistrée avec les paramètres du poste de vente (Class_soc).
        /// </summary>
        public static int nvo_version = Class_var.Nversion_programme;
        /// <summary>
        /// Mode édition : la réservation validée est passée à EditionManager au lieu d'ouvrir le
        /// contrat (Form_detail_prix).
        /// </summary>
        public static bool ModeEdition = false;
    }
}
