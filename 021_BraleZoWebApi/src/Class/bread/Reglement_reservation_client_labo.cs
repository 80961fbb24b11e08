/*
 * One payment row with an Int16 mode key of the same type as Mode_reglement_labo.Mr_id, a date and
 * an amount; Rrc_Mode_libelle lets the mode's label travel with the key.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.bread
{
    public class Reglement_reservation_client_labo
    {
        public Int32 Rrc_res { get; set; }
        public Int16 Rrc_mode { get; set; }
        public DateTime Rrc_date { get; set; }
        public Decimal Rrc_montant { get; set; }
        public String Rrc_Mode_libelle { get; set; }
    }
}
