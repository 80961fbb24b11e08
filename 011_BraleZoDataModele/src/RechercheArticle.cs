/*
 * Holds an article search result with prices adjusted for a client type. The parameterless
 * constructor lets callers fill the properties directly. The other constructor queries the given
 * bdEntities context for the article and the client type's discount rows. It then copies the
 * article fields and derives PrixRemise and PrixMini from the public price and the first discount
 * row.
 */
using System;
using System.Linq;

namespace BraleZo.Data.Modele
{
    public class RechercheArticle
    {
        public int ArtId { get; set; }
        public string ArtLibelle { get; set; }
        public string Reference { get; set; }
        public int FamId { get; set; }
        public string Famille { get; set; }
        public string SousFamille { get; set; }
        public decimal? Pruht { get; set; }
        public decimal PrixPublic { get; set; }
        public decimal Remise { get; set; }
        public decimal RemiseSup { get; set; }
        public decimal PrixRemise { get; set; }
        public decimal PrixMini { get; set; }
        public decimal? StockTotal { get; set; }
        public decimal Ventes { get; set; }
        public decimal Commande { get; set; }
        public decimal Livraisons { get; set; }
        public decimal TvaTaux { get; set; }
        public int TvaId { get; set; }
        public string TvaLib { get; set; }


        public RechercheArticle()
        {

        }
        /// <summary>
        /// Requires an article with this id that has at least one ref_article, a famille and a TVA,
        /// plus at least one remise_type_client row for typeCli. Otherwise a null dereference or
        /// First() throws.
        /// </summary>
        public RechercheArticle(int id, bdEntities cont, string typeCli)
        {
            // Include loads the reference, family and VAT rows in the same query as the article.
            var art = cont.article.Include("ref_article").Include("famille").Include("tva").Where(c => c.art_id == id).FirstOrDefault();
            // Every row for the client type is loaded, but only the first is used below.
            var remise = cont.remise_type_client.Where(c => c.rtc_type_cli == typeCli).ToList();
            
            ArtId = art.art_id;
            ArtLibelle = art.art_libelle;
            // An article with several references keeps only the first one.
            Reference = art.ref_article.First().ra_ref;
            Famille = art.famille.fam_libelle;
            Pruht = art.art_pruht;
            PrixPublic = art.art_puvttc;
            this.Remise = (decimal)remise.First().rtc_pourc;
            this.RemiseSup = (decimal)remise.First().rtc_remise_sup_aut;
            // Applies the base discount to the public price and rounds to one decimal with halves
            // away from zero. For example, 99.99 at 15% gives 99.99 - 14.9985 = 84.9915, which
            // rounds to 85.0.
            PrixRemise = Math.Round((art.art_puvttc) - (art.art_puvttc * (decimal)remise.First().rtc_pourc / 100), 1, MidpointRounding.AwayFromZero);
            // Rounds the base-discounted price to two decimals first, then applies the extra
            // discount and rounds to one decimal. For example, 99.99 at 15% gives 84.99, and 84.99
            // × 0.95 = 80.7405, which rounds to 80.7.
            PrixMini = Math.Round((  Math.Round(art.art_puvttc * (1 - (decimal)remise.First().rtc_pourc / 100), 2, MidpointRounding.AwayFromZero)) * (1 - (decimal)remise.First().rtc_remise_sup_aut / 100),1, MidpointRounding.AwayFromZero);
            TvaId = art.TVA.tva_id;
            TvaTaux = art.TVA.tva_taux;
            TvaLib = art.TVA.tva_libelle;
            FamId = art.famille.fam_id;
        }
    }
    
}
