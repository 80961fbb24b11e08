/*
 * Exposes HTTP endpoints that read purchase orders (bons de commande) from the Entity Framework
 * context and write them back. The GET methods project bon_commande rows into BonCommande models
 * sorted by Bc_id; the period variants then fill each order's client, lines and remarks with
 * further queries on the same open context. POST first checks the single societe row against a
 * fixed list of ids. It then, under a static lock, either replaces an existing order's header,
 * lines and remarks or creates one with the next number. It reports the order number or the error
 * text through the HTTP reason phrase.
 */
using BraleZo.Norme;
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.catalogue;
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


    /// <summary>
    /// API BonCommande
    /// </summary>
    public class BonCommandeController : ApiController
    {
        /// <summary>
        /// Static, so every controller instance in the application domain shares it; POST holds it
        /// from choosing the order number until SaveChanges, so two inserts handled by this process
        /// cannot compute the same max+1.
        /// </summary>
        private static readonly object verrouNumeroBon = new object();

        /// <summary>
        /// Recuperation de commandes
        /// </summary>
        /// <returns></returns>
        public IEnumerable<BonCommande> GetAll()
        {
            using (Entities db = new Entities())
            {
                // The filter is strictly greater than this date, so with today as day D an order
                // dated exactly D-100 at midnight is excluded.
                var datemin = DateTime.Today.AddDays(-100);
                // Only orders with no validation date are kept. The delivery date comes from the
                // first matching info_compl_bon_commande row, and sorting by Bc_id happens in
                // memory after the first ToList.
                List<BonCommande> list = db.bon_commande.Where(c=>c.bc_date_valid == null && c.bc_date > datemin).Select(c => new BonCommande()
                {
                    Bc_id = c.bc_id,
                    Bc_date = c.bc_date,
                    Bc_date_valid = c.bc_date_valid,
                    Bc_cli = c.bc_cli,
                    Bc_poste = c.bc_poste,
                    Bc_util = c.bc_util,
                    Bc_vendeur = c.bc_vendeur,
                    Bc_date_livraison = c.info_compl_bon_commande.Where(x => x.icbc_bon == c.bc_id).FirstOrDefault().icbc_date_livr
                }).ToList().OrderBy(x => x.Bc_id).ToList() ;

                // An empty result falls through to return null, so callers get null rather than an
                // empty sequence.
                if (list != null && list.Count() > 0)
                {
                    return list;
                }
            }

            return null;
        }

        /// <summary>
        /// Recuperation des commande par plage de temps
        /// </summary>
        /// <param name="debut"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public IEnumerable<BonCommande> GetAll_ByPeriode(DateTime debut, DateTime fin)
        {
           

            using (Entities db = new Entities())
            {
                // Both bounds are inclusive and compare the full DateTime, so if fin carries a
                // midnight time, an order later that same day is outside the range.
                List<BonCommande> list = db.bon_commande.Where(c=>c.bc_date >= debut && c.bc_date <= fin).Select(c => new BonCommande()
                {
                    Bc_id = c.bc_id,
                    Bc_date = c.bc_date,
                    Bc_date_valid = c.bc_date_valid,
                    Bc_cli = c.bc_cli,
                    Bc_poste = c.bc_poste,
                    Bc_util = c.bc_util,
                    Bc_vendeur = c.bc_vendeur,
                    Bc_date_livraison = c.info_compl_bon_commande.Where(x => x.icbc_bon == c.bc_id).FirstOrDefault().icbc_date_livr
                }).ToList().OrderBy(x => x.Bc_id).ToList();

                if (list != null && list.Count() > 0)
                {

                    // Each order triggers three more queries (client, lines, remarks), so the cost
                    // grows with the number of orders returned. The loop must stay inside the
                    // using block because each query needs the open context.
                    for(int i = 0; i<list.Count();i++)
                    {
                        BonCommande ligne = list[i];

                        // Joins client_credit to personne on cc_pers to merge the credit data and
                        // the person's contact details; the result is null when no client_credit
                        // row has the order's Bc_cli. Region and Delai_reglement are narrowed to
                        // Int16.
                        ligne.Client = (from c in db.client_credit
                                        join p in db.personne on c.cc_pers equals p.pers_id
                                        select new { c = c, p = p }).Where(c => c.c.cc_id == ligne.Bc_cli).Select(c => new Client_Credit()
                        {
                            Cc_id = c.c.cc_id,
                            Nom = c.p.pers_nom,
                            Prenom = c.p.pers_prenom,
                            Adr1 = c.p.pers_adr1,
                            Adr2 = c.p.pers_adr2,
                            Bdis = c.p.pers_BDIS,
                            Cpost = c.p.pers_cpost,
                            Gsm = c.p.pers_gsm,
                            Email = c.p.pers_email,
                            Type = c.c.cc_type,
                            Suivi_Vehicule = c.c.cc_suivi_vehic,
                            Region = (Int16)c.c.region.reg_id,
                            Detail = c.c.cc_detail,
                            Delai_reglement = (Int16)c.c.cc_delai_reglement,
                            Remarque = c.c.cc_remarque

                        }).FirstOrDefault();



                        // bloc refers to the same object as ligne, so setting Elems through it
                        // fills the order in the list.
                        BonCommande bloc = ligne;
                        // Each line's reference is the ra_ref of the first ref_article row for the
                        // line's article.
                        bloc.Elems = db.elem_bon_commande.Where(elem => elem.ebc_bc == ligne.Bc_id)
                            .Select(elem => new ElemBonCommande()
                            {
                                Ebc_art = elem.ebc_art,
                                Ebc_bc = elem.ebc_bc,
                                Ebc_colis = elem.ebc_colis,
                                Ebc_ctva = elem.ebc_ctva,
                                Ebc_famille = elem.ebc_famille,
                                Ebc_ht = elem.ebc_ht,
                                Ebc_libelle = elem.ebc_libelle,
                                Ebc_ligne = elem.ebc_ligne,
                                Ebc_pruht = elem.ebc_pruht,
                                Ebc_qte = elem.ebc_qte,
                                Ebc_ref = elem.ebc_ref,
                                Ebc_remise = elem.ebc_remise,
                                Ebc_tva = elem.ebc_tva,
                                reference = db.ref_article.Where(a => a.ra_art == elem.ebc_art).FirstOrDefault().ra_ref
                            }).ToList();

                        // Loads the free-text observations attached to this order.
                        ligne.Remarques = db.observation_bon_commande.Where(obs => obs.obsbc_bc == ligne.Bc_id)
                            .Select(obs => new ObservationBonCommande()
                            {
                                Obsbc_bc = obs.obsbc_bc,
                                Obsbc_libelle = obs.obsbc_libelle,
                                Obsbc_num = obs.obsbc_num
                            }).ToList();

                    }


                    return list;
                }
            }

            // Reached when no order falls in the range.
            return null;
        }

        /// <summary>
        /// Recuperation des commande par periode et par utilisateur
        /// </summary>
        /// <param name="debut"></param>
        /// <param name="fin"></param>
        /// <param name="util_id"></param>
        /// <returns></returns>
        public IEnumerable<BonCommande> GetAll_ByPeriode(DateTime debut, DateTime fin, int util_id)
        {
            using (Entities db = new Entities())
            {

                // Same projection as the two-argument overload, with an extra filter on bc_util
                // equal to util_id.
                List<BonCommande> list = db.bon_commande.Where(c => c.bc_date >= debut && c.bc_date <= fin && c.bc_util == util_id).Select(c => new BonCommande()
                {
                    Bc_id = c.bc_id,
                    Bc_date = c.bc_date,
                    Bc_date_valid = c.bc_date_valid,
                    Bc_cli = c.bc_cli,
                    Bc_poste = c.bc_poste,
                    Bc_util = c.bc_util,
                    Bc_vendeur = c.bc_vendeur,
                    Bc_date_livraison = c.info_compl_bon_commande.Where(x => x.icbc_bon == c.bc_id).FirstOrDefault().icbc_date_livr
                }).ToList().OrderBy(x => x.Bc_id).ToList();

                if (list != null && list.Count() > 0)
                {

                    // Same enrichment as in the two-argument overload: client, lines with article
                    // reference, then remarks, one query each per order.
                    for (int i = 0; i < list.Count(); i++)
                    {
                        var ligne = list[i];

                        ligne.Client = (from c in db.client_credit
                                        join p in db.personne on c.cc_pers equals p.pers_id
                                        select new { c = c, p = p }).Where(c => c.c.cc_id == ligne.Bc_cli).Select(c => new Client_Credit()
                                        {
                                            Cc_id = c.c.cc_id,
                                            Nom = c.p.pers_nom,
                                            Prenom = c.p.pers_prenom,
                                            Adr1 = c.p.pers_adr1,
                                            Adr2 = c.p.pers_adr2,
                                            Bdis = c.p.pers_BDIS,
                                            Cpost = c.p.pers_cpost,
                                            Gsm = c.p.pers_gsm,
                                            Email = c.p.pers_email,
                                            Type = c.c.cc_type,
                                            Suivi_Vehicule = c.c.cc_suivi_vehic,
                                            Region = (Int16)c.c.region.reg_id,
                                            Detail = c.c.cc_detail,
                                            Delai_reglement = (Int16)c.c.cc_delai_reglement,
                                            Remarque = c.c.cc_remarque

                                        }).FirstOrDefault();



                        ligne.Elems = db.elem_bon_commande.Where(elem => elem.ebc_bc == ligne.Bc_id)
                            .Select(elem => new ElemBonCommande()
                            {
                                Ebc_art = elem.ebc_art,
                                Ebc_bc = elem.ebc_bc,
                                Ebc_colis = elem.ebc_colis,
                                Ebc_ctva = elem.ebc_ctva,
                                Ebc_famille = elem.ebc_famille,
                                Ebc_ht = elem.ebc_ht,
                                Ebc_libelle = elem.ebc_libelle,
                                Ebc_ligne = elem.ebc_ligne,
                                Ebc_pruht = elem.ebc_pruht,
                                Ebc_qte = elem.ebc_qte,
                                Ebc_ref = elem.ebc_ref,
                                Ebc_remise = elem.ebc_remise,
                                Ebc_tva = elem.ebc_tva,
                                reference = db.ref_article.Where(a => a.ra_art == elem.ebc_art).FirstOrDefault().ra_ref
                            }).ToList();

                        ligne.Remarques = db.observation_bon_commande.Where(obs => obs.obsbc_bc == ligne.Bc_id)
                            .Select(obs => new ObservationBonCommande()
                            {
                                Obsbc_bc = obs.obsbc_bc,
                                Obsbc_libelle = obs.obsbc_libelle,
                                Obsbc_num = obs.obsbc_num
                            }).ToList();

                    }

                    return list;
                }
            }
            // Reached when no order matches both the period and the user.
            return null;
        }




        /// <summary>
        /// API d'ecriture de bon de commande
        /// </summary>
        /// <param name="bonC"></param>
        /// <returns></returns>
        public HttpResponseMessage POST(BonCommande bonC)
        {

            // Ends up holding the order number sent back on success: the incoming Bc_id for an
            // update, or the newly computed number for an insert.
            int idbon = 0;

            try
            {
                // A null body skips the try block and reaches the BadRequest response at the end
                // of the method.
                if(bonC != null)
                {
                    // Idbon
                    idbon = bonC.Bc_id;

                    // soc_id is read from the first societe row. If that table is empty, First
                    // throws and the general catch answers BadRequest.
                    Entities db = new Entities();

                    int soc_id = 0;

                    // Societe
                    soc_id = db.societe.First().soc_id;

                    // Restriction version demo
                    switch(soc_id)
                    {
                        // The listed soc_id values only break out of the switch and continue to
                        // the save.
                        case 115:

                            break;

                        case 192:

                            break;
                        case 161:

                            break;
                        case 2:

                            break;
                        case 193:

                            break;

                        // Any other soc_id stops the request with 403 Forbidden before anything is
                        // read or written for the order.
                        default :
                            HttpResponseMessage reponse_error = new HttpResponseMessage(HttpStatusCode.Forbidden);

                            String reason_error = "La fonction a laquelle vous essayez d'acceder n'est pas disponible dans cette version. Veuillez noter qu'il s'agit d'une version de demonstration et que certaines fonctions sont limitees. Si vous souhaitez acceder à cette fonctionnalite et a d'autres fonctions avancees, veuillez contacter BraleZo. Nous vous remercions de votre comprehension.";

                            // The message is encoded to ISO-8859-1 bytes and those bytes are
                            // decoded as UTF-8 before being used as the reason phrase.
                            byte[] buf_error = Encoding.GetEncoding("ISO-8859-1").GetBytes(reason_error);

                            string str_error = Encoding.UTF8.GetString(buf_error);

                            reponse_error.ReasonPhrase = str_error;
                            return reponse_error;


                    }


                    // Everything from number allocation to SaveChanges runs under the lock, so the
                    // Max read and the insert are serialized within this process.
                    lock (verrouNumeroBon)
                    {
                    // A positive Bc_id means an update. Zero or a negative value means a new order
                    // whose number the server chooses.
                    if (bonC.Bc_id > 0)
                    {
                        // First throws if no order has this id; the general catch turns that into
                        // a 400 response.
                        var bc1 = db.bon_commande.Where(x => x.bc_id == bonC.Bc_id).First();
                        bc1.bc_date = bonC.Bc_date;
                        bc1.bc_date_valid = bonC.Bc_date_valid;
                        bc1.bc_cli = bonC.Bc_cli;
                        bc1.bc_poste = bonC.Bc_poste;
                        bc1.bc_util = bonC.Bc_util;
                        bc1.bc_vendeur = bonC.Bc_vendeur;
                        // Only the header fields copied above are written; Bc_date_livraison from
                        // the request is not applied here.
                        db.Entry(bc1).State = System.Data.Entity.EntityState.Modified;

                        // All existing lines and remarks are removed, and the ones in the request
                        // are added back below. The request must therefore carry the complete set,
                        // or omitted lines are lost.
                        db.elem_bon_commande.RemoveRange(db.elem_bon_commande.Where(w => w.ebc_bc == bonC.Bc_id));

                        db.observation_bon_commande.RemoveRange(db.observation_bon_commande.Where(w => w.obsbc_bc == bonC.Bc_id));



                    }
                    else
                    {


                        // Defaults to 1 for an empty table. Otherwise it is the highest existing
                        // bc_id plus one, so existing ids 1, 2 and 7 give 8.
                        idbon = 1;

                        if (db.bon_commande.Count() > 0)
                        {

                            idbon = db.bon_commande.Select(x => x.bc_id).Max() + 1;
                        }
                        // The key is set explicitly from idbon, so the table does not generate it.
                        var bc1 = new bon_commande() { bc_id = idbon };
                        bc1.bc_date = bonC.Bc_date;
                        bc1.bc_date_valid = bonC.Bc_date_valid;
                        bc1.bc_cli = bonC.Bc_cli;
                        bc1.bc_poste = bonC.Bc_poste;
                        bc1.bc_util = bonC.Bc_util;
                        bc1.bc_vendeur = bonC.Bc_vendeur;
                        db.bon_commande.Add(bc1);
                        db.Entry(bc1).State = System.Data.Entity.EntityState.Added;
                    }




                    // A null Elems list throws here and ends in the general catch as BadRequest.
                    // The same holds for Remarques below.
                    foreach (ElemBonCommande elem in bonC.Elems)
                    {
                        // ebc_bc is forced to idbon, ignoring the Ebc_bc sent by the client. This
                        // makes a new order's lines point to the number just computed.
                        var elem1 = new elem_bon_commande()
                        {
                            ebc_art = elem.Ebc_art,
                            ebc_bc = idbon,
                            ebc_colis = elem.Ebc_colis,
                            ebc_ctva = elem.Ebc_ctva,
                            ebc_famille = elem.Ebc_famille,
                            ebc_ht = elem.Ebc_ht,
                            ebc_libelle = elem.Ebc_libelle,
                            ebc_ligne = elem.Ebc_ligne,
                            ebc_pruht = elem.Ebc_pruht,
                            ebc_qte = elem.Ebc_qte,
                            ebc_ref = elem.Ebc_ref,
                            ebc_remise = elem.Ebc_remise,
                            ebc_tva = elem.Ebc_tva
                        };

                        db.elem_bon_commande.Add(elem1);
                        db.Entry(elem1).State = System.Data.Entity.EntityState.Added;
                    }




                    // Remarks are linked to idbon the same way, whatever Obsbc_bc the request
                    // holds.
                    foreach (ObservationBonCommande obs in bonC.Remarques)
                    {
                        var obs1 = new observation_bon_commande()
                        {
                            obsbc_bc = idbon,
                            obsbc_libelle = obs.Obsbc_libelle,
                            obsbc_num = obs.Obsbc_num
                        };

                        db.observation_bon_commande.Add(obs1);
                        db.Entry(obs1).State = System.Data.Entity.EntityState.Added;
                    }

                    // One SaveChanges commits the header change or insert, the deletions and the
                    // new lines and remarks together.
                    db.SaveChanges();
                    }

                    HttpResponseMessage reponse = new HttpResponseMessage(HttpStatusCode.OK);
                    // The caller reads the order number from the reason phrase, which is how it
                    // learns the number assigned to a new order.
                    reponse.ReasonPhrase = idbon.ToString();
                    return reponse;
                }
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException dbe)
            {
                string error = "";

                // The SqlException is looked for two levels down: the DbUpdateException's inner
                // exception must itself wrap it.
                if (dbe.InnerException != null && dbe.InnerException.InnerException is System.Data.SqlClient.SqlException sqlException)
                {
                    // SQL Server error 229 is a permission-denied error, mapped to a message about
                    // the database lacking rights.
                    if (sqlException.Number == 229)
                    {
                        error = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";

                    }
                    else
                    {
                        error = "Erreur SQL : " + sqlException.Message;

                    }

                }
                else
                {

                    error = "Erreur de mise à jour : " + dbe.Message;
                }

                // Database update failures are answered with 404 NotFound carrying the built
                // message.
                HttpResponseMessage reponse = new HttpResponseMessage(HttpStatusCode.NotFound);
                string reason_phrase = error;

                // L'erreur retournee est NotFound (404) avec le message : Erreur de mise à jour :
                // La raison est que la requête est mal formulée, il y a un retour à la ligne dans le message d'erreur.
                reponse.ReasonPhrase = reason_phrase;
                return reponse;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException e)
            {
                // Builds one string listing, for each invalid entity, its type name, state and
                // each property error.
                string entity_errors = "";
                foreach (var eve in e.EntityValidationErrors)
                {
                    entity_errors = entity_errors + " _ Entity of type " + eve.Entry.Entity.GetType().Name + " in state " + eve.Entry.State + " has the following validation errors:";
                    foreach (var ve in eve.ValidationErrors)
                    {
                        entity_errors = entity_errors + "- Property: " + ve.PropertyName + ", Error:" + ve.ErrorMessage;
                    }
                }

                // Start : Retour des errerurs
                int length_reason_phrase = 400;

                // Caps the reason phrase at 400 characters; longer text is cut without any marker.
                if (entity_errors.Length > length_reason_phrase)
                {
                    entity_errors = entity_errors.Substring(0, length_reason_phrase);
                }

                // Validation failures are answered with 400 BadRequest.
                HttpResponseMessage reponse = new HttpResponseMessage(HttpStatusCode.BadRequest);
                reponse.ReasonPhrase = entity_errors;
                return reponse;

            }
            catch (Exception ex)
            {

                
                // Start : Retour des errerurs
                string reason_phrase = ex.ToString().Replace(Environment.NewLine, " _ ").Replace("\\", " _ ");
                // ex.ToString() includes the stack trace. Newlines and backslashes become " _ ",
                // and any remaining lone CR or LF is stripped, because a reason phrase must be a
                // single line.
                reason_phrase = reason_phrase.Replace("\n", "").Replace("\r", "");


                // Uses the same 400-character cap as the validation branch.
                int length_reason_phrase = 400;

                if (reason_phrase.Length > length_reason_phrase)
                {
                    reason_phrase = reason_phrase.Substring(0, length_reason_phrase);
                }

                HttpResponseMessage reponse = new HttpResponseMessage(HttpStatusCode.BadRequest);
                reponse.ReasonPhrase = reason_phrase;
                return reponse;
            }

            // Only reached when bonC is null; every other path returns inside the try or a catch.
            HttpResponseMessage reponse_null = new HttpResponseMessage(HttpStatusCode.BadRequest);
            reponse_null.ReasonPhrase = "Un argument de type 'BonCommande' non null doit etre passe";
            return reponse_null;


        }



    }
}
