/*
 * One purchase entry: a date, a decimal quantity, an int Fournisseur id, and the two decimal unit
 * prices Puaht and Puvttc.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class AchatSurPeriode
    {
        public DateTime Date { get; set; }

        public decimal Qte { get; set; }

        public int Fournisseur { get; set; }

        public decimal Puaht { get; set; }
        
        public decimal Puvttc { get; set; }

    }
}
