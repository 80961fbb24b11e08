/*
 * Serves user accounts. One action lists all users and one checks a login and password. Before
 * leaving, each returned password field is passed through CryptoManager.Encode. The password given
 * for a login is run through Coder_mdp from the aliased utilisateur assembly. It is then compared
 * in upper case with the stored value.
 */
extern alias utilisateur;
using BraleZo.WebApi.Class.securite;
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class UtilisateurController : ApiController
    {
        public IEnumerable<Utilisateur> Get()
        {
            Entities db = new Entities();

            var utilisateur = ((from u in db.utilisateur
                                select new Utilisateur { Util_id = u.util_id, Util_login= u.util_login, Util_niveau = u.util_niveau, Util_pass = u.util_pass })
                                .Distinct()).ToList();
            // An empty user table yields null, not an empty list.
            if (utilisateur == null || utilisateur.Count <= 0)
            {
                return null;
            }
            for (int i = 0; i < utilisateur.Count; i++)
            {
                Utilisateur u = utilisateur[i];
                // Replaces each stored password on the already materialized objects. The database
                // rows are left unchanged.
                u.Util_pass = CryptoManager.Encode(u.Util_pass);
            }
            return utilisateur.ToList();
        }
        public IHttpActionResult Get(string id, string mdp)
        {
            Entities db = new Entities();
            // Both sides are compared in upper case, so login and password matching ignore case.
            // The password comparison works only if the stored value has the same form as the
            // output of Coder_mdp.
            string pass = utilisateur::BraleZo.Utilisateur.Class_user.Coder_mdp(mdp).ToUpper();
            var utilisateur = ((from u in db.utilisateur
                                where u.util_login.ToUpper() == id.ToUpper() && u.util_pass.ToUpper() == pass
                                select new Utilisateur { Util_id = u.util_id, Util_login = u.util_login, Util_niveau = u.util_niveau, Util_pass = u.util_pass })
                                .Distinct()).FirstOrDefault();
            if (utilisateur != null)
            {
                utilisateur.Util_pass = CryptoManager.Encode(utilisateur.Util_pass);
                return Ok(utilisateur);
            }
            else
            {
                // A missing match returns 404 with a JSON body holding a Message field, instead of
                // an empty result.
                var payload = new { Message = "Aucun utilisateur n'a été trouvé" };
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(payload);

                var resp = new HttpResponseMessage(HttpStatusCode.NotFound)
                {
                    Content = new StringContent(json, Encoding.UTF8, "application/json"),
                    ReasonPhrase = "Not Found"
                };

                return ResponseMessage(resp);
            }
        }
    }
}
