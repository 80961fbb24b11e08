/*
 * Records one journal entry for an article. It copies the article's label, family, packaging,
 * prices, VAT, stock settings, supplier and ecotax fields, and adds the shared journal fields
 * j_date, j_type and j_util. Unlike most of the journal classes here, its user reference has a
 * public getter.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_article
    {
        public int jart_id { get; set; }
        public string jart_libelle { get; set; }
        public short jart_famille { get; set; }
        public Nullable<short> jart_conditionnement { get; set; }
        public Nullable<decimal> jart_capacite { get; set; }
        public string jart_unite { get; set; }
        public Nullable<short> jart_rayon { get; set; }
        public Nullable<decimal> jart_puaht { get; set; }
        public Nullable<decimal> jart_pruht { get; set; }
        /// <summary>
        /// jart_puvttc, jart_tva and jart_famille are not nullable, so a new instance holds 0 for
        /// each. The other price fields, such as jart_puaht and jart_pruht, start as null instead.
        /// </summary>
        public decimal jart_puvttc { get; set; }
        public byte jart_tva { get; set; }
        public string jart_code_gestion { get; set; }
        public string jart_valorisation_stock { get; set; }
        public Nullable<short> jart_stock_min { get; set; }
        public Nullable<short> jart_unite_commande { get; set; }
        public System.DateTime jart_date_creation { get; set; }
        public short jart_util { get; set; }
        public string jart_edition { get; set; }
        public string jart_actif { get; set; }
        public string jart_controler { get; set; }
        public Nullable<decimal> jart_majoration { get; set; }
        public Nullable<decimal> jart_promo { get; set; }
        public string jart_type { get; set; }
        public Nullable<int> jart_fournisseur { get; set; }
        public decimal jart_coeff_port { get; set; }
        public Nullable<decimal> jart_valeur_stk { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }
        public Nullable<decimal> jart_ecotaxe { get; set; }

        public virtual utilisateur utilisateur { get; set; }
    }
}
