/*
 * Exposes HTTP endpoints that read, update and create the lines of a preparation voucher, mapping
 * between elem_bon_preparation database rows and Elem_bon_preparation transfer objects. Every
 * action first calls ClassVerif.VerifDroitBonsSign: the reads return null when it fails, while the
 * writes answer 403. Each action opens its own Entities context. A prepared quantity of zero in
 * the transfer object and a null prepared quantity in the database stand for each other, so reads
 * turn null into 0 and writes turn 0 back into null. Database failures in the writes become
 * responses whose reason phrase carries the error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using BraleZo.WebApi.Models;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Class.habitat;

namespace BraleZo.WebApi.Controllers
{
    public class ElemBonPreparationController : ApiController
    {
        // GET api/<controller>
        /// <summary>
        /// Get all Element of preparation voucher
        /// </summary>
        /// <returns>Liste des Element of preparation voucher</returns>
        public IEnumerable<Elem_bon_preparation> Get()
        {
            Entities dbContext = new Entities();
            int socId = 0;
            socId = dbContext.societe.First().soc_id;
            // Because a refused caller and an empty table both give null, the caller cannot tell
            // the two apart.
            if (ClassVerif.VerifDroitBonsSign() == false)
            {
                return null;
            }
            // This deferred query projects every line of every voucher, and nothing runs against
            // the database until Count or ToList.
            var listelement = from c in dbContext.elem_bon_preparation
                              select new Class.habitat.Elem_bon_preparation
                              {
                                  Ebp_bon = c.ebp_bon,
                                  Ebp_ordre = c.ebp_ordre,
                                  Ebp_art = c.ebp_art,
                                  Ebp_qte = c.ebp_qte,
                                  Ebp_qte_prep = c.ebp_qte_prep == null ? 0 : c.ebp_qte_prep,
                                  Ebp_dispo = c.ebp_dispo
                              };
            if (listelement != null && listelement.Count() > 0)
            {
                // Sorting happens in memory after ToList, by voucher and then by order within it,
                // e.g. (bon 5, ordre 2) comes after (5, 1) and before (6, 1).
                return listelement.ToList().OrderBy(c => c.Ebp_bon).ThenBy(c => c.Ebp_ordre).ToList();
            }
            return null;
        }


        /// <summary>
        /// Get Element of preparation voucher
        /// </summary>
        /// <param name="id">Element of preparation voucher Id</param>
        /// <returns>Element of preparation voucher correspondant au critère</returns>
        public IEnumerable<Elem_bon_preparation> Get(int id)
        {
            Entities dbContext = new Entities();
            if (ClassVerif.VerifDroitBonsSign() == false)
            {
                return null;
            }

            // The filter is on the voucher number, so id selects all lines of one voucher, not a
            // single line.
            var query = dbContext.elem_bon_preparation.Where(c => c.ebp_bon == id);

            var listelement = query.Select(c => new Class.habitat.Elem_bon_preparation
                                {
                                    Ebp_bon = c.ebp_bon,
                                    Ebp_ordre = c.ebp_ordre,
                                    Ebp_art = c.ebp_art,
                                    Ebp_qte = c.ebp_qte,
                                    Ebp_qte_prep = c.ebp_qte_prep == null ? 0 : c.ebp_qte_prep,
                                    Ebp_dispo = c.ebp_dispo
                                }).OrderBy(e => e.Ebp_ordre).ToList();

            if (listelement != null && listelement.Count > 0)
            {
                // All lines here share one Ebp_bon and are already ordered by Ebp_ordre, so this
                // sort keeps the order from the query.
                return listelement.OrderBy(c => c.Ebp_bon).ThenBy(c => c.Ebp_ordre).ToList();
            }
            return null;
        }



        //put
        /// <summary>
        /// Modify element Of Preparation Voucher
        /// </summary>
        /// <param name="utilID"></param>
        /// <param name="elemBonPreparation">Element of Preparation voucher a modifier</param>
        /// <returns></returns>
        public IHttpActionResult Put([FromUri]int utilID, [FromBody]Elem_bon_preparation elemBonPreparation)
        {
            // The check sits outside the try, so a refused caller gets a plain 403 without passing
            // through the error mapping below.
            if (ClassVerif.VerifDroitBonsSign() == false)
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            try
            {
                using (var dbContext = new Entities())
                {
                    // A line is identified by the pair of voucher number and order, and only the
                    // first match is updated.
                    var elemBonPrepDb = dbContext.elem_bon_preparation.Where(a => a.ebp_bon == elemBonPreparation.Ebp_bon && a.ebp_ordre == elemBonPreparation.Ebp_ordre).FirstOrDefault();
                    if (elemBonPrepDb != null)
                    {
                        // Writing the key fields back leaves them unchanged, since the row was
                        // found with these same values.
                        elemBonPrepDb.ebp_bon = elemBonPreparation.Ebp_bon;
                        elemBonPrepDb.ebp_ordre = elemBonPreparation.Ebp_ordre;
                        elemBonPrepDb.ebp_art = elemBonPreparation.Ebp_art;
                        elemBonPrepDb.ebp_qte = elemBonPreparation.Ebp_qte;
                        // 0 is stored as null, the inverse of the mapping in the Get methods.
                        elemBonPrepDb.ebp_qte_prep = elemBonPreparation.Ebp_qte_prep == 0 ? null : elemBonPreparation.Ebp_qte_prep;
                        elemBonPrepDb.ebp_dispo = elemBonPreparation.Ebp_dispo;

                        // The first util_cour row receives the caller's utilID and is saved by the
                        // same SaveChanges as the line.
                        var UtilCour = dbContext.util_cour.FirstOrDefault();
                        if (UtilCour != null)
                        {
                            // The cast to short wraps values outside its range, e.g. 70000 becomes
                            // 4464.
                            UtilCour.uc_id = (short)utilID;
                        }

                        // Marking the whole entity modified makes every mapped column be written,
                        // not only those whose values changed.
                        dbContext.Entry(elemBonPrepDb).State = System.Data.Entity.EntityState.Modified;
                        dbContext.SaveChanges();
                    }
                    else
                    {
                        // The reason names the order and voucher that were looked up, e.g. order 3
                        // of voucher 12.
                        var reason = "Aucun element bon de préparation correspondant n'a été trouvé dans la base de données." +
                                     "\nElement Bon de préparation ordre: " + elemBonPreparation.Ebp_ordre + " pour le bon de prépration n° " + elemBonPreparation.Ebp_bon;
                        var response = new HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError);
                        response.ReasonPhrase = reason;
                        throw new HttpResponseException(response);
                    }

                }
                return Ok();
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException e)
            {
                string reason = "";
                // The SqlException is looked for two levels down, under the update exception's
                // inner exception; if either level is missing, the generic update message is used.
                var sqlException = e.InnerException == null ? null : e.InnerException.InnerException as System.Data.SqlClient.SqlException;
                if (sqlException != null)
                {
                    // Error number 229 gets a fixed message about the database lacking permission,
                    // and any other SQL error passes its own message through.
                    if (sqlException.Number == 229)
                    {
                        reason = @"Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                    }
                    else
                    {
                        reason = "Erreur SQL : " + sqlException.Message;
                    }
                }
                else
                {
                    reason = "Erreur de mise à jour : " + e.Message;
                }
                // Update failures leave the action as an HttpResponseException with status 404 and
                // the chosen reason phrase.
                var response = new HttpResponseMessage(System.Net.HttpStatusCode.NotFound);
                response.ReasonPhrase = reason;
                throw new HttpResponseException(response);

            }
            catch (Exception e)
            {
                // Any other exception becomes a 404 whose reason phrase is the exception's
                // message.
                throw new HttpResponseException(new HttpResponseMessage(System.Net.HttpStatusCode.NotFound) { ReasonPhrase = e.Message });
            }
        }


        // POST
        // POST api/<controller>
        /// <summary>
        /// Create Element of Preparation Voucher
        /// </summary>
        /// <param name="utilID"></param>
        /// <param name="elem_bon"> Element of Preparation Voucher a creer</param>
        /// <returns></returns>
        public HttpResponseMessage POST([FromUri]int utilID, [FromBody]Elem_bon_preparation elem_bon)
        {
            HttpResponseMessage response;
            try
            {
                // Unlike in Put, this check is inside the try, but the 403 is still returned
                // before any database work.
                if (ClassVerif.VerifDroitBonsSign() == false)
                {
                    response = new HttpResponseMessage(System.Net.HttpStatusCode.Forbidden);
                    return response;
                }
                // A missing body binds as null and is answered with 400 instead of reaching the
                // database.
                if (elem_bon != null)
                {
                    var dbContext = new Entities();
                    // Every field of the new row, the voucher number and order included, comes
                    // from the caller.
                    Models.elem_bon_preparation ElementBonPreparation = new Models.elem_bon_preparation
                    {
                        ebp_bon = elem_bon.Ebp_bon,
                        ebp_ordre = elem_bon.Ebp_ordre,
                        ebp_art = elem_bon.Ebp_art,
                        ebp_qte = elem_bon.Ebp_qte,
                        ebp_qte_prep = elem_bon.Ebp_qte_prep == 0 ? null :elem_bon.Ebp_qte_prep,
                        ebp_dispo = elem_bon.Ebp_dispo
                    };
                    dbContext.elem_bon_preparation.Add(ElementBonPreparation);
                    // SaveChanges performs the insert and can raise DbUpdateException or
                    // DbEntityValidationException, both handled below.
                    dbContext.SaveChanges();
                    response = new HttpResponseMessage(System.Net.HttpStatusCode.OK);
                }
                else
                {
                    response = new HttpResponseMessage(System.Net.HttpStatusCode.BadRequest);
                    response.ReasonPhrase = "Un argument de type 'Elem Bon Preparation' non null doit etre passe";
                }
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException e)
            {
                string reason = "";
                var sqlException = e.InnerException == null ? null : e.InnerException.InnerException as System.Data.SqlClient.SqlException;
                if (sqlException != null)
                {
                    if (sqlException.Number == 229)
                    {
                        reason = @"Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                    }
                    else
                    {
                        reason = "Erreur SQL : " + sqlException.Message;
                    }
                }
                else
                {
                    reason = "Erreur de mise à jour : " + e.Message;
                }
                // Unlike in Put, the failure is returned as a 404 message rather than thrown.
                response = new HttpResponseMessage(System.Net.HttpStatusCode.NotFound);
                response.ReasonPhrase = reason;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {
                string sErreur = "";
                // Every validation error of every entity is joined into one string, e.g. " _
                // Entity of type X in state Added has the following validation errors:- Property:
                // ebp_art, Error:...".
                foreach (var eve in ex.EntityValidationErrors)
                {
                    sErreur = sErreur + " _ Entity of type "
                             + eve.Entry.Entity.GetType().Name + " in state " + eve.Entry.State
                             + " has the following validation errors:";

                    foreach (var ve in eve.ValidationErrors)
                    {
                        sErreur = sErreur + @"- Property: "
                                    + ve.PropertyName + ", Error:" + ve.ErrorMessage;

                    }
                }
                // Reason phrases are cut to 400 characters, so a long list of errors loses its
                // tail.
                int maxLength = 400;
                if (sErreur.Length > maxLength)
                    sErreur = sErreur.Substring(0, maxLength);

                response = new HttpResponseMessage(System.Net.HttpStatusCode.BadRequest);
                response.ReasonPhrase = sErreur;

            }
            catch (Exception e)
            {
                // The full exception text, stack trace included, is flattened onto one line,
                // because a reason phrase cannot hold line breaks: newlines and backslashes become
                // " _ ", and any stray \n or \r is then removed.
                string sErreur = e.ToString().Replace(Environment.NewLine, " _ ").Replace("\\", " _ ");
                sErreur = sErreur.Replace("\n", "").Replace("\r", "");
                int maxLength = 400;
                if (sErreur.Length > maxLength) sErreur = sErreur.Substring(0, maxLength);
                response = new HttpResponseMessage(System.Net.HttpStatusCode.BadRequest);
                response.ReasonPhrase = sErreur;


            }
            // Every path above assigns response, so exactly one message is returned.
            return response;
        }
    }
}
