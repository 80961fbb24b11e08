/*
 * Describes one supplier as a person number and a supplier number, with optional accounting post,
 * payment term and payment mode. It links to the supplier's articles, payment schedule entries,
 * purchase invoices and delivery notes, and to one personne and one plan_comptable.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Models
{
    public class fournisseur
    {
        /// <summary>
        /// All four collections start empty, never null, on a new instance.
        /// </summary>
        public fournisseur()
        {
            this.article = new HashSet<article>();
            this.echeancier = new HashSet<echeancier>();
            this.facture_achat = new HashSet<facture_achat>();
            this.Bon_livraison = new HashSet<Bon_livraison>();
        }

        public int fourn_pers { get; set; }
        public int fourn_id { get; set; }
        public Nullable<int> fourn_poste { get; set; }
        public string fourn_actif { get; set; }
        public Nullable<byte> fourn_echeance { get; set; }
        public string fourn_mode_regl { get; set; }

        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<echeancier> echeancier { get; set; }
        public virtual ICollection<facture_achat> facture_achat { get; set; }
        public virtual personne personne { get; set; }
        public virtual ICollection<Bon_livraison> Bon_livraison { get; set; }
        public virtual plan_comptable plan_comptable { get; set; }
    }
}
