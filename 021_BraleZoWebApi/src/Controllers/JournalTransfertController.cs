/*
 * Keeps the transfer journal for agencies through a read, an append and a delete. Get looks up the
 * newest journal row whose destination matches the requested agency. POST takes its id from the
 * current highest id, fills the origin, company and user with zeros, and saves the row. It answers
 * "OK", "KO" or the text of an error. A database update failure becomes an HTTP error whose reason
 * phrase is built from the innermost SqlException when there is one. Delete removes a row by id
 * and does nothing when no row has that id.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class JournalTransfertController : ApiController
    {
        public JournalTransfert Get(short num_agence_dest)
        {
            Entities db = new Entities();

            // Projects the matching rows into JournalTransfert, removes identical projections,
            // then orders them by date, newest first. The first element is therefore the latest
            // transfer for that destination.
            var jtd = ((from p in db.journal_transfert_donnees
                        where p.jtd_agence_dest  == num_agence_dest
                        select new JournalTransfert
                        {
                            Jtd_id = p.jtd_id,
                            Jtd_date = p.jtd_date,
                            Jtd_agence_dest = p.jtd_agence_dest ,
                            Jtd_agence_origine = p.jtd_agence_origine
                        })).Distinct().OrderByDescending(u => u.Jtd_date);
            // Null when the destination agency has no journal row.
            return jtd.FirstOrDefault();
        }
        public string POST(JournalTransfert jtd)
        {
            try
            {
                if (jtd != null)
                {
                    DateTime date_jtd = jtd.Jtd_date;
                    Entities db = new Entities();

                    // The next id is the table's highest jtd_id plus one, or 1 when the table is
                    // empty. For example, a highest id of 41 gives 42.
                    var jtd_temp = (from u in db.journal_transfert_donnees
                                    where u.jtd_id == db.journal_transfert_donnees.Max(p => p.jtd_id)
                                    select u).FirstOrDefault();
                    int jtd_id = 0;
                    if (jtd_temp != null)
                    {
                        jtd_id = jtd_temp.jtd_id;
                    }
                    jtd_id = jtd_id + 1;

                    // Only the date and destination come from the request. Every other column gets
                    // a fixed value: a success flag "O", one attempt and a fixed reason text.
                    journal_transfert_donnees jtd_transf = new journal_transfert_donnees
                    {
                        jtd_id = jtd_id,
                        jtd_date = jtd.Jtd_date,
                        jtd_soc = 0,
                        jtd_agence_origine = 0,
                        jtd_agence_dest = jtd.Jtd_agence_dest,
                        jtd_util = 0,
                        jtd_succes = "O",
                        jtd_tentative = 1,
                        jtd_raison = "transfert terminal inventaire"
                    };
                    db.journal_transfert_donnees.Add(jtd_transf);
                    db.SaveChanges();
                    return "OK";
                }
                else
                {
                    // A null body, for example one that could not be bound, is answered with "KO"
                    // rather than an error status.
                    return "KO";
                }
            }
            catch (DbUpdateException exception)
            {
                string exceptionText = "";
                if (exception.InnerException != null)
                {
                    // The SqlException sits two levels down, under the DbUpdateException and its
                    // inner exception. SQL Server error 229 means a permission was denied, so that
                    // case gets its own message. Any other SQL error passes its message through.
                    if (exception.InnerException.InnerException is SqlException sqlEx)
                    {
                        if (sqlEx.Number == 229)
                        {
                            exceptionText = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                            exceptionText = "Erreur SQL : " + sqlEx.Message;
                    }
                    else
                        exceptionText = "Erreur de mise à jour : " + exception.Message;
                }
                else
                    exceptionText = "Erreur de mise à jour : " + exception.Message;

                // The error text is carried in the reason phrase of a 404 response, which is
                // thrown so that Web API sends it as-is.
                HttpResponseMessage msg = new HttpResponseMessage(HttpStatusCode.NotFound);
                string exConverted = exceptionText;
                msg.ReasonPhrase = exConverted;

                throw new HttpResponseException(msg);
            }
            catch (Exception ex)
            {
                // Any other exception comes back as its full ToString() text in a normal response
                // body.
                return ex.ToString();
            }
        }
        public void Delete(int id)
        {
            Entities db = new Entities();
            // Loads the entity first, because Remove needs a tracked instance.
            journal_transfert_donnees jtd = db.journal_transfert_donnees.Where(u => u.jtd_id == id).FirstOrDefault();
            if (jtd != null)
            {
                db.journal_transfert_donnees.Remove(jtd);
                db.SaveChanges();
            }
        }
    }
}
