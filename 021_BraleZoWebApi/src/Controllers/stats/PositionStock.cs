/*
 * Holds one stock position: an article, a reference, a stock number, a quantity, a value, a date
 * and an optional till.
 */
using System;

namespace BraleZo.WebApi.Controllers.stats
{
    public class PositionStock
    {
        public int Ps_art { get; set; }
        public short? Ps_ref { get; set; }
        public System.Byte Ps_stock { get; set; }
        public decimal Ps_qte { get; set; }
        public decimal Ps_valeur { get; set; }
        public System.DateTime Ps_date { get; set; }
        public int? Ps_caisse { get; set; }
    }
}
