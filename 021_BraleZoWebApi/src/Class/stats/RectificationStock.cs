/*
 * One stock rectification keyed by a long Msa_id, with an article, an optional ref, quantity and
 * value decimals, applied and modified dates, a user and a label.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class RectificationStock
    {
        public int Msa_art { get; set; }

        public short? Msa_ref { get; set; }

        /// <summary>
        /// A byte, so Msa_stock ranges from 0 to 255.
        /// </summary>
        public byte Msa_stock { get; set; }

        public decimal Msa_qte { get; set; }

        public DateTime Msa_date_appli { get; set; }

        public DateTime Msa_date_modif { get; set; }

        public Int16 Msa_util { get; set; }

        public string Msa_libelle { get; set; }

        public long Msa_id { get; set; }

        public decimal Msa_valeur { get; set; }
    }
}
