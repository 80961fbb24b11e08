/*
 * A user account with a short id, a login, a Util_pass string and a short Util_niveau.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class Utilisateur
    {
        public Int16 Util_id { get; set; }

        public string Util_login { get; set; }

        public string Util_pass { get; set; }

        public Int16 Util_niveau { get; set; }

    }
}
