/*
 * Serves quotes over HTTP. Two GET actions read quote headers within a date range, optionally for
 * one user, and attach to each header its credit client and its lines. POST writes a new quote
 * header and its lines. Every action opens its own Entities context, and the read actions run one
 * client query and one line query per header after the header list is loaded. POST first checks
 * the soc_id of the first societe row against a fixed set, then assigns the next id itself, and
 * reports both results and errors through the status code and ReasonPhrase rather than a body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Models;
using Newtonsoft.Json;

namespace BraleZo.WebApi.Controllers.gestion_stock
{
    /// <summary>
    /// Actions bind debut, fin and util_id as simple parameters, and POST reads the quote from the
    /// request body through [FromBody].
    /// </summary>
    public class DevisController : ApiController
    {
        /// <summary>
        /// Methode de liste des devis par période
        /// </summary>
        /// <param name="debut">date de début</param>
        /// <param name="fin">date de fin</param>
        /// <returns>liste devis programme</returns>
        public IEnumerable<Devis> GetAll_Periode(DateTime debut, DateTime fin)
        {
            Entities bl = new Entities();
           // Both bounds are inclusive, so a quote dated exactly fin is returned; if dev_date
           // carries a time of day, a fin at midnight leaves out later times on that day.
           List<Devis> Liste = bl.DEVIS.Where(dv => dv.dev_date >= debut && dv.dev_date <= fin).Select(dv => new Devis
            {
                Dev_id = dv.dev_id,
                Dev_date = dv.dev_date,
                Dev_adresse_1 = dv.dev_adresse_1,
                Dev_adresse_2 = dv.dev_adresse_2,
                Dev_adresse_3 = dv.dev_adresse_3,
                Dev_bl = dv.dev_bl,
                Dev_cli = dv.dev_cli,
                Dev_date_valid = dv.dev_date_valid,
                Dev_fac = dv.dev_fac,
                Dev_nom = dv.dev_nom,
                Dev_poste = dv.dev_poste,
                Dev_type = dv.dev_type,
                Dev_util = dv.dev_util
            }).ToList();
            // When no quote falls in the range, the method returns null rather than an empty list,
            // so callers must test for null.
            if (Liste != null && Liste.Count > 0)
            {
                for (int i = 0; i < Liste.Count; i++)
                {
                    Devis ligne = Liste[i];
                    // o and ligne refer to the same Devis object, so setting Client through o
                    // changes the item stored in Liste.
                    Devis o = ligne;
                    // The join links each credit account to its person by cc_pers = pers_id and
                    // keeps the account whose cc_id equals the quote's Dev_cli; FirstOrDefault
                    // leaves Client null when no account or person matches.
                    o.Client = bl.client_credit.Join(bl.personne,
    c => c.cc_pers,
    p => p.pers_id,
    (c, p) => new { c, p })
    .Where(h => h.c.cc_id == ligne.Dev_cli).Select(h => new Class.Client_Credit
    {
        Cc_id = h.c.cc_id,
        Nom = h.p.pers_nom,
        Prenom = h.p.pers_prenom,
        Adr1 = h.p.pers_adr1,
        Adr2 = h.p.pers_adr2,
        Bdis = h.p.pers_BDIS,
        Cpost = h.p.pers_cpost,
        Gsm = h.p.pers_gsm,
        Email = h.p.pers_email,
        Type = h.c.cc_type,
        Suivi_Vehicule = h.c.cc_suivi_vehic,
        Region = h.c.region.reg_id,
        Detail = h.c.cc_detail,
        Delai_reglement = h.c.cc_delai_reglement,
        Remarque = h.c.cc_remarque
    }).FirstOrDefault();
                    // Loads every line whose ed_devis equals this quote's id; Ed_devis is filled
                    // from ligne.Dev_id, the same value, and ed_pruht is cast to decimal in the
                    // projection.
                    ligne.Elements = bl.elem_devis.Where(e => e.ed_devis == ligne.Dev_id)
                        .Select(e => new Elem_Devis
                        {
                            Ed_art = e.ed_art,
                            Ed_ctva = e.ed_ctva,
                            Ed_devis = ligne.Dev_id,
                            Ed_famille = e.ed_famille,
                            Ed_ht = e.ed_ht,
                            Ed_libelle = e.ed_libelle,
                            Ed_ligne = e.ed_ligne,
                            Ed_pruht = (decimal)e.ed_pruht,
                            Ed_qte = e.ed_qte,
                            Ed_ref = e.ed_ref,
                            Ed_remise = e.ed_remise,
                            Ed_tva = e.ed_tva
                        }).ToList();
                }
                return Liste;
            }
            return null;
        }
        /// <summary>
        /// Methode de liste des devis par période pour utilisateur
        /// </summary>
        /// <param name="debut">date de début</param>
        /// <param name="fin">date de fin</param>
        /// <param name="util_id">utilisateur</param>
        /// <returns>liste devis programme</returns>
        public IEnumerable<Devis> GetAll_Periode(DateTime debut, DateTime fin,int util_id)
        {
            Entities bl = new Entities();
            // Applies the same filter as the two-argument overload plus dev_util == util_id; for
            // example, util_id 3 returns only the quotes recorded by user 3 within the range.
            List<Devis> Liste = bl.DEVIS.Where(dv => dv.dev_date >= debut && dv.dev_date <= fin && dv.dev_util== util_id).Select(dv => new Devis
            {
                Dev_id = dv.dev_id,
                Dev_date = dv.dev_date,
                Dev_adresse_1 = dv.dev_adresse_1,
                Dev_adresse_2 = dv.dev_adresse_2,
                Dev_adresse_3 = dv.dev_adresse_3,
                Dev_bl = dv.dev_bl,
                Dev_cli = dv.dev_cli,
                Dev_date_valid = dv.dev_date_valid,
                Dev_fac = dv.dev_fac,
                Dev_nom = dv.dev_nom,
                Dev_poste = dv.dev_poste,
                Dev_type = dv.dev_type,
                Dev_util = dv.dev_util
            }).ToList();
            // An empty result again yields null, not an empty list.
            if (Liste != null && Liste.Count > 0)
            {
                for (int i = 0; i < Liste.Count; i++)
                {
                    Devis ligne = Liste[i];
                    Devis o = ligne;
                    // Uses the same client lookup as the overload above, returning null when
                    // Dev_cli matches no joined account.
                    o.Client = bl.client_credit.Join(bl.personne,
    c => c.cc_pers,
    p => p.pers_id,
    (c, p) => new { c, p })
    .Where(h => h.c.cc_id == ligne.Dev_cli).Select(h => new Class.Client_Credit
    {
        Cc_id = h.c.cc_id,
        Nom = h.p.pers_nom,
        Prenom = h.p.pers_prenom,
        Adr1 = h.p.pers_adr1,
        Adr2 = h.p.pers_adr2,
        Bdis = h.p.pers_BDIS,
        Cpost = h.p.pers_cpost,
        Gsm = h.p.pers_gsm,
        Email = h.p.pers_email,
        Type = h.c.cc_type,
        Suivi_Vehicule = h.c.cc_suivi_vehic,
        Region = h.c.region.reg_id,
        Detail = h.c.cc_detail,
        Delai_reglement = h.c.cc_delai_reglement,
        Remarque = h.c.cc_remarque
    }).FirstOrDefault();
                    // Attaches every line of this quote, just as the overload above does.
                    ligne.Elements = bl.elem_devis.Where(e => e.ed_devis == ligne.Dev_id)
                        .Select(e => new Elem_Devis
                        {
                            Ed_art = e.ed_art,
                            Ed_ctva = e.ed_ctva,
                            Ed_devis = ligne.Dev_id,
                            Ed_famille = e.ed_famille,
                            Ed_ht = e.ed_ht,
                            Ed_libelle = e.ed_libelle,
                            Ed_ligne = e.ed_ligne,
                            Ed_pruht = (decimal)e.ed_pruht,
                            Ed_qte = e.ed_qte,
                            Ed_ref = e.ed_ref,
                            Ed_remise = e.ed_remise,
                            Ed_tva = e.ed_tva
                        }).ToList();
                }
                return Liste;
            }
            return null;
        }
        /// <summary>
        /// Methode d'ajout de devis
        /// </summary>
        /// <param name="dv">Devis</param>
        /// <returns>id devis</returns>
        public HttpResponseMessage POST([FromBody]Devis dv)
        {
            HttpResponseMessage resp;
            try
            {
                // A missing or unreadable body leaves dv null and is answered with 400.
                if (dv != null)
                {
                    Entities bl = new Entities();
                    int soc_id = 0;
                    // First() throws InvalidOperationException when societe is empty, and the
                    // general catch turns that into a 400 carrying the exception text.
                    soc_id = bl.societe.First().soc_id;

                    // Only the listed soc_id values go on to the insert; any other value ends here
                    // with 403 and nothing is written.
                    switch (soc_id)
                    {
                        case 115:
                        case 192:
                        case 161:
                        case 2:
                        case 193:
                            break;
                        default:
                            resp = new HttpResponseMessage(HttpStatusCode.Forbidden);
                            string str = @"La fonction a laquelle vous essayez d'acceder n'est pas disponible dans cette version. Veuillez noter qu'il s'agit d'une version de demonstration et que certaines fonctions sont limitees. Si vous souhaitez acceder à cette fonctionnalite et a d'autres fonctions avancees, veuillez contacter BraleZo. Nous vous remercions de votre comprehension.";
                            // The message is encoded as ISO-8859-1 bytes and those bytes are read
                            // back as UTF-8; ASCII characters pass through unchanged.
                            byte[] bytes = System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(str);
                            string utf = System.Text.Encoding.UTF8.GetString(bytes);

                            resp.ReasonPhrase = utf;
                            return resp;                          
                    }
                    // The new id is one more than the largest dev_id, or 1 for an empty table; for
                    // example, existing ids 5, 9 and 41 give 42.
                    int count = bl.DEVIS.Count();
                    int id_reg = 1;
                    if (count > 0)
                    {
                        var maxid = bl.DEVIS.Select(u => u.dev_id).Max();
                        id_reg = maxid + 1;
                    }
                    DEVIS d = new DEVIS
                    {
                        dev_id = id_reg,
                        dev_date = dv.Dev_date,
                        dev_adresse_1 = dv.Dev_adresse_1,
                        dev_adresse_2 = dv.Dev_adresse_2,
                        dev_adresse_3 = dv.Dev_adresse_3,
                        dev_bl = dv.Dev_bl,
                        dev_cli = dv.Dev_cli,
                        dev_date_valid = dv.Dev_date_valid,
                        dev_fac = dv.Dev_fac,
                        dev_nom = dv.Dev_nom,
                        dev_poste = dv.Dev_poste,
                        dev_type = dv.Dev_type,
                        dev_util = dv.Dev_util,
                    };
                    // Add only stages the header; it is written by the first SaveChanges that
                    // follows.
                    bl.DEVIS.Add(d);

                    // Elements must not be null, because Count on null throws and the general
                    // catch then answers 400; each line takes the header's id_reg as ed_devis.
                    for (int i = 0; i < dv.Elements.Count; i++)
                    {
                        Elem_Devis aij = dv.Elements[i];

                        elem_devis aijout = new elem_devis
                        {
                            ed_art = aij.Ed_art,
                            ed_ctva = aij.Ed_ctva,
                            ed_devis = id_reg,
                            ed_famille = aij.Ed_famille,
                            ed_ht = aij.Ed_ht,
                            ed_libelle = aij.Ed_libelle,
                            ed_ligne = aij.Ed_ligne,
                            ed_pruht = aij.Ed_pruht,
                            ed_qte = aij.Ed_qte,
                            ed_ref = aij.Ed_ref,
                            ed_remise = aij.Ed_remise,
                            ed_tva = aij.Ed_tva,
                        };
                        bl.elem_devis.Add(aijout);
                        bl.Entry(aijout).State = System.Data.Entity.EntityState.Added;
                        // SaveChanges runs once per line, so the first pass writes the header
                        // together with line one and each later pass writes one more line; a
                        // failure on a later line leaves the earlier rows stored.
                        bl.SaveChanges();
                    }
                    // This call is what stores the header when Elements is empty; otherwise
                    // nothing is left pending.
                    bl.SaveChanges();
                    resp = new HttpResponseMessage(HttpStatusCode.OK);
                    // On success the body is empty and the new quote id travels as the reason
                    // phrase, for example "42".
                    resp.ReasonPhrase = id_reg.ToString();
                    return resp;
                }
                else
                {
                    resp = new HttpResponseMessage(HttpStatusCode.BadRequest);
                    resp.ReasonPhrase = "Un argument de type 'DEVIS' non null doit etre passe";
                    return resp;
                }
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
            {
                String erreurMessage = "";
                // Entity Framework wraps the database error twice, so the SqlException sits two
                // InnerException levels down; if either level is missing, the null-conditional
                // yields null and the generic update message is used.
                if (ex.InnerException?.InnerException is System.Data.SqlClient.SqlException sqlEx)
                {
                    switch (sqlEx.Number)
                    {
                        // SQL Server error 229 is the permission-denied error raised when the
                        // login lacks rights on an object.
                        case 229:
                            erreurMessage = @"Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                            break;
                        default:
                            erreurMessage = @"Erreur SQL : " + sqlEx.Message;
                            break;
                    }
                }
                else
                {
                    erreurMessage = @"Erreur de mise à jour : " + ex.Message;
                }

                // A failed database update is answered with 404, with the message in the reason
                // phrase.
                resp = new HttpResponseMessage(HttpStatusCode.NotFound);
                resp.ReasonPhrase = erreurMessage;
                return resp;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex) //validations
            {
                String message = "";
                // Builds one string from every failed entity and each of its property errors, for
                // example " _ Entity of type DEVIS in state Added has the following validation
                // errors:- Property: dev_nom, Error:…".
                foreach (System.Data.Entity.Validation.DbEntityValidationResult validationError in ex.EntityValidationErrors)
                {
                    message = message + " _ " + "Entity of type " + validationError.Entry.Entity.GetType().Name + " in state " + validationError.Entry.State + " has the following validation errors:";
                    foreach (System.Data.Entity.Validation.DbValidationError err in validationError.ValidationErrors)
                    {
                        message = message + "- Property: " + err.PropertyName + ", Error:" + err.ErrorMessage;
                    }
                }
                // The message is cut to 400 characters before it becomes the reason phrase; a
                // 1000-character message keeps only its first 400.
                var maxLength = 400;
                if (message.Length > maxLength)
                {
                    message = message.Substring(0, maxLength);
                }
                resp = new HttpResponseMessage(HttpStatusCode.BadRequest);
                resp.ReasonPhrase = message;
                return resp;
            }
            catch (Exception err)
            {
                // Takes the full exception text, including the stack trace, and replaces line
                // breaks and backslashes with " _ "; any lone \n or \r left are removed, because a
                // reason phrase is a single header line that cannot hold CR or LF.
                String message = err.ToString().Replace(System.Environment.NewLine, " _ ").Replace(@"\", " _ ");
                message = message.Replace("\n", "").Replace("\r", "");
                // Truncates to 400 characters, in the same way as the validation branch.
                var maxLength = 400;
                if (message.Length > maxLength)
                {
                    message = message.Substring(0, maxLength);
                }
                resp = new HttpResponseMessage(HttpStatusCode.BadRequest);
                resp.ReasonPhrase = message;
                return resp;
            }
        }
    }
}
