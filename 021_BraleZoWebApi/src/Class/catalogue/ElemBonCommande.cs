/*
 * One order line with keys for the order, line and article, a quantity, amounts, a discount and a
 * rate code.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.catalogue
{
    public class ElemBonCommande
    {
        public Int32 Ebc_bc { get; set; }
        public Int16 Ebc_ligne { get; set; }
        public Int32 Ebc_art { get; set; }
        public Int16? Ebc_ref { get; set; }
        public String Ebc_libelle { get; set; }
        public Int16 Ebc_famille { get; set; }
        public Decimal Ebc_qte { get; set; }
        public Decimal? Ebc_pruht { get; set; }
        public Decimal Ebc_ht { get; set; }
        public Decimal Ebc_tva { get; set; }
        public Decimal Ebc_remise { get; set; }
        /// <summary>
        /// Byte, so only values from 0 to 255 fit.
        /// </summary>
        public Byte Ebc_ctva { get; set; }
        public Int16? Ebc_colis { get; set; }
        /// <summary>
        /// Lowercase string reference that sits beside the nullable Int16 Ebc_ref; nothing links
        /// the two.
        /// </summary>
        public String reference { get; set; }
    }
}
