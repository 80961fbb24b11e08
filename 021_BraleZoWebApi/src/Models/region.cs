/*
 * Holds a region id and label, plus a client_credit collection that starts empty and can be read
 * only inside this assembly.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System.Collections.Generic;
    
    public class region
    {
        public region()
        {
            this.client_credit = new HashSet<client_credit>();
        }
    
        public short reg_id { get; set; }
        public string reg_libelle { get; set; }
    
        public virtual ICollection<client_credit> client_credit { internal get; set; }
    }
}
