/*
 * Describes one record with a fournisseur id, two dates, decimal totals, a user, a stock byte and
 * text fields, and holds its Bon_livraison and elem_achat records in sets the constructor creates
 * empty. Every navigation here has a public getter, whereas Bon_livraison and elem_achat expose
 * their facture_achat navigation only inside this assembly.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class facture_achat
    {
        public facture_achat()
        {
            this.Bon_livraison = new HashSet<Bon_livraison>();
            this.elem_achat = new HashSet<elem_achat>();
        }
    
        public int fa_id { get; set; }
        public int fa_fournisseur { get; set; }
        public System.DateTime fa_date_facture { get; set; }
        public System.DateTime fa_date_saisie { get; set; }
        public decimal fa_total_ht { get; set; }
        public decimal fa_total_tva { get; set; }
        public string fa_doc { get; set; }
        public short fa_util { get; set; }
        public string fa_ref_fac { get; set; }
        /// <summary>
        /// Nullable int, so a record can exist with no value here.
        /// </summary>
        public Nullable<int> fa_enregistrement { get; set; }
        public byte fa_stock { get; set; }
        public string fa_tva { get; set; }
    
        public virtual ICollection<Bon_livraison> Bon_livraison { get; set; }
        public virtual ICollection<elem_achat> elem_achat { get; set; }
        public virtual utilisateur utilisateur { get; set; }
        public virtual stock stock { get; set; }
        public virtual fournisseur fournisseur { get; set; }
    }
}
