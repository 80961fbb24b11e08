/*
 * Carries one article with its scalar columns and navigation properties; the ArticlePM queries
 * read these columns and compute stock by summing stock_article quantities and subtracting vente
 * quantities from cash sessions with no closing date.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.WebApi.Models
{
    public class article
    {
        public int art_id { get; set; }
        public string art_libelle { get; set; }
        public short art_famille { get; set; }
        public Nullable<short> art_conditionnement { get; set; }
        public Nullable<decimal> art_capacite { get; set; }
        public string art_unite { get; set; }
        public Nullable<short> art_rayon { get; set; }
        public Nullable<decimal> art_puaht { get; set; }
        public Nullable<decimal> art_pruht { get; set; }
        /// <summary>
        /// Non-nullable, unlike the other price fields, so an unset value reads 0 rather than null.
        /// </summary>
        public decimal art_puvttc { get; set; }
        /// <summary>
        /// A byte; the ArticlePM queries widen it to short when filling Art_tva.
        /// </summary>
        public byte art_tva { get; set; }
        public string art_code_gestion { get; set; }
        public string art_valorisation_stock { get; set; }
        public Nullable<short> art_stock_min { get; set; }
        public Nullable<short> art_unite_commande { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue until set.
        /// </summary>
        public System.DateTime art_date_creation { get; set; }
        public short art_util { get; set; }
        public string art_edition { get; set; }
        public string art_actif { get; set; }
        public string art_controler { get; set; }
        public Nullable<decimal> art_majoration { get; set; }
        public Nullable<decimal> art_promo { get; set; }
        public string art_type { get; set; }
        public Nullable<int> art_fournisseur { get; set; }
        public decimal art_coeff_port { get; set; }
        public Nullable<decimal> art_valeur_stk { get; set; }
        public Nullable<decimal> art_ecotaxe { get; set; }

        /// <summary>
        /// No constructor initializes these, so on a new instance the collections are null until
        /// assigned or loaded.
        /// </summary>
        public virtual categorie categorie { get; set; }
        public virtual sous_famille sous_famille { get; set; }
        public virtual sous_rayon sous_rayon { get; set; }
        public virtual ICollection<stock_article> stock_article { get; set; }
        public virtual ICollection<vente> vente { get; set; }
        public virtual ICollection<elem_bon_commande> elem_bon_commande { get; set; }
    }
}
