/*
 * Carries one bank entry as settable properties with no logic; only bs_id and bs_poste are value
 * types, so every other field may be null.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class BANQUE_societe
    {
        /// <summary>
        /// A short, so values above 32767 cannot be held.
        /// </summary>
        public short bs_id { get; set; }
        public string bs_nom { get; set; }
        public string bs_agence { get; set; }
        public string bs_code_banque { get; set; }
        public string bs_code_guichet { get; set; }
        public string bs_compte { get; set; }
        public string bs_cle_rib { get; set; }
        public int bs_poste { get; set; }
        public string bs_journal { get; set; }
        public string bs_fac { get; set; }
        public string bs_paye { get; set; }
        public string bs_afacturage { get; set; }
        public string bs_code_iban { get; set; }
        public string bs_bic { get; set; }
    }
}
