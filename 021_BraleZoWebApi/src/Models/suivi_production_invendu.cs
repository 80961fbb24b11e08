/*
 * Holds one suivi_production_invendu record for an spi_art number and a date. It has optional
 * short values spi_util_prod, spi_qte_produite, spi_util_inv and spi_qte_invendue, and a public
 * article link.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class suivi_production_invendu
    {
        public int spi_art { get; set; }
        public System.DateTime spi_date { get; set; }
        public Nullable<short> spi_util_prod { get; set; }
        public Nullable<short> spi_qte_produite { get; set; }
        public Nullable<short> spi_util_inv { get; set; }
        public Nullable<short> spi_qte_invendue { get; set; }
    
        public virtual article article { get; set; }
    }
}
