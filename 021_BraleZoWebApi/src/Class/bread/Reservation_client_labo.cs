/*
 * Aggregate for one reservation: scalar columns, plus the client and four child lists built from
 * the other bread classes. Nothing here creates or checks the lists, so they stay null until a
 * caller assigns them, and nothing ties the child keys to Res_id.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace BraleZo.WebApi.Class.bread
{
    public class Reservation_client_labo
    {
        public Int32 Res_id { get; set; }
        public Int32 Res_personne { get; set; }
        public DateTime Res_date_demande { get; set; }
        public DateTime? Res_date_prevue { get; set; }
        public Int16? Res_agent { get; set; }
        /// <summary>
        /// Label carried next to the nullable Res_agent key, so a reader needs no separate lookup.
        /// </summary>
        public String Agent_nom { get; set; }
        public Decimal Res_accompte { get; set; }
        public short Res_acc_mode { get; set; }
        /// <summary>
        /// Label for the Res_acc_mode key, filled alongside it in the same way as Agent_nom.
        /// </summary>
        public string Res_acc_mode_libelle { get; set; }
        public decimal Res_ttc { get; set; }
        public string Res_remarque { get; set; }
        public int? Res_facture { get; set; }
        public int? Res_caisse_retour { get; set; }
        public short? Res_sous_caisse_retour { get; set; }
        public DateTime? Res_date_accompte { get; set; }
        public string Res_lieu_livraison { get; set; }
        /// <summary>
        /// A string, not a bool, so callers compare text to test it.
        /// </summary>
        public string Res_fini { get; set; }

        public Personne Client { get; set; }
        public List<Elem_reservation_client_labo> Liste_Elems { get; set; }
        public List<Reglement_reservation_client_labo> Liste_Reglements { get; set; }
        public List<Descriptif_reservation_client_labo> Liste_Descr { get; set; }
        public List<Remarque_reservation_client_labo> Liste_Remarques { get; set; }
    }
}
