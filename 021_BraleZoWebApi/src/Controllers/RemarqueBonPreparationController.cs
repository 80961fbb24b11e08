/*
 * Lists and adds remarks attached to preparation slips. Both actions first check
 * ClassVerif.VerifDroitBonsSign, which looks at the id of the first societe row. POST numbers each
 * new remark after the highest order already stored for the same slip, and returns that order in
 * the reason phrase. Database and validation failures become status codes with a message in the
 * reason phrase. Messages from validation and general errors are cut to 400 characters.
 */
using BraleZo.WebApi.Class.habitat;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class RemarqueBonPreparationController : ApiController
    {
        /// <summary>
        /// Recupere les remarques
        /// </summary>
        /// <returns></returns>
        public IEnumerable<RemarqueBonPreparation> GetAll()
        {
            Entities db = new Entities();

            int socId = 0;
            // First() throws when societe is empty, before the right check runs.
            socId = db.societe.First().soc_id;
            // A missing right returns null, the same as an empty table, so callers cannot tell the
            // two apart.
            if (!ClassVerif.VerifDroitBonsSign())
            {
                return null;//On ne peut pas valider
            }

            var remarques = db.remarque_bon_preparation.Select(c => new RemarqueBonPreparation()
            {
                Rbp_bon = c.rbp_bon,
                Rbp_ordre = c.rbp_ordre,
                Rbp_remarque = c.rbp_remarque
            });
            // Sorting happens in memory after ToList: by slip, then by order within each slip.
            var result = remarques.ToList().OrderBy(c => c.Rbp_bon).ThenBy(c => c.Rbp_ordre).ToList();
            if (result != null && result.Count > 0)
            {
                return result;
            }

            return null;
        }
        /// <summary>
        /// Without the right the answer is 403, before the body is looked at.
        /// </summary>
        public HttpResponseMessage POST([FromUri] int utilID, [FromBody]RemarqueBonPreparation remarque)
        {
            try
            {
                //On verif si le droit est ok
                if (!ClassVerif.VerifDroitBonsSign())
                {
                    return new HttpResponseMessage(HttpStatusCode.Forbidden);
                }
                if (remarque != null)
                {
                    Entities db = new Entities();

                    // The order is the slip's highest existing order plus one, or 1 for a slip
                    // without remarks. For example, orders 1, 2 and 5 give 6. The count avoids
                    // calling Max on an empty set.
                    int nb_remarque = db.remarque_bon_preparation.Where(r => r.rbp_bon == remarque.Rbp_bon).Count();
                    int ordre = 1;
                    if (nb_remarque > 0)
                    {
                        short maxBl = db.remarque_bon_preparation.Where(r => r.rbp_bon == remarque.Rbp_bon).Select(u => u.rbp_ordre).Max();
                        ordre = maxBl + 1;
                    }
                    remarque_bon_preparation new_remarque = new remarque_bon_preparation()
                    {
                        rbp_bon = remarque.Rbp_bon
                        ,rbp_ordre=(short)ordre
                        ,rbp_remarque=remarque.Rbp_remarque
                    };
                    db.remarque_bon_preparation.Add(new_remarque);
                    db.SaveChanges();
                    var response = new HttpResponseMessage(HttpStatusCode.OK);
                    // The new order is sent as reason-phrase text, for example "6", so clients
                    // read it from the status line, not the body.
                    response.ReasonPhrase = ordre.ToString();
                    return response;
                }
                else
                {
                    // A missing or unreadable body gives 400 with an explanatory reason phrase.
                    var response = new HttpResponseMessage(HttpStatusCode.BadRequest);
                    response.ReasonPhrase = "Un argument de type 'Remarque Bon Preparation' non null doit etre passe";
                    return response;
                }
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException e)
            {

                string message = "";
                // The SqlException is looked for two levels inside the DbUpdateException. SQL
                // Server error 229 is permission denied.
                if (e.InnerException != null && e.InnerException.InnerException is System.Data.SqlClient.SqlException sqlEx)
                {
                    if (sqlEx.Number == 229)
                    {
                        message = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                    }
                    else
                    {
                        message = "Erreur SQL : " + sqlEx.Message;
                    }
                }
                else
                    message = "Erreur de mise à jour : " + e.Message;

                // Update failures of every kind are answered with 404 and the message above.
                var response = new HttpResponseMessage(HttpStatusCode.NotFound);
                response.ReasonPhrase = message;

                return response;
            }
            catch (DbEntityValidationException dbEx)
            {
                string message = "";
                // Collects each invalid entity with its type, state and property errors into one
                // string.
                foreach (var validationErrors in dbEx.EntityValidationErrors)
                {
                    message += " _ Entity of type " + validationErrors.Entry.Entity.GetType().Name + " in state " + validationErrors.Entry.State + " has the following validation errors:";
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        message += "- Property: " + validationError.PropertyName + ", Error:" + validationError.ErrorMessage;
                    }
                }
                // The reason phrase is limited to 400 characters.
                int maxLength = 400;
                if (message.Length > maxLength)
                {
                    message = message.Substring(0, maxLength);
                }

                var response = new HttpResponseMessage(HttpStatusCode.BadRequest);
                response.ReasonPhrase = message;
                return response;
            }
            catch (Exception e)
            {
                // A reason phrase cannot carry line breaks, so line breaks and backslashes are
                // replaced and any remaining CR or LF is removed.
                string cEx = e.Message.Replace(Environment.NewLine, " _ ").Replace(@"\", " _ ");//on supprime les saut de ligne
                cEx = cEx.Replace("\n", "").Replace("\r", "");

                int maxLength = 400;
                if (cEx.Length > maxLength)
                {
                    cEx = cEx.Substring(0, maxLength);
                }
                var response = new HttpResponseMessage(HttpStatusCode.BadRequest);
                response.ReasonPhrase = cEx;
                return response;
            }

        }

    }
}
