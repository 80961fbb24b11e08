/*
 * Holds one reglement record: a required regl_mode, regl_date and decimal regl_montant, many
 * optional fields, two long values regl_id and regl_id_seq, and links to caisse, client_credit,
 * sous_caisse, TICKET and mode_reglement.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class reglement
    {
        public Nullable<int> regl_caisse { get; set; }
        public Nullable<short> regl_sous_caisse { get; set; }
        public short regl_mode { get; set; }
        public System.DateTime regl_date { get; set; }
        public decimal regl_montant { get; set; }
        /// <summary>
        /// regl_rendu is nullable while regl_montant is not, so a reglement can carry an amount
        /// with no rendu value.
        /// </summary>
        public Nullable<decimal> regl_rendu { get; set; }
        public Nullable<long> regl_cli { get; set; }
        public Nullable<int> regl_fac { get; set; }
        public string regl_transf { get; set; }
        public Nullable<byte> regl_poste { get; set; }
        public string regl_immediat { get; set; }
        public Nullable<short> regl_util { get; set; }
        public Nullable<byte> regl_ordre { get; set; }
        public long regl_id { get; set; }
        public Nullable<long> regl_ticket { get; set; }
        public string regl_type { get; set; }
        public Nullable<byte> regl_qte { get; set; }
        public Nullable<byte> regl_agence { get; set; }
        public long regl_id_seq { get; set; }
        public string regl_signature { get; set; }
    
        /// <summary>
        /// Four of the five links have internal getters and can be read only inside this assembly;
        /// mode_reglement is the only one any caller can read.
        /// </summary>
        public virtual caisse caisse { internal get; set; }
        public virtual client_credit client_credit { internal get; set; }
        public virtual sous_caisse sous_caisse { internal get; set; }
        public virtual TICKET TICKET { internal get; set; }
        public virtual mode_reglement mode_reglement { get; set; }
    }
}
