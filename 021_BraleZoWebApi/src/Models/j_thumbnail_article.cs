/*
 * Records one journal entry for an article thumbnail: only the article number and the date, type
 * and user fields, with no navigation reference.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_thumbnail_article
    {
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }
        public int jta_art { get; set; }
    }
}
