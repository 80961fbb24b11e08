/*
 * Computes the current balance of one client credit account for a Web API GET request. The query
 * filters client_credit rows on the given id, joins the matching personne row to build a display
 * name, and projects a PlanComptableSolde whose SoldeDB is total debits minus total credits from
 * ecriture_client. Nothing is read from the database until FirstOrDefault runs. A missing account
 * and a failure both come back to the caller as null.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;

using BraleZo.WebApi.Class.compta;
using BraleZo.WebApi.Models;

namespace BraleZo.WebApi.Controllers.compta
{
    public class ComptesClientsSoldeByClientIDController : ApiController
    {
        /// <summary>
        /// The id is compared with cc_id, the account's own key, not with a personne id; the join
        /// then fetches the holder's name through cc_pers.
        /// </summary>
        public PlanComptableSolde GetByClient(int id)
        {
            try
            {
                // A new context is created on each call, and nothing in this method disposes it.
                Entities db = new Entities();

                // The inner join means an account whose cc_pers has no personne row yields no
                // result, so the method returns null even though the account exists.
                IQueryable<PlanComptableSolde> default_query = from p in db.client_credit
                                                              join a in db.personne on p.cc_pers equals a.pers_id
                                                              where p.cc_id == id
                                                              orderby a.pers_nom, a.pers_prenom
                                                              select new PlanComptableSolde
                                                              {
                                                                  // cc_id is cast to int for Pc_poste, and the
                                                                  // intitule is the surname followed by the first
                                                                  // name, separated by a space.
                                                                  Pc_actif = p.cc_actif,
                                                                  Pc_poste = (int)p.cc_id,
                                                                  Pc_intitule = a.pers_nom + " " + a.pers_prenom,
                                                                  SoldeDB = (
                                                                            (db.ecriture_client.Where(u => u.ec_client == p.cc_id &&
                                                                                                           u.ec_exo_cpt == null &&
                                                                                                           u.ec_deb_cred == "D" &&
                                                                                                           u.ec_lt != "J" &&
                                                                                                           u.ec_lt != "X"
                                                                                                           ).Sum(u => u.ec_montant) == null) ? 0 : db.ecriture_client.Where(u => u.ec_client == p.cc_id &&
                                                                                                                                                                                 u.ec_exo_cpt == null &&
                                                                                                                                                                                 u.ec_deb_cred == "D" &&
                                                                                                                                                                                 u.ec_lt != "J" &&
                                                                                                                                                                                 u.ec_lt != "X"
                                                                                                                                                                                 ).Sum(u => u.ec_montant)
                                                                   ) - (
                                                                            (db.ecriture_client.Where(u => u.ec_client == p.cc_id && 
                                                                                                           u.ec_exo_cpt == null && 
                                                                                                           u.ec_deb_cred == "C" && 
                                                                                                           u.ec_lt != "J" &&
                                                                                                           u.ec_lt != "X"
                                                                                                           ).Sum(u => u.ec_montant) == null) ? 0 : db.ecriture_client.Where(u => u.ec_client == p.cc_id && 
                                                                                                                                                                                 u.ec_exo_cpt == null && 
                                                                                                                                                                                 u.ec_deb_cred == "C" && 
                                                                                                                                                                                 u.ec_lt != "J" &&
                                                                                                                                                                                 u.ec_lt != "X"
                                                                                                                                                                                 ).Sum(u => u.ec_montant)
                                                                   )
                                                              };

                // The query runs here as a single database round trip and takes only the first
                // row, if there is one.
                PlanComptableSolde compte = default_query.FirstOrDefault();
                // compte is null when no account matches the id or when the join finds no holder.
                if (compte != null)
                    return compte;
                else
                    return null;
            }
            catch (Exception)
            {
                // Any exception, including a database or connection error, ends up here, and the
                // caller receives the same null as for an unknown id.
                return null;
            }
        }
    }
}
