/*
 * Holds a type_client with a string tc_id and a label, linked to one remise_type_client and to
 * three collections that the constructor starts empty.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System.Collections.Generic;
    
    public class type_client
    {
        public type_client()
        {
            this.client_credit = new HashSet<client_credit>();
            this.sous_type_client = new HashSet<sous_type_client>();
            this.prix_prod_type = new HashSet<prix_prod_type>();
        }
    
        public string tc_id { get; set; }
        public string tc_libelle { get; set; }
    
        /// <summary>
        /// client_credit is internal as a whole, so code outside this assembly can neither read nor
        /// set it; the other links keep public setters with internal getters.
        /// </summary>
        internal virtual ICollection<client_credit> client_credit { get; set; }
        public virtual remise_type_client remise_type_client { internal get; set; }
        public virtual ICollection<sous_type_client> sous_type_client { internal get; set; }
        public virtual ICollection<prix_prod_type> prix_prod_type { internal get; set; }
    }
}
