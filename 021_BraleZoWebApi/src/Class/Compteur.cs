/*
 * Data holder for one per-poste counter record: an agency, a poste and a licence, then four
 * running numbers (ticket, sale, payment, encashment), each paired with its own signature string,
 * and a description.
 */
using System.Web;

namespace BraleZo.WebApi.Class
{
    public class Compteur
    {
        public byte? c_agence { get; set; }
        public byte c_poste { get; set; }
        public string c_licence { get; set; }
        public long c_num_ticket { get; set; }
        public string c_signature_ticket { get; set; }
        public long c_num_vente { get; set; }
        public string c_signature_vente { get; set; }
        public long c_num_reglement { get; set; }
        public string c_signature_reglement { get; set; }
        public long c_num_encaissement { get; set; }
        public string c_signature_encaissement { get; set; }
        public string c_description { get; set; }
    }
}
