/*
 * Holds one reservation_client_labo record: dates, the decimals res_accompte and res_ttc, optional
 * res_facture, res_caisse_retour and res_sous_caisse_retour numbers, and text fields. It links to
 * one personne and one mode_reglement_labo. It also holds four collections of remarque,
 * descriptif, elem and reglement records, and every member is fully public.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class reservation_client_labo
    {
        /// <summary>
        /// The constructor starts all four collections as empty HashSets, so a new instance can be
        /// filled without null checks.
        /// </summary>
        public reservation_client_labo()
        {
            this.remarque_reservation_client_labo = new HashSet<remarque_reservation_client_labo>();
            this.descriptif_reservation_client_labo = new HashSet<descriptif_reservation_client_labo>();
            this.elem_reservation_client_labo = new HashSet<elem_reservation_client_labo>();
            this.reglement_reservation_client_labo = new HashSet<reglement_reservation_client_labo>();
        }
    
        public int res_id { get; set; }
        public int res_personne { get; set; }
        public System.DateTime res_date_demande { get; set; }
        /// <summary>
        /// res_date_demande is required, but res_date_prevue and res_date_accompte are nullable, so
        /// code that reads them must handle missing dates.
        /// </summary>
        public Nullable<System.DateTime> res_date_prevue { get; set; }
        public Nullable<short> res_agent { get; set; }
        /// <summary>
        /// res_accompte and res_acc_mode are required even when res_date_accompte is null.
        /// </summary>
        public decimal res_accompte { get; set; }
        public short res_acc_mode { get; set; }
        public decimal res_ttc { get; set; }
        public string res_remarque { get; set; }
        public Nullable<int> res_facture { get; set; }
        public Nullable<int> res_caisse_retour { get; set; }
        public Nullable<short> res_sous_caisse_retour { get; set; }
        public Nullable<System.DateTime> res_date_accompte { get; set; }
        public string res_lieu_livraison { get; set; }
        public string res_fini { get; set; }
    
        public virtual personne personne { get; set; }
        public virtual ICollection<remarque_reservation_client_labo> remarque_reservation_client_labo { get; set; }
        public virtual ICollection<descriptif_reservation_client_labo> descriptif_reservation_client_labo { get; set; }
        public virtual ICollection<elem_reservation_client_labo> elem_reservation_client_labo { get; set; }
        public virtual ICollection<reglement_reservation_client_labo> reglement_reservation_client_labo { get; set; }
        public virtual mode_reglement_labo mode_reglement_labo { get; set; }
    }
}
