/*
 * A per-article statistics row. Every figure except Art_id, Art_libelle and Prix_vente_ttc is a
 * nullable decimal, so values that were not computed stay null.
 */
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class StatArticle
    {
        public int Art_id { get; set; }

        public string Art_libelle { get; set; }

        public decimal Prix_vente_ttc { get; set; }

        public decimal? Stock { get; set; }

        public decimal? CaTTC { get; set; }

        public decimal? CaHT { get; set; }

        public decimal? Marge { get; set; }

        public decimal? Qte { get; set; }

        public decimal? PourcCa { get; set; }

        public decimal? PourcMarge { get; set; }

        public decimal? PourcQte { get; set; }

        /// <summary>
        /// TauxRotationStock and DureeMoyenneStockage are stored values; this class computes
        /// neither of them from Stock or Qte.
        /// </summary>
        public decimal? TauxRotationStock { get; set; }

        public decimal? DureeMoyenneStockage { get; set; }
    }
}
