/*
 * Links an Utilisateur object to a short site id, an optional int Util_site_coul2 and a Util_cle
 * string.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class Utilisateur_siteweb
    {
        public Utilisateur Util_site_utilisateur { get; set; }

        public Int16 Util_site_id { get; set; }

        public int? Util_site_coul2 { get; set; }

        public string Util_cle { get; set; }
    }
}
