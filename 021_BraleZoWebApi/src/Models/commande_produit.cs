/*
 * Describes one record with a date, label, optional supplier, family, receipt date, user and state
 * ids, and keeps its lines in a set created empty by the constructor. It has no single-object
 * navigations, only these plain nullable ids.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class commande_produit
    {
        public commande_produit()
        {
            this.elem_commande = new HashSet<elem_commande>();
        }
    
        public int cp_id { get; set; }
        public System.DateTime cp_date { get; set; }
        public string cp_libelle { get; set; }
        public Nullable<int> cp_fourn { get; set; }
        public Nullable<short> cp_fam { get; set; }
        public Nullable<System.DateTime> cp_date_recu { get; set; }
        public Nullable<short> cp_user { get; set; }
        public Nullable<byte> cp_etat { get; set; }
    
        public virtual ICollection<elem_commande> elem_commande { get; set; }
    }
}
