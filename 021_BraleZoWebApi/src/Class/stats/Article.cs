/*
 * An article record for statistics that combines catalogue fields with stock, sales, order,
 * promotion and last-purchase figures in one flat object.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class Article
    {
        public int Art_Id { get; set; }

        public short Art_famille { get; set; }

        public string Art_libelle { get; set; }

        public string Art_unite { get; set; }

        public decimal? Art_capacite { get; set; }

        /// <summary>
        /// Art_puvttc is non-nullable and reads 0 when unset, unlike the nullable Art_puaht and
        /// Art_pruht below.
        /// </summary>
        public decimal Art_puvttc { get; set; }

        public decimal? Art_puaht { get; set; }

        public decimal? Art_pruht { get; set; }

        public short Art_tva { get; set; }

        public string Art_code_gestion { get; set; }

        public string Art_valorisation_stock { get; set; }
        
        public string Art_actif { get; set; }

        public string Art_type { get; set; }

        public short? Art_rayon { get; set; }

        public short? Art_unite_commande { get; set; }

        public string Ref_article { get; set; }

        /// <summary>
        /// Raw image bytes, null when no image is set.
        /// </summary>
        public byte[] Image_article { get; set; }
        
        public string Mult_achat_mult { get; set; }

        public short? Mult_achat_qte { get; set; }

        public decimal? StockTotal { get; set; }

        public decimal? Art_valeur_stk { get; set; }

        public decimal? Ventes { get; set; }

        public decimal? Commandes { get; set; }

        /// <summary>
        /// A nullable int, so an article may carry no Art_fournisseur.
        /// </summary>
        public int? Art_fournisseur { get; set; }

        public decimal? PromotionPrix { get; set; }

        public decimal? PromotionPourcentage { get; set; }

        /// <summary>
        /// The last-purchase fields are not nullable. An article without them set shows
        /// DateTime.MinValue, zeros and a null supplier string.
        /// </summary>
        public DateTime Art_Dernier_Achat_Date { get; set; }

        public string Art_Dernier_Achat_Fourn { get; set; }

        public decimal Art_Dernier_Achat_Qte { get; set; }

        public decimal Art_Dernier_Achat_prixTTC { get; set; }
    }
}
