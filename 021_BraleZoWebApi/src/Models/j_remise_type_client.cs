/*
 * Records one journal entry for a client-type discount: the type string, a percentage and a second
 * short value, with date, type and user.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_remise_type_client
    {
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }
        public string jrtc_type_cli { get; set; }
        public short jrtc_pourc { get; set; }
        public short jrtc_remise_sup_aut { get; set; }

        public virtual utilisateur utilisateur { get; set; }
    }
}
