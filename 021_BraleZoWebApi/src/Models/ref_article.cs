/*
 * Holds one ref_article record: a ra_ref string with ra_art and ra_id numbers, linked to an
 * article and to five collections of related records that the constructor starts as empty
 * HashSets.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System.Collections.Generic;
    
    public class ref_article
    {
        public ref_article()
        {
            this.vente = new HashSet<vente>();
            this.elem_achat = new HashSet<elem_achat>();
            this.elem_bon = new HashSet<elem_bon>();
            this.elem_devis = new HashSet<elem_devis>();
            this.elem_bl_vente = new HashSet<elem_bl_vente>();
        }
    
        public int ra_art { get; set; }
        public short ra_id { get; set; }
        public string ra_ref { get; set; }
    
        /// <summary>
        /// article, vente, elem_achat and elem_bon have internal getters and can be read only in
        /// this assembly; elem_devis and elem_bl_vente are fully public.
        /// </summary>
        public virtual article article { internal get; set; }
        public virtual ICollection<vente> vente { internal get; set; }
        public virtual ICollection<elem_achat> elem_achat { internal get; set; }
        public virtual ICollection<elem_bon> elem_bon { internal get; set; }
        public virtual ICollection<elem_devis> elem_devis { get; set; }
        public virtual ICollection<elem_bl_vente> elem_bl_vente { get; set; }
    }
}
