/*
 * Describes one record tied to an optional bon_commande, with a nullable state, two nullable
 * dates, a blc_retour string and an optional blc_pers_livr id. Its lines sit in a set the
 * constructor creates empty, and every property has a public getter.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class bon_livraison_commande
    {
        public bon_livraison_commande()
        {
            this.elem_bon_livraison = new HashSet<elem_bon_livraison>();
        }
    
        public Nullable<int> blc_bon_commande { get; set; }
        public int blc_id { get; set; }
        public Nullable<short> blc_etat { get; set; }
        public Nullable<System.DateTime> blc_date { get; set; }
        public Nullable<System.DateTime> blc_date_valid { get; set; }
        public string blc_retour { get; set; }
        public Nullable<int> blc_pers_livr { get; set; }
    
        public virtual bon_commande bon_commande { get; set; }
        public virtual etat_bon_livraison etat_bon_livraison { get; set; }
        public virtual ICollection<elem_bon_livraison> elem_bon_livraison { get; set; }
    }
}
