/*
 * Social protection body row: identifier, payment mode, label, code and periodicity as text, plus
 * an int ID.
 */
namespace BraleZo.DSN.DAL
{
    public partial class DSN_Organisme_Protection_Social
    {
        public string ops_Identifiant { get; set; }

        public string ops_mode_de_paiement { get; set; }

        public string ops_libelle { get; set; }

        public string ops_code { get; set; }

        public int ID { get; set; }

        public string ops_periodicite { get; set; }
    }
}
