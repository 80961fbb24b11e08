/*
 * Records one journal entry for a user: the optional id, login, pass, level, person number and a
 * majo string, with the shared journal fields and a public user reference.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_utilisateur
    {
        public Nullable<short> jutil_id { get; set; }
        public string jutil_login { get; set; }
        public string jutil_pass { get; set; }
        public short jutil_niveau { get; set; }
        public Nullable<int> jutil_pers { get; set; }
        public string jutil_majo { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }

        public virtual utilisateur utilisateur { get; set; }
    }
}
