/*
 * A vehicle attached to a client, keyed by vc_cli and vc_id. vc_actif is text rather than bool,
 * and vc_montant_max_mois stays null when unset.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class
{
    public class Vehicule_cli_vente
    {
        public long vc_cli { get; set; }

        public Int16 vc_id { get; set; }

        public string vc_immat { get; set; }

        public string vc_carb { get; set; }

        public string vc_remarque { get; set; }

        public string vc_actif { get; set; }

        public decimal? vc_montant_max_mois { get; set; }
    }
}
