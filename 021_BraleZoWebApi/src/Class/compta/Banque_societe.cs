/*
 * Company bank account record holding bank, branch and account identifiers, IBAN and BIC, an Int32
 * Bs_poste and a journal code. Bs_fac, Bs_paye and Bs_afacturage are strings rather than bools.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.compta
{
    public class Banque_societe
    {
        public Int16 Bs_id { get; set; }
        public String Bs_nom { get; set; }
        public String Bs_agence { get; set; }
        public String Bs_code_banque { get; set; }
        public String Bs_code_guichet { get; set; }
        public String Bs_compte { get; set; }
        public String Bs_cle_rib { get; set; }
        public Int32 Bs_poste { get; set; }
        public String Bs_journal { get; set; }
        public String Bs_fac { get; set; }
        public String Bs_paye { get; set; }
        public String Bs_afacturage { get; set; }
        public String Bs_code_iban { get; set; }
        public String Bs_bic { get; set; }
    }
}
