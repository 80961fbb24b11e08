/*
 * Records one journal entry for a product family. Its jfam_ fields match famille's fam_ fields one
 * for one, and it adds j_date, j_type and j_util. The user reference can be read only inside this
 * assembly.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_famille
    {
        /// <summary>
        /// This id is nullable, while famille.fam_id is a plain short. A journal row can therefore
        /// carry no family id.
        /// </summary>
        public Nullable<short> jfam_id { get; set; }
        public string jfam_libelle { get; set; }
        public Nullable<short> jfam_groupe { get; set; }
        public Nullable<int> jfam_poste_produit { get; set; }
        public Nullable<int> jfam_poste_charge { get; set; }
        public string jfam_stat { get; set; }
        public string jfam_compte_societe { get; set; }
        public Nullable<decimal> jfam_majoration_pourc { get; set; }
        public Nullable<decimal> jfam_majoration_unitaire { get; set; }
        public Nullable<decimal> jfam_commission_vendeur { get; set; }
        public Nullable<short> jfam_remise_caisse { get; set; }
        public Nullable<decimal> jfam_commission_pet { get; set; }
        public string jfam_releve_pet { get; set; }
        public string jfam_remise_possible { get; set; }
        public string jfam_actif { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }

        public virtual utilisateur utilisateur { internal get; set; }
    }
}
