/*
 * One Compta line between Debut and Fin, with a Charge flag, a label, an IndiceCompte string and a
 * nullable Solde_Credit.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class Compta
    {
        public bool Charge { get; set; }


        public string Libelle { get; set; }

        public string IndiceCompte { get; set; }

        public DateTime Debut { get; set; }

        public DateTime Fin { get; set; }

        public decimal? Solde_Credit { get; set; }
    }
}
