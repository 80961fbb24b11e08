/*
 * Bank account record mapped by the DSN_BANQUE set: a short db_id, plus name, branch, account and
 * IBAN/BIC identifiers, all held as strings.
 */
namespace BraleZo.DSN.DAL
{
    public partial class DSN_BANQUE
    {
        public short db_id { get; set; }

        public string db_nom { get; set; }

        public string db_agence { get; set; }

        public string db_code_banque { get; set; }

        public string db_code_guichet { get; set; }

        public string db_compte { get; set; }

        public string db_cle_rib { get; set; }

        public string db_code_iban { get; set; }

        public string db_bic { get; set; }
    }
}
