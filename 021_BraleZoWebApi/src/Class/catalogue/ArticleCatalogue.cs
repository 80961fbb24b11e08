/*
 * Wide catalogue article record: prices, tax key, stock and stock value, sales and order totals,
 * promotion price and percentage, and image data in four fields. Every decimal except Art_puvttc
 * is nullable, so missing values arrive as null rather than zero.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.catalogue
{
    public class ArticleCatalogue
    {
        public Int32 Art_Id { get; set; }
        public Int16 Art_famille { get; set; }
        public String Art_libelle { get; set; }
        public String Art_unite { get; set; }
        public Decimal? Art_capacite { get; set; }
        public Decimal Art_puvttc { get; set; }
        public Decimal? Art_puaht { get; set; }
        public Decimal? Art_pruht { get; set; }
        public Int16 Art_tva { get; set; }
        public String Art_code_gestion { get; set; }
        public String Art_valorisation_stock { get; set; }
        public String Art_actif { get; set; }
        public DateTime Art_date_creation { get; set; }
        public String Art_type { get; set; }
        public Int16? Art_rayon { get; set; }
        public Int16? Art_unite_commande { get; set; }
        public String Ref_article { get; set; }
        /// <summary>
        /// Image_article and Thumbnail_article hold raw bytes, while Image_url and Contient_Image
        /// are separate fields; nothing here keeps the four consistent.
        /// </summary>
        public Byte[] Image_article { get; set; }
        public Byte[] Thumbnail_article { get; set; }
        public String Mult_achat_mult { get; set; }
        public Int16? Mult_achat_qte { get; set; }
        public Decimal? Art_valeur_stk { get; set; }
        public Decimal? StockDispo { get; set; }
        public Int16? Art_categorie { get; set; }
        public Decimal? Prix2 { get; set; }
        public decimal? Ventes { get; set; }
        public Decimal? Commandes { get; set; }
        public decimal? PromotionPrix { get; set; }
        public decimal? PromotionPourcentage { get; set; }
        public String Image_url { get; set; }
        /// <summary>
        /// Plain bool set by the caller; it is not computed from Image_article.
        /// </summary>
        public bool Contient_Image { get; set; }
    }
}
