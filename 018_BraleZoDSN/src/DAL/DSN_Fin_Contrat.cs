/*
 * End-of-contract record for one employee matricule within a flux. It holds the end and rupture
 * dates, the motif codes and the compensation figures, plus a nullable cancellation flag.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Fin_Contrat
    {
        public string Numero_Ordre { get; set; }

        public string Id_Flux { get; set; }

        public string Matricule_Salarie { get; set; }

        public DateTime? Date_Fin_Contrat { get; set; }

        public string Motif_Rupture_Contrat { get; set; }

        public DateTime? Date_Notification_Rupture_Contrat { get; set; }

        public DateTime? Date_Signature_Convention_Rupture { get; set; }

        public DateTime? Date_Engagement_Procedure_Licenciement { get; set; }

        public DateTime? Dernier_Jour_Travaille_Paye_Salaire_Habituel { get; set; }

        public string Transaction_En_Cours { get; set; }

        /// <summary>
        /// The four decimals from here down are non-nullable, so Entity Framework cannot
        /// materialize a row that holds NULL in any of them.
        /// </summary>
        public decimal Nombre_Heures_DIF { get; set; }

        public decimal Nombre_Mois_Preavis_Utilise_Cadre_Calcul_CSP { get; set; }

        public decimal Salaire_Net_Horaire_Salarie { get; set; }

        public decimal Montant_Indemnite_Preavis { get; set; }

        public string Statut_Particulier_Salarie { get; set; }

        public string Type_Declaration { get; set; }

        public bool? Annulee { get; set; }
    }
}
