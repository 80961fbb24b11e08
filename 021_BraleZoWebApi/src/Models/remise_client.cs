/*
 * Holds one remise_client record for a client number rc_cli. It has optional rc_pourc and rc_unit
 * amounts, an optional rc_debut to rc_fin period, and optional rc_fam and rc_art numbers.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class remise_client
    {
        public long rc_cli { get; set; }
        public string rc_sur_prix { get; set; }
        public Nullable<decimal> rc_pourc { get; set; }
        public Nullable<decimal> rc_unit { get; set; }
        public Nullable<System.DateTime> rc_debut { get; set; }
        public Nullable<System.DateTime> rc_fin { get; set; }
        public Nullable<short> rc_fam { get; set; }
        public Nullable<int> rc_art { get; set; }
        public int rc_id { get; set; }
    
        /// <summary>
        /// All three links have internal getters, so only this assembly can read them.
        /// </summary>
        public virtual article article { internal get; set; }
        public virtual client_credit client_credit { internal get; set; }
        public virtual famille famille { internal get; set; }
    }
}
