/*
 * Records one journal entry for an article reference: the article number, reference id and
 * reference text, plus the shared journal fields.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_ref_article
    {
        public int jra_art { get; set; }
        public short jra_id { get; set; }
        public string jra_ref { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }

        public virtual utilisateur utilisateur { internal get; set; }
    }
}
