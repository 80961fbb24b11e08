/*
 * Serves Client_Credit records: GET joins each credit row to its personne row and returns the
 * active ones, and POST creates or updates that pair of rows. POST first reads the soc_id of the
 * first societe row, and only the values 115 and 192 reach the write path; any other value gets a
 * 403. A Cc_id of -1 or below creates new rows with ids computed as the current maximum plus one,
 * under a static lock. Any other Cc_id edits the existing rows. Database, validation and other
 * errors are turned into status codes whose text is carried in the ReasonPhrase.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System.Web.UI;

namespace BraleZo.WebApi.Controllers
{
    public class ClientCreditController : ApiController
    {
        /// <summary>
        /// Static, so every controller instance in this process shares it; it is taken only around
        /// the creation path, where ids are computed from the table maximum.
        /// </summary>
        private static readonly object CreationLock = new object();
        /// <summary>
        /// Inner-joins client_credit to personne on cc_pers = pers_id, so a credit row with no
        /// matching person is dropped. It keeps rows whose cc_actif is null or anything but "N",
        /// and sorts by first name. Douteux is true only for the exact value "O".
        /// </summary>
        public IEnumerable<Client_Credit> Get()
        {
            Entities EntitiesClient = new Entities();

            List<Client_Credit> MyClient =
                                           EntitiesClient.client_credit
                                            .Join(EntitiesClient.personne,
                                                c => c.cc_pers,
                                                p => p.pers_id,
                                                (c, p) => new
                                                {
                                                    c,
                                                    p
                                                }).Where(c => c.c.cc_actif == null || c.c.cc_actif != "N")
                                                .Select(datas => new Client_Credit
                                                {
                                                    Cc_id = datas.c.cc_id,
                                                    Nom = datas.p.pers_nom,
                                                    Prenom = datas.p.pers_prenom,
                                                    Adr1 = datas.p.pers_adr1,
                                                    Adr2 = datas.p.pers_adr2,
                                                    Bdis = datas.p.pers_BDIS,
                                                    Cpost = datas.p.pers_cpost,
                                                    Gsm = datas.p.pers_gsm,
                                                    Email = datas.p.pers_email,
                                                    Type = datas.c.cc_type,
                                                    Suivi_Vehicule = datas.c.cc_suivi_vehic,
                                                    Region = datas.c.cc_region,
                                                    Detail = datas.c.cc_detail,
                                                    Delai_reglement = datas.c.cc_delai_reglement,
                                                    Remarque = datas.c.cc_remarque,
                                                    Douteux = !string.IsNullOrEmpty(datas.c.cc_douteux) && datas.c.cc_douteux == "O"
                                                })
                                                .OrderBy(c => c.Prenom).ToList()
                                                ;
            
            
            // An empty result is returned as null rather than as an empty list.
            if (MyClient != null && MyClient.Count > 0)
            {
                return MyClient;
            }
            return null;
        }

        #region POST

        /// <summary>
        /// Returns 200 with the affected cc_id as the ReasonPhrase, 403 for an unsupported societe,
        /// and 400 for a null body, a validation error or any other exception. A database update
        /// failure gives 404.
        /// </summary>
        public HttpResponseMessage POST(Client_Credit client)
        {
                try
                {
                    if (client != null)
                    {
                        long Nvid = 1;
                        Entities Client_CreditEntities = new Entities();
                        int cont_DB_id = 0;
                        // First() throws when societe is empty, and the general catch then answers
                        // with 400.
                        cont_DB_id = Client_CreditEntities.societe.First().soc_id;

                        switch (cont_DB_id)
                        {
                            case 115:
                            case 192:

                                #region Application de la requete

                                // Zero and positive ids take the update path. For example, Cc_id
                                // 12 edits row 12, while -1 creates a new client.
                                if (client.Cc_id > -1)
                                {
                                    client_credit Mycc = Client_CreditEntities.client_credit.Where(u => u.cc_id == client.Cc_id).FirstOrDefault();
                                    int cf_pers = Mycc.cc_pers;
                                    personne MyPers = Client_CreditEntities.personne.Where(x => x.pers_id == cf_pers).FirstOrDefault();

                                    MyPers.pers_nom = client.Nom;
                                    MyPers.pers_prenom = client.Prenom;
                                    MyPers.pers_gsm = client.Gsm;
                                    MyPers.pers_adr1 = client.Adr1;
                                    MyPers.pers_adr2 = client.Adr2;
                                    MyPers.pers_BDIS = client.Bdis;
                                    MyPers.pers_cpost = client.Cpost;
                                    MyPers.pers_email = client.Email;

                                    // The remark and the region are written only when the credit
                                    // row was found.
                                    if (Mycc != null)
                                    {
                                        Mycc.cc_remarque = client.Remarque;
                                        // An unknown region id leaves the current region unchanged
                                        // instead of clearing it.
                                        region Cc_reg = Client_CreditEntities.region.Where(r => r.reg_id == client.Region).FirstOrDefault();
                                        if (Cc_reg != null)
                                        {
                                            Mycc.region = Cc_reg;
                                        }

                                        Client_CreditEntities.Entry(Mycc).State = EntityState.Modified;
                                    }
                                    // For an update, the caller's own id is echoed back in the
                                    // response.
                                    Nvid = client.Cc_id;
                                    Client_CreditEntities.Entry(MyPers).State = EntityState.Modified;
                                }
                                else
                                {
                                    // Reading the maximum, inserting and saving all happen inside
                                    // the lock, so two requests in this process cannot compute the
                                    // same next id.
                                    lock (CreationLock)
                                    {
                                    //client.Cc_id devient négatif -> création puis d'un Nouveau Client
                                    int pers_max_id = 1;
                                    // The nullable cast makes an empty table give 0 instead of
                                    // throwing, so the first person gets id 1. If the highest
                                    // pers_id is 57, the new person gets 58.
                                    pers_max_id = ((from c in Client_CreditEntities.personne select (int?)c.pers_id).Max() ?? 0);
                                    pers_max_id = pers_max_id + 1;
                                    personne PersonneAInserer = new personne
                                    {
                                        pers_id = pers_max_id,
                                        pers_nom = client.Nom,
                                        pers_prenom = client.Prenom,
                                        pers_gsm = client.Gsm,
                                        pers_cpost = client.Cpost,
                                        pers_email = client.Email,
                                        pers_civ = "4",
                                        pers_adr1 = client.Adr1,
                                        pers_adr2 = client.Adr2,
                                        pers_BDIS = client.Bdis
                                    };
                                    Client_CreditEntities.personne.Add(PersonneAInserer);
                                    Client_CreditEntities.Entry(PersonneAInserer).State = EntityState.Added;
                                    // cc_id uses the same maximum-plus-one rule, with long values.
                                    // Nvid keeps this value so it can be returned to the caller.
                                    Nvid = ((from c in Client_CreditEntities.client_credit select (long?)c.cc_id).Max() ?? 0);
                                    Nvid = Nvid + 1;
                                    // A new credit is active ("O"), has its detail flag set to
                                    // "O", carries today's date, and is linked to the person
                                    // created just above through pers_max_id.
                                    client_credit MyCredit = new client_credit
                                    {
                                        cc_id = Nvid,
                                        cc_actif = "O",
                                        cc_date_creation = DateTime.Today,
                                        cc_detail = "O",
                                        cc_pers = pers_max_id,
                                        cc_poste = 41010000,
                                        cc_remarque = client.Remarque
                                    };
                                    region Cc_reg = Client_CreditEntities.region.Where(r => r.reg_id == client.Region).FirstOrDefault();
                                    if (Cc_reg != null)
                                    {
                                        MyCredit.region = Cc_reg;
                                    }
                                    Client_CreditEntities.client_credit.Add(MyCredit);
                                    Client_CreditEntities.Entry(MyCredit).State = EntityState.Added;
                                    // Saving inside the lock writes both new ids before another
                                    // request can read the maximum again.
                                    Client_CreditEntities.SaveChanges();
                                    }
                                }
                                // This save commits the update path. After a creation there are no
                                // pending changes left.
                                Client_CreditEntities.SaveChanges();

                                HttpResponseMessage httpresponse = new HttpResponseMessage(HttpStatusCode.OK);
                                // The id is sent in the status line's reason phrase, not in the
                                // response body.
                                httpresponse.ReasonPhrase = Nvid.ToString();
                                return httpresponse;

                            #endregion
                            default:
                                #region port vente line

                                HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.Forbidden);

                                string rp = "La fonction a laquelle vous essayez d'acceder n'est pas disponible dans cette version. " +
                                   "Veuillez noter qu'il s'agit d'une version de demonstration et que certaines fonctions sont limitees. Si vous souhaitez acceder à cette fonctionnalite " +
                                   "et a d'autres fonctions avancees, veuillez contacter BraleZo. Nous vous remercions de votre comprehension.";
                                // The message is encoded to ISO-8859-1 bytes, and those bytes are
                                // decoded as UTF-8 to build the reason phrase.
                                byte[] asciiBytes = System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(rp);
                                string newRp = System.Text.Encoding.UTF8.GetString(asciiBytes);

                                response.ReasonPhrase = newRp;
                                return response;

                                #endregion
                        }
                    }
                    // Reached only when client is null, because every switch branch returns.
                    HttpResponseMessage MyException = new HttpResponseMessage(HttpStatusCode.BadRequest);
                    MyException.ReasonPhrase = "Un argument de type 'Client' non null doit etre passe";
                    return MyException;
                }
                catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
                {
                    string myDBExceptionInfo = "";

                    // The SqlException is looked for two InnerException levels down. If either
                    // level is missing or of another type, the generic update message is used.
                    SqlException sqlException = ex.InnerException != null ? ex.InnerException.InnerException as SqlException : null;
                    if (sqlException != null)
                    {
                        // SQL error 229 gets a permission-refused message. Other SQL errors pass
                        // their own message through.
                        if (sqlException.Number == 229)
                        {
                            myDBExceptionInfo = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            myDBExceptionInfo = "Erreur SQL : " + sqlException.Message;
                        }
                    }
                    else
                    {
                        myDBExceptionInfo = "Erreur de mise à jour : " + ex.Message;
                    }

                    // Database update failures are reported as 404, unlike the 400 used by the
                    // other catches.
                    HttpResponseMessage DBexception = new HttpResponseMessage(HttpStatusCode.NotFound);
                    string exMessage = myDBExceptionInfo;
                    DBexception.ReasonPhrase = exMessage;
                    return DBexception;
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                {
                    string message = "";
                    // One block of text is added per failing entity, naming its type and state,
                    // followed by each property and its error.
                    foreach (var validationErrors in dbEx.EntityValidationErrors)
                    {
                        message += " _ Entity of type " + validationErrors.Entry.Entity.GetType().Name + " in state " + validationErrors.Entry.State + " has the following validation errors:";
                        foreach (var validationError in validationErrors.ValidationErrors)
                        {
                            message += "- " + "Property: " + validationError.PropertyName + ", Error:" + validationError.ErrorMessage;
                        }
                    }
                    // Long texts are cut to their first 400 characters. A 650-character message
                    // keeps characters 0 to 399.
                    int MaxErrMsgLength = 400;
                    if (message.Length > MaxErrMsgLength)
                        message = message.Substring(0, MaxErrMsgLength);
                    HttpResponseMessage MyException = new HttpResponseMessage(HttpStatusCode.BadRequest);
                    MyException.ReasonPhrase = message;
                    return MyException;
                }
                catch (Exception ex)
                {
                    // ex.ToString() includes the stack trace. Newlines and backslashes become " _
                    // ", and leftover CR or LF characters are removed so the text fits on the
                    // single status line.
                    string MyErrMessage = ex.ToString().Replace(Environment.NewLine, " _ ").Replace("\\", " _ ");
                    MyErrMessage = MyErrMessage.Replace("\n", "").Replace("\r", "");
                    int MaxErrMsgLength = 400;
                    if (MyErrMessage.Length > MaxErrMsgLength)
                        MyErrMessage = MyErrMessage.Substring(0, MaxErrMsgLength);
                    HttpResponseMessage MyException = new HttpResponseMessage(HttpStatusCode.BadRequest);
                    MyException.ReasonPhrase = MyErrMessage;
                    return MyException;
                }
        }
        #endregion



    }
}
