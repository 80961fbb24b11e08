/*
 * Holds one produit record with a label, nullable prod_revient_ht and prod_vente_ttc amounts, a
 * prod_ref_article number, a link to an article and three collections that the constructor starts
 * empty.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class produit
    {
        public produit()
        {
            this.produit_livre = new HashSet<produit_livre>();
            this.prix_prod_type = new HashSet<prix_prod_type>();
            this.remise_prod = new HashSet<remise_prod>();
        }
    
        public int prod_id { get; set; }
        public string prod_libelle { get; set; }
        /// <summary>
        /// Both amounts are nullable, so code that sums or compares them has to handle a missing
        /// value first.
        /// </summary>
        public Nullable<decimal> prod_revient_ht { get; set; }
        public Nullable<decimal> prod_vente_ttc { get; set; }
        public int prod_ref_article { get; set; }
        public string prod_raccourci { get; set; }
        public Nullable<short> prod_ordre { get; set; }
    
        /// <summary>
        /// Callers outside this assembly can set article but can't read it.
        /// </summary>
        public virtual article article { internal get; set; }
        public virtual ICollection<produit_livre> produit_livre { get; set; }
        public virtual ICollection<prix_prod_type> prix_prod_type { get; set; }
        public virtual ICollection<remise_prod> remise_prod { get; set; }
    }
}
