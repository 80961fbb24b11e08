/*
 * Describes one delivery: its date, client number, a return string, an optional delivery driver
 * and delivery number. It links to one credit client and to two separate sets of delivered
 * products.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Models
{
    public class livraison
    {
        public livraison()
        {
            // Both product sets start empty, so a new delivery can take lines at once.
            this.produit_livre = new HashSet<produit_livre>();
            this.produit_livre1 = new HashSet<produit_livre>();
        }

        public int liv_id { get; set; }
        public System.DateTime liv_dat { get; set; }
        public long liv_cli { get; set; }
        public string liv_retour { get; set; }
        public Nullable<short> liv_livreur { get; set; }
        public Nullable<int> liv_num { get; set; }

        public virtual client_credit client_credit { get; set; }
        public virtual ICollection<produit_livre> produit_livre { get; set; }
        /// <summary>
        /// produit_livre1 holds the same element type as produit_livre but is a separate set.
        /// Adding to one does not change the other.
        /// </summary>
        public virtual ICollection<produit_livre> produit_livre1 { get; set; }
    }
}
