/*
 * Carries the same article columns as Article, without the image members, plus the labels of the
 * article's family, shelf and sub-shelf. The labels let a screen show names without looking up the
 * ids itself.
 */
using System;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// An article with the names of its family, shelf and sub-shelf.
    /// </summary>
    public class ArticleHabitat
    {
        public int Art_Id { get; set; }

        public string Art_libelle { get; set; }

        public short Art_famille { get; set; }

        public string Art_Famille_libelle { get; set; }

        public string Art_unite { get; set; }

        public decimal? Art_capacite { get; set; }

        public decimal Art_puvttc { get; set; }

        public decimal? Art_puaht { get; set; }

        public decimal? Art_pruht { get; set; }

        public short Art_tva { get; set; }

        public string Art_code_gestion { get; set; }

        public string Art_valorisation_stock { get; set; }

        public string Art_actif { get; set; }

        public string Art_type { get; set; }

        public short? Art_rayon { get; set; }

        public string Art_Rayon_libelle { get; set; }

        public string Art_Sous_Rayon_libelle { get; set; }

        public short? Art_unite_commande { get; set; }

        public string Ref_article { get; set; }

        public string Mult_achat_mult { get; set; }

        /// <summary>
        /// Unlike Article, this quantity is not nullable, so whoever fills it must map a missing
        /// purchase-multiple row to 0.
        /// </summary>
        public short Mult_achat_qte { get; set; }

        public decimal? StockDispo { get; set; }
    }
}
