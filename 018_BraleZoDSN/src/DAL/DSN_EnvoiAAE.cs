/*
 * Acknowledgement record for a sent flux: Id_Flux, an integer NumOrdre, optional reception and
 * registration times, declarant and emitter details, and two status texts.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_EnvoiAAE
    {
        public string Id_Flux { get; set; }

        /// <summary>
        /// NumOrdre is an int here, whereas DSN_Declaration, DSN_Arret_Reprise_Travail and
        /// DSN_Fin_Contrat hold Numero_Ordre as text.
        /// </summary>
        public int NumOrdre { get; set; }

        public string Identifiant { get; set; }

        public DateTime? Reception { get; set; }

        public DateTime? Enregistrement { get; set; }

        public string Point_De_Depot { get; set; }

        public string Essai_Reel { get; set; }

        public string Declarant_Siret { get; set; }

        public string Declarant_Nom { get; set; }

        public string Declarant_Prenom { get; set; }

        public string Emetteur_Siret { get; set; }

        public string AAE_Statut { get; set; }

        public string CCO_Statut { get; set; }
    }
}
