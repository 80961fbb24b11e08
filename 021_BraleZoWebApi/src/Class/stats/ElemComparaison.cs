/*
 * Figures for one Date in a comparison. Every amount is nullable, so a missing figure stays null
 * instead of reading as zero, and the margins are split into Boutique and Carburant parts.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class ElemComparaison
    {
        public decimal? CaTTC { get; set; }

        public decimal? CaHT { get; set; }

        public decimal? Marge { get; set; }

        public decimal? Qte { get; set; }
        public DateTime Date { get; set; }

        public decimal? QteCarburant { get; set; }

        public decimal? CACarburant { get; set; }

        public decimal? MargeBoutique { get; set; }

        public decimal? MargeCarburant { get; set; }
    }
}
