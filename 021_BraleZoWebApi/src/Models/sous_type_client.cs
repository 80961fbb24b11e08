/*
 * Holds a sous_type_client id, label and stc_type string, linked to one type_client and to a
 * client_credit collection that starts empty. Both links can be read only inside this assembly.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System.Collections.Generic;
    
    public class sous_type_client
    {
        public sous_type_client()
        {
            this.client_credit = new HashSet<client_credit>();
        }
    
        public short stc_id { get; set; }
        public string stc_libelle { get; set; }
        public string stc_type { get; set; }
    
        public virtual type_client type_client { internal get; set; }
        public virtual ICollection<client_credit> client_credit { internal get; set; }
    }
}
