/*
 * Describes one record with a required bon_commande id, a nullable state, two nullable dates and a
 * bp_reliquat string. Its line and remark sets are created empty by the constructor, and all
 * members have public getters.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class bon_preparation
    {
        public bon_preparation()
        {
            this.elem_bon_preparation = new HashSet<elem_bon_preparation>();
            this.remarque_bon_preparation = new HashSet<remarque_bon_preparation>();
        }
    
        /// <summary>
        /// Required int here, while bon_livraison_commande keeps its bon_commande id nullable.
        /// </summary>
        public int bp_bon_commande { get; set; }
        public int bp_id { get; set; }
        public Nullable<short> bp_etat { get; set; }
        public Nullable<System.DateTime> bp_date { get; set; }
        public Nullable<System.DateTime> bp_date_valid { get; set; }
        public string bp_reliquat { get; set; }
        public Nullable<int> bp_id2 { get; set; }
    
        public virtual bon_commande bon_commande { get; set; }
        public virtual etat_bon_preparation etat_bon_preparation { get; set; }
        public virtual ICollection<elem_bon_preparation> elem_bon_preparation { get; set; }
        public virtual ICollection<remarque_bon_preparation> remarque_bon_preparation { get; set; }
    }
}
