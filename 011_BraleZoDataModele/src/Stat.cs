/*
 * Declares two statistics rows. StatCom1 pairs a date and label with three count-and-amount pairs:
 * Devis, BC and fac. StatVenteProduit holds per-product quantity, HT and TTC revenue, RevientHT,
 * and an optional Reduction.
 */
using System;

namespace BraleZo.Data.Modele
{
    public class StatCom1
    {
        public DateTime Date { get; set; }
        public string Libelle { get; set; }
        public int QteDevis { get; set; }
        public decimal CADevis { get; set; }
        /// <summary>
        /// The counts are ints while the matching CA amounts are decimals.
        /// </summary>
        public int QteBC { get; set; }
        public decimal CABC { get; set; }
        public int Qtefac { get; set; }
        public decimal CAFac { get; set; }

    }

    public class StatVenteProduit
    {
        public decimal CAHT { get; set; }
        public decimal CATTC { get; set; }
        public int Id { get; set; }
        public string Libelle { get; set; }
        public decimal Qte { get; set; }
        public decimal? Reduction { get; set; }
        public decimal RevientHT { get; set; }
    }
}
