/*
 * Holds one reglement_reservation_client_labo record: an rrc_res number, rrc_mode, a date and a
 * decimal amount. It links to its reservation_client_labo and to a mode_reglement_labo through
 * fully public properties.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class reglement_reservation_client_labo
    {
        public int rrc_res { get; set; }
        public short rrc_mode { get; set; }
        public System.DateTime rrc_date { get; set; }
        public decimal rrc_montant { get; set; }
    
        public virtual reservation_client_labo reservation_client_labo { get; set; }
        public virtual mode_reglement_labo mode_reglement_labo { get; set; }
    }
}
