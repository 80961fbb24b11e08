/*
 * Holds the quantity of one article in one stock, with its minimum and its control and
 * last-movement dates. GetByRef places one into InfoArticle.Liste_Stock.
 */
using System;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// The quantity of an article in one stock.
    /// </summary>
    public class Stock_article
    {
        public byte Sa_stock { get; set; }

        public int Sa_art { get; set; }

        public short? Sa_ref { get; set; }

        /// <summary>
        /// Nullable, so an unset quantity differs from zero.
        /// </summary>
        public decimal? Sa_qte { get; set; }

        public DateTime? Sa_date_control { get; set; }

        public DateTime? Sa_dernier_mvt { get; set; }

        public short? Sa_mini { get; set; }

        public int Sa_id { get; set; }
    }
}
