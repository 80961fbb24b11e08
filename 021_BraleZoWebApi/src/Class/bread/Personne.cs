/*
 * Property holder for a person, with name, contact, address and birth fields; it is the type of
 * Reservation_client_labo.Client. Pers_effacer and Pers_refus are strings rather than bools, so
 * callers compare text to read them.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.bread
{
    public class Personne
    {
        public Int32 Pers_id { get; set; }
        public String Pers_nom { get; set; }
        public String Pers_prenom { get; set; }
        public String Pers_civ { get; set; }
        public String Pers_tel { get; set; }
        public String Pers_gsm { get; set; }
        public String Pers_fax { get; set; }
        public String Pers_email { get; set; }
        public String Pers_adr1 { get; set; }
        public String Pers_adr2 { get; set; }
        /// <summary>
        /// Nullable Int32, so a missing value is null, and any leading zeros of a code stored here
        /// are not kept.
        /// </summary>
        public Int32? Pers_cpost { get; set; }
        public String Pers_BDIS { get; set; }
        public String Pers_pays { get; set; }
        /// <summary>
        /// Nullable, so an unknown date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Pers_date_naiss { get; set; }
        public String Pers_lieu_naiss { get; set; }
        public String Pers_effacer { get; set; }
        public String Pers_refus { get; set; }
    }
}
