/*
 * Records one journal entry for a VAT rate: its optional id, rate, label and declaration code. It
 * adds the shared journal fields j_date, j_type and j_util, and a user reference readable only
 * inside this assembly.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_TVA
    {
        public Nullable<byte> jtva_id { get; set; }
        public decimal jtva_taux { get; set; }
        public string jtva_libelle { get; set; }
        public string jtva_code_decl { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }

        public virtual utilisateur utilisateur { internal get; set; }
    }
}
