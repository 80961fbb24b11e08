/*
 * For an HTTP GET, builds one balance row per client credit account joined to its person, sorted
 * by surname then first name, all in one database query that ToList runs.
 */
using BraleZo.WebApi.Class.compta;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.compta
{
    public class ComptesClientsSoldeController : ApiController
    {
        public IEnumerable<PlanComptableSolde> Get()
        {
            try
            {
                List<PlanComptableSolde> li = new List<PlanComptableSolde>();
                using (var db = new Entities())
                {
                    // The join is an inner join, so accounts with no matching person are left out.
                    // The balance is the sum of D entries minus the sum of C entries for the
                    // account, counting only entries with no ec_exo_cpt and an ec_lt other than J
                    // or X. An empty sum counts as 0, so debits of 150 and 50 with credits of 120
                    // give 80.
                    li = db.client_credit
                    .Join(
                        db.personne,
                        p => p.cc_pers,
                        a => a.pers_id,
                        (p, a) => new { p, a })
                    .OrderBy(h => h.a.pers_nom).ThenBy(h => h.a.pers_prenom)
                    .Select(h => new PlanComptableSolde()
                    {
                        Pc_actif = h.p.cc_actif,
                        Pc_poste = (int)h.p.cc_id,
                        Pc_intitule = h.a.pers_nom + " " + h.a.pers_prenom,
                        SoldeDB = (db.ecriture_client.Where(u => u.ec_client == h.p.cc_id && u.ec_exo_cpt == null && u.ec_deb_cred == "D" && u.ec_lt != "J" && u.ec_lt != "X").Sum(u => u.ec_montant) == null ? 0 : db.ecriture_client.Where(u => u.ec_client == h.p.cc_id && u.ec_exo_cpt == null && u.ec_deb_cred == "D" && u.ec_lt != "J" && u.ec_lt != "X").Sum(u => u.ec_montant))
                                  -
                                  (db.ecriture_client.Where(u => u.ec_client == h.p.cc_id && u.ec_exo_cpt == null && u.ec_deb_cred == "C" && u.ec_lt != "J" && u.ec_lt != "X").Sum(u => u.ec_montant) == null ? 0 : db.ecriture_client.Where(u => u.ec_client == h.p.cc_id && u.ec_exo_cpt == null && u.ec_deb_cred == "C" && u.ec_lt != "J" && u.ec_lt != "X").Sum(u => u.ec_montant))
                    }).ToList();
                }
                return li;
            }
            catch (Exception)
            {
                // Any exception, including a database failure, gives the caller null rather than a
                // list.
                return null;
            }
        }
    }
}
