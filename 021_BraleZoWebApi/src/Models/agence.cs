/*
 * Carries one agence entry as plain settable properties with no logic; the nullable fields keep a
 * missing value distinct from a default one.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class agence
    {
        public short ag_soc { get; set; }
        public short ag_id { get; set; }
        public string ag_nom_courant { get; set; }
        public string ag_adresse1 { get; set; }
        public string ag_adresse2 { get; set; }
        /// <summary>
        /// Held as a nullable int, so any leading zeros in the source value are not kept and an
        /// absent value reads as null.
        /// </summary>
        public Nullable<int> ag_cpost { get; set; }
        public string ag_bdis { get; set; }
        public string ag_tel { get; set; }
        public string ag_gsm { get; set; }
        public string ag_fax { get; set; }
        public string ag_email { get; set; }
        public string ag_tel_vpn { get; set; }
        public string ag_ip_vpn { get; set; }
        public string ag_connexion_vpn { get; set; }
        public string ag_login_vpn { get; set; }
        public string ag_pass_vpn { get; set; }
        public string ag_responsable { get; set; }
        public Nullable<System.DateTime> ag_date_creation { get; set; }
        /// <summary>
        /// A nullable byte, limited to 0 through 255.
        /// </summary>
        public Nullable<byte> ag_stock_vente { get; set; }
        public string ag_siret { get; set; }
    }
}
