/*
 * Records one journal entry for a category id and label, with a date, a type string and an
 * internal user reference.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_categorie
    {
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public short jcat_id { get; set; }
        public string jcat_libelle { get; set; }

        internal virtual utilisateur utilisateur { get; set; }
    }
}
