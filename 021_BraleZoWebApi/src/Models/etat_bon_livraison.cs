/*
 * Pairs a short id with a label and an optional ebl_couleur int, and holds the
 * bon_livraison_commande records in a set created empty on construction.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class etat_bon_livraison
    {
        public etat_bon_livraison()
        {
            this.bon_livraison_commande = new HashSet<bon_livraison_commande>();
        }
    
        public short ebl_id { get; set; }
        public string ebl_libelle { get; set; }
        public Nullable<int> ebl_couleur { get; set; }
    
        public virtual ICollection<bon_livraison_commande> bon_livraison_commande { get; set; }
    }
}
