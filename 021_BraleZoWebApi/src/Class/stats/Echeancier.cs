/*
 * One Echeancier entry with date, amount and invoice fields. Ech_fourn and Ech_banq_id are
 * nullable, and each is paired with a text label (Ech_lib_fourn, Ech_banq_lib) that is set
 * separately.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class Echeancier
    {
        public int Ech_id { get; set; }

        public DateTime Ech_date  { get; set; }

        public int? Ech_fourn  { get; set; }

        public string Ech_lib_fourn { get; set; }

        public DateTime Ech_date_fac  { get; set; }
    
        public int Ech_num_fac  { get; set; }

        public string Ech_ref_fac  { get; set; }

        public string Ech_modp  { get; set; }

        public decimal Ech_montant  { get; set; }

        public short? Ech_banq_id  { get; set; }

        public string Ech_banq_lib  { get; set; }
    }
}
