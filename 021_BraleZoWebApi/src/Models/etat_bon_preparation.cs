/*
 * Pairs a short id with a label and an optional ebp_couleur int, and holds the bon_preparation
 * records in a set created empty on construction.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class etat_bon_preparation
    {
        public etat_bon_preparation()
        {
            this.bon_preparation = new HashSet<bon_preparation>();
        }
    
        public short ebp_id { get; set; }
        public string ebp_libelle { get; set; }
        public Nullable<int> ebp_couleur { get; set; }
    
        public virtual ICollection<bon_preparation> bon_preparation { get; set; }
    }
}
