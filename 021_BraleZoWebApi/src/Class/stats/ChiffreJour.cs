/*
 * Daily takings for one Caisse: TTC and HT amounts, RevientHT, client count, and optional Litrage,
 * Compte_societe and MtCredit values that stay null when absent.
 */
using System;

namespace BraleZo.WebApi.Class.stats
{
    public class ChiffreJour
    {

        public decimal CaTTC { get; set; }

        public decimal CaHT { get; set; }

        public DateTime Date { get; set; }

        public int Caisse { get; set; }

        public decimal RevientHT { get; set; }

        public int NBClients { get; set; }

        public decimal? Litrage { get; set; }

        public decimal? Compte_societe { get; set; }

        public decimal? MtCredit { get; set; }
    }
}
