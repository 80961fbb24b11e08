/*
 * Per-article, per-date row of produced and unsold quantities, each a nullable Int16 paired with a
 * nullable Int16 companion field; Libelle, Rayon and References carry extra display data.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace BraleZo.WebApi.Class.bread
{
    public class Suivi_production_invendu
    {
        public Int32 Spi_art { get; set; }
        public DateTime Spi_date { get; set; }
        public Int16? Spi_util_prod { get; set; }
        public Int16? Spi_qte_produite { get; set; }
        public Int16? Spi_util_inv { get; set; }
        public Int16? Spi_qte_invendue { get; set; }
        public String Libelle { get; set; }
        public String Rayon { get; set; }
        /// <summary>
        /// Null until assigned; the class never creates this list.
        /// </summary>
        public List<String> References { get; set; }
    }
}
