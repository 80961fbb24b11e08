/*
 * Describes one product family: its label, accounting post numbers, markup and commission rates,
 * and several flag-like string fields. It links to the families' articles, discounts, order,
 * quote, sale and delivery lines, and sub-families, to one TVA object, and to two plan_comptable
 * objects. The constructor fills every collection, so a new family starts with empty sets rather
 * than nulls.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Models
{
    public class famille
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so a freshly built family can be enumerated
        /// or added to without a null check. The public setters still let a caller replace a set
        /// with null.
        /// </summary>
        public famille()
        {
            this.article = new HashSet<article>();
            this.remise_client = new HashSet<remise_client>();
            this.elem_bon_commande = new HashSet<elem_bon_commande>();
            this.vente = new HashSet<vente>();
            this.elem_devis = new HashSet<elem_devis>();
            this.sous_famille = new HashSet<sous_famille>();
            this.elem_bl_vente = new HashSet<elem_bl_vente>();
        }

        public short fam_id { get; set; }
        public string fam_libelle { get; set; }
        public Nullable<short> fam_groupe { get; set; }
        public Nullable<int> fam_poste_produit { get; set; }
        public Nullable<int> fam_poste_charge { get; set; }
        public string fam_stat { get; set; }
        public string fam_compte_societe { get; set; }
        public Nullable<decimal> fam_majoration_pourc { get; set; }
        public Nullable<decimal> fam_majoration_unitaire { get; set; }
        public Nullable<decimal> fam_commission_vendeur { get; set; }
        public Nullable<short> fam_remise_caisse { get; set; }
        public Nullable<decimal> fam_commission_pet { get; set; }
        public string fam_releve_pet { get; set; }
        public string fam_remise_possible { get; set; }
        public string fam_actif { get; set; }

        /// <summary>
        /// Only article and remise_client have internal getters. Outside this assembly they can be
        /// assigned but not read, unlike the five collections below them.
        /// </summary>
        public virtual ICollection<article> article { internal get; set; }
        public virtual ICollection<remise_client> remise_client { internal get; set; }
        public virtual ICollection<elem_bon_commande> elem_bon_commande { get; set; }
        public virtual ICollection<vente> vente { get; set; }
        public virtual ICollection<elem_devis> elem_devis { get; set; }
        public virtual ICollection<sous_famille> sous_famille { get; set; }
        public virtual ICollection<elem_bl_vente> elem_bl_vente { get; set; }
        public virtual TVA TVA { get; set; }
        /// <summary>
        /// These are two separate references of the same type. Each is set on its own, and nothing
        /// in this class ties one to the other.
        /// </summary>
        public virtual plan_comptable plan_comptable { get; set; }
        public virtual plan_comptable plan_comptable1 { get; set; }
    }
}
