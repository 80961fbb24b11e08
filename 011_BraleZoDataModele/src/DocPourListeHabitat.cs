/*
 * Extends the DocPourListe list row with a user's id, login and level, and a ClientClient record.
 * It adds nullable amounts and dates and a set of status and flag values. Most of the added fields
 * are strings or nullable types, so a row can be filled even when the source values are missing.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.Data.Modele
{
    public class DocPourListeHabitat : DocPourListe
    {
        public int UtilId { get; set; }
        public string UtilLogin { get; set; }
        public int UtilNiveau { get; set; }
        public DateTime? DatePose { get; set; }
        public decimal? Acomptes { get; set; }
        public decimal? RAP { get; set; }
        /// <summary>
        /// Holds a client_client_info entity, separate from the inherited Client property of type
        /// client_credit.
        /// </summary>
        public client_client_info ClientClient { get; set; }

        public string Prise_cote_OK { get; set; }
        public string Poseur_perso { get; set; }
        public string Client_Livraison { get; set; }
        public Nullable<int> Num_commande_initiale { get; set; }
        public string Deja_facture { get; set; }
        public Nullable<DateTime> Date_prise_cotes { get; set; }
        public string Etat_bon_preparation { get; set; }
        public string Poseurs { get; set; }
        public Nullable<int> Etat_Pose { get; set; }
        public string Etat_Bon_commande_cloture { get; set; }
        /// <summary>
        /// Nullable byte, so the value must fit in 0 to 255.
        /// </summary>
        public byte? Agence { get; set; }
        public string BtoB { get; set; }
        public string Fv_type { get; set; }
    }
}
