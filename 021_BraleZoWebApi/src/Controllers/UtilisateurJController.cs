/*
 * Returns users for synchronisation, based on a date. If the date is before a fixed cutoff, every
 * user is returned. Otherwise only users with a j_utilisateur entry dated on or after it are
 * returned. The password fields are passed through CryptoManager.Encode before the list is
 * returned.
 */
using BraleZo.WebApi.Class.securite;
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class UtilisateurJController : ApiController
    {
        public IEnumerable<Utilisateur> Get(DateTime date)
        {
            Entities db = new Entities();
            var utilisateur = new List<Utilisateur>();
            // The cutoff string is parsed with the current culture, and the comparison is strict,
            // so a date equal to the cutoff takes the joined branch.
            if (date < Convert.ToDateTime("01/01/2021"))
            {
                utilisateur = ((from u in db.utilisateur
                                select new Utilisateur { Util_id = u.util_id, Util_login = u.util_login, Util_niveau = u.util_niveau, Util_pass = u.util_pass })
                           .Distinct()).ToList();
            }
            else
            {
                // A user with several journal rows after the date produces several joined rows.
                // Distinct collapses them into one entry.
                utilisateur = ((from f in db.utilisateur
                                join j in db.j_utilisateur
                                    on f.util_id equals j.jutil_id
                                where (j.j_date >= date)
                                select new Utilisateur
                                {
                                    Util_id = f.util_id,
                                    Util_login = f.util_login,
                                    Util_niveau = f.util_niveau,
                                    Util_pass = f.util_pass
                                })
                                .Distinct()).ToList();
            }
            if (utilisateur != null && utilisateur.Count > 0)
            {
                for (int i = 0; i < utilisateur.Count; i++)
                {
                    Utilisateur u = utilisateur[i];
                    u.Util_pass = CryptoManager.Encode(u.Util_pass);
                }
            }
            return utilisateur;
        }
    }
}
