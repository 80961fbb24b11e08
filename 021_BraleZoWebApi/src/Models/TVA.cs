/*
 * Holds one TVA record: a byte tva_id, a decimal tva_taux, a label and tva_code_decl, plus six
 * collections of related records. The constructor fills every collection with an empty HashSet, so
 * none is null on a new instance.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System.Collections.Generic;
    
    public class TVA
    {
        public TVA()
        {
            this.article = new HashSet<article>();
            this.elem_bon_commande = new HashSet<elem_bon_commande>();
            this.vente = new HashSet<vente>();
            this.elem_devis = new HashSet<elem_devis>();
            this.elem_bl_vente = new HashSet<elem_bl_vente>();
            this.famille = new HashSet<famille>();
        }
    
        public byte tva_id { get; set; }
        public decimal tva_taux { get; set; }
        public string tva_libelle { get; set; }
        public string tva_code_decl { get; set; }
    
        /// <summary>
        /// Only article has an internal getter, so code outside this assembly can't read it; the
        /// other five collections are fully public.
        /// </summary>
        public virtual ICollection<article> article { internal get; set; }
        public virtual ICollection<elem_bon_commande> elem_bon_commande { get; set; }
        public virtual ICollection<vente> vente { get; set; }
        public virtual ICollection<elem_devis> elem_devis { get; set; }
        public virtual ICollection<elem_bl_vente> elem_bl_vente { get; set; }
        public virtual ICollection<famille> famille { get; set; }
    }
}
