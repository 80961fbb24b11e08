/*
 * Holds one promotion with a promo_debut and promo_fin date, optional promo_soc and promo_agence
 * numbers, two text fields, a link to one agence and an elem_promo collection that the constructor
 * starts empty.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class promotion
    {
        public promotion()
        {
            this.elem_promo = new HashSet<elem_promo>();
        }
    
        public short promo_id { get; set; }
        public System.DateTime promo_debut { get; set; }
        public System.DateTime promo_fin { get; set; }
        public Nullable<short> promo_soc { get; set; }
        public Nullable<short> promo_agence { get; set; }
        public string promo_libelle { get; set; }
        public string promo_solde { get; set; }
    
        public virtual ICollection<elem_promo> elem_promo { get; set; }
        public virtual agence agence { get; set; }
    }
}
