/*
 * Holds a sous_famille id and label with an optional soufam_famille number, a link to one famille,
 * and an article collection that starts empty. Both links can be read only within this assembly.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class sous_famille
    {
        public sous_famille()
        {
            this.article = new HashSet<article>();
        }
    
        public short soufam_id { get; set; }
        public string soufam_libelle { get; set; }
        public Nullable<short> soufam_famille { get; set; }
    
        public virtual famille famille { internal get; set; }
        public virtual ICollection<article> article { internal get; set; }
    }
}
