/*
 * Holds running long numbers for four separate series, ticket, vente, reglement and encaissement,
 * each paired with its own signature string, plus a poste byte, licence, description and last
 * connection date. It has no navigations or collections.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class compteur
    {
        public Nullable<byte> c_agence { get; set; }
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
        public Nullable<System.DateTime> c_date_connexion { get; set; }
    }
}
