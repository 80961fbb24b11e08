/*
 * Holds a sous_rayon id and label, with a public article collection that the constructor starts
 * empty.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System.Collections.Generic;
    
    public class sous_rayon
    {
        public sous_rayon()
        {
            this.article = new HashSet<article>();
        }
    
        public short sray_id { get; set; }
        public string sray_libelle { get; set; }
    
        public virtual ICollection<article> article { get; set; }
    }
}
