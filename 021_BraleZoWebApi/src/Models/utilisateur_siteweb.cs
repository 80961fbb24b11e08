/*
 * Holds a util_site_id, an optional util_coul2 and a util_cle string, with a public link to one
 * utilisateur.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class utilisateur_siteweb
    {
        public short util_site_id { get; set; }
        public Nullable<int> util_coul2 { get; set; }
        public string util_cle { get; set; }
    
        public virtual utilisateur utilisateur { get; set; }
    }
}
