/*
 * Describes one record with ids, two dates, decimal totals and references, plus navigations to
 * related objects, and keeps its lines in the elem_bon set. Four navigations have internal
 * getters, so outside this assembly only fournisseur can be read back.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Bon_livraison
    {
        public Bon_livraison()
        {
            // Starts as an empty set so lines can be added to a new object without a null check.
            this.elem_bon = new HashSet<elem_bon>();
        }
    
        public int bl_id { get; set; }
        public int bl_fournisseur { get; set; }
        public System.DateTime bl_date_bon { get; set; }
        public System.DateTime bl_date_saisie { get; set; }
        public decimal bl_total_ht { get; set; }
        public decimal bl_total_tva { get; set; }
        public short bl_util { get; set; }
        public string bl_ref_bon { get; set; }
        public Nullable<int> bl_fac { get; set; }
        public string bl_saisi { get; set; }
        public byte bl_stock { get; set; }
    
        public virtual stock stock { internal get; set; }
        public virtual facture_achat facture_achat { internal get; set; }
        public virtual utilisateur utilisateur { internal get; set; }
        public virtual ICollection<elem_bon> elem_bon { internal get; set; }
        public virtual fournisseur fournisseur { get; set; }
    }
}
