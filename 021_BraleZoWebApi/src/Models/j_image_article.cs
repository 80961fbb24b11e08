/*
 * Records one journal entry for an article image by article number and optional image id, with
 * date, type and user.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_image_article
    {
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }
        public int jia_art { get; set; }
        public Nullable<int> jia_id { get; set; }

        public virtual utilisateur utilisateur { get; set; }
    }
}
