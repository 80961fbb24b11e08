/*
 * Serves laboratory reservations over HTTP. The GET action loads the reservations whose planned
 * date falls in a day range and joins each one to its client's personne row. It then fills each
 * reservation's descriptions, items, payments and remarks, using separate queries on the same
 * context. The POST action sets a reservation's finished flag and replaces all its remark lines,
 * saving both changes in one SaveChanges call. Both actions first pass the same rights check in
 * Data.ClassVerif, and POST also checks the id of the first societe row. POST turns database,
 * validation and other failures into HTTP responses whose reason phrase carries the error text.
 */
using BraleZo.WebApi.Class.bread;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class ReservationLaboController : ApiController
    {
        /// <summary>
        /// Retourne les reservations labo dont la date prevue est entre debut et fin-ci
        /// </summary>
        /// <param name="debut"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public IEnumerable<Reservation_client_labo> Get(DateTime debut, DateTime fin)
        {
            // When the rights check fails, this action returns null instead of a list, whereas
            // POST answers Forbidden in the same case.
            if (!Data.ClassVerif.VerifDroitSocieteSaisieDevisScan())
            {
                return null;
            }

            // The upper bound becomes midnight of the day after fin and is compared exclusively,
            // so every reservation on fin's date counts whatever its time; for example, fin at
            // 15:30 gives fin2 at 00:00 the next day. The debut bound is not truncated, so its
            // time of day still applies.
            var fin2 = fin.AddDays(1).Date;
            Entities db = new Entities();
            // Because this is an inner join, a reservation whose res_personne matches no personne
            // row is left out. The agent login and the deposit mode label come from correlated
            // subqueries, so a missing match yields null and the row is kept.
            var listNot = db.reservation_client_labo.Join(db.personne, a => a.res_personne, p => p.pers_id, (a, p) => new { a, p }).
            Where(a => a.a.res_date_prevue >= debut && a.a.res_date_prevue < fin2).OrderBy(a => a.a.res_date_prevue ).Select(a => new Reservation_client_labo()
            {
                Res_id = a.a.res_id,
                Res_accompte = a.a.res_accompte,
                Res_acc_mode = a.a.res_acc_mode,
                Res_acc_mode_libelle = db.mode_reglement_labo.Where(w => w.mr_id == a.a.res_acc_mode).Select(w=>w.mr_libelle).FirstOrDefault(),
                Res_agent = a.a.res_agent,
                Res_caisse_retour = a.a.res_caisse_retour,
                Res_date_accompte = a.a.res_date_accompte,
                Res_date_demande = a.a.res_date_demande,
                Res_date_prevue = a.a.res_date_prevue,
                Res_facture = a.a.res_facture,
                Res_fini = a.a.res_fini,
                Res_lieu_livraison = a.a.res_lieu_livraison,
                Res_personne = a.a.res_personne,
                Res_remarque = a.a.res_remarque,
                Res_sous_caisse_retour = a.a.res_sous_caisse_retour,
                Res_ttc = a.a.res_ttc,
                Agent_nom = db.utilisateur.Where(w=>w.util_id == a.a.res_agent).Select(w => w.util_login).FirstOrDefault(),
                Client = new Personne() { Pers_adr1 = a.p.pers_adr1, Pers_adr2 = a.p.pers_adr2, Pers_BDIS = a.p.pers_BDIS, Pers_civ = a.p.pers_civ,
                    Pers_cpost = a.p.pers_cpost, Pers_date_naiss = a.p.pers_date_naiss, Pers_effacer = a.p.pers_effacer, Pers_email = a.p.pers_email,
                    Pers_fax = a.p.pers_fax, Pers_gsm = a.p.pers_gsm, Pers_id = a.p.pers_id, Pers_lieu_naiss = a.p.pers_lieu_naiss, Pers_nom = a.p.pers_nom,
                    Pers_pays = a.p.pers_pays, Pers_prenom = a.p.pers_prenom, Pers_refus = a.p.pers_refus, Pers_tel = a.p.pers_tel}
            });
            // The reservations are materialised here. Each loop below then runs one more query per
            // reservation, so N reservations cost 4N extra round trips on the same context.
            List<Reservation_client_labo> res = listNot.ToList();

            //descriptifs
            foreach (Reservation_client_labo re in res)
            {
                // Description lines are ordered by drc_ligne. Drc_res is taken from the in-memory
                // reservation id, which the query captures as a parameter.
                var listDesc = db.descriptif_reservation_client_labo.Where(a => a.drc_res == re.Res_id).
                    OrderBy(a => a.drc_ligne).Select(a => new Descriptif_reservation_client_labo()
                    {
                        Drc_code = a.drc_code,
                        Drc_libelle = a.drc_libelle,
                        Drc_ligne = a.drc_ligne,
                        Drc_res = re.Res_id
                    });
                // A reservation with no description rows gets an empty list, not null; the same
                // holds for the three lists filled below.
                re.Liste_Descr = listDesc.ToList();
            }

            //elements
            foreach (Reservation_client_labo re in res)
            {
                // No OrderBy is applied, so the item order is whatever the database returns.
                var listElem = db.elem_reservation_client_labo.Where(a => a.erc_res == re.Res_id).Select(a => new Elem_reservation_client_labo()
                {
                    Erc_art = a.erc_art,
                    Erc_libelle = a.erc_libelle,
                    Erc_prix_ttc = a.erc_prix_ttc,
                    Erc_qte = a.erc_qte,
                    Erc_res = a.erc_res
                });
                re.Liste_Elems = listElem.ToList();
            }

            //reglements
            
            foreach (Reservation_client_labo re in res)
            {
                // Payments are ordered by date. Each mode label is looked up per row and is null
                // when rrc_mode matches no mode_reglement_labo entry.
                var listRegl = db.reglement_reservation_client_labo.Where(a => a.rrc_res == re.Res_id).OrderBy(a => a.rrc_date).Select(a => new Reglement_reservation_client_labo()
                {
                    Rrc_date = a.rrc_date,
                    Rrc_mode = a.rrc_mode,
                    Rrc_Mode_libelle = db.mode_reglement_labo.Where(w=>w.mr_id == a.rrc_mode).Select(w => w.mr_libelle).FirstOrDefault(),
                    Rrc_montant = a.rrc_montant,                    
                    Rrc_res = a.rrc_res
                });
                re.Liste_Reglements = listRegl.ToList();
            }


            //remarque
            foreach (Reservation_client_labo re in res)
            {
                // Remarks come from their own table, although they share the rrc_ prefix with
                // payments, and are ordered by rrc_ligne.
                var listRem = db.remarque_reservation_client_labo.Where(a => a.rrc_res == re.Res_id).
                    OrderBy(a => a.rrc_ligne).Select(a => new Remarque_reservation_client_labo()
                    {
                        Rrc_libelle = a.rrc_libelle,
                        Rrc_ligne = a.rrc_ligne,                        
                        Rrc_res = a.rrc_res
                    });
                re.Liste_Remarques= listRem.ToList();
            }

            return res;
        }
        // POST api/ReservationLabo
        public HttpResponseMessage POST([FromUri] int utilID, [FromBody] Reservation_client_labo resa)
        {
            string message = "";
            try
            {
                #region Vérif token
                if (!Data.ClassVerif.VerifDroitSocieteSaisieDevisScan())
                {
                    return new HttpResponseMessage(System.Net.HttpStatusCode.Forbidden);
                }
                #endregion



                // A missing or unreadable body binds resa to null, which is answered with 400 and
                // an explanatory reason phrase.
                if (resa != null )
                {
                    
                    Entities db = new Entities();
                    {
                        #region Vérif société
                        int idSoc = 0;
                        // First() throws InvalidOperationException when societe is empty; the
                        // general catch below turns that into 400. Only a database whose first
                        // societe row has id 68 may go on; any other gets 403 with a reason
                        // phrase.
                        idSoc = db.societe.First().soc_id;
                        if (idSoc != 68)
                        {
                            return new HttpResponseMessage(System.Net.HttpStatusCode.Forbidden) { ReasonPhrase = "VOUS N'AVEZ PAS ACCES A CETTE FONCTIONNALITE" };
                        }                       

                        #endregion


                        //maj fin:

                        db.reservation_client_labo.Where(w=>w.res_id == resa.Res_id).FirstOrDefault().res_fini = resa.Res_fini;

                        //remarques:
                        db.remarque_reservation_client_labo.RemoveRange(db.remarque_reservation_client_labo.Where(w => w.rrc_res == resa.Res_id));
                        // The old remarks of the reservation were marked for deletion just above.
                        // Each incoming remark is then added with rrc_res forced to resa.Res_id,
                        // whatever Rrc_res the client sent. If Liste_Remarques is null, or no
                        // reservation has Res_id, a NullReferenceException reaches the general
                        // catch and yields 400.
                        foreach (Remarque_reservation_client_labo re in resa.Liste_Remarques)
                        {
                            var remarque = new remarque_reservation_client_labo() { rrc_libelle = re.Rrc_libelle, rrc_ligne = re.Rrc_ligne,
                                rrc_res = resa.Res_id };
                            db.remarque_reservation_client_labo.Add(remarque);
                            db.Entry(remarque).State = System.Data.Entity.EntityState.Added;
                        }

                        // One SaveChanges commits the finished flag, the deletions and the inserts
                        // together, so a failure leaves all three unapplied.
                        db.SaveChanges();
                        return new HttpResponseMessage(System.Net.HttpStatusCode.OK);

                    }
                }
                else
                {
                    return new HttpResponseMessage(System.Net.HttpStatusCode.BadRequest) { ReasonPhrase = "Un argument de type RESERVATION CLIENT LABO non null doit etre passe" };
                }
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
            {
                string message2 = "";
                if (ex.InnerException != null)
                {

                    // EF nests the provider error two levels down, DbUpdateException to
                    // UpdateException to SqlException. Error number 229 gets the fixed rights
                    // message; any other SQL error passes its own text.
                    if (ex.InnerException.InnerException is System.Data.SqlClient.SqlException sqlEx)
                    {
                        if (sqlEx.Number == 229)
                        {
                            message2 = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            message2 = "Erreur SQL : " + sqlEx.Message;
                        }
                    }
                    else
                    {
                        message2 = "Erreur de mise à jour : " + ex.Message;
                    }
                }
                else
                {
                    message2 = "Erreur de mise à jour : " + ex.Message;
                }

                // Every update failure, whether SQL or not, is answered with status 404 and
                // message2 as the reason phrase.
                return new HttpResponseMessage(System.Net.HttpStatusCode.NotFound) { ReasonPhrase = message2 };
            }
            catch (DbEntityValidationException dbEx)
            {
                string tronque = "";
                // Builds one string holding every failing entity with its type and state, followed
                // by each invalid property and its message; each entity block starts with " _ ".
                foreach (var validationErrors in dbEx.EntityValidationErrors)
                {
                    tronque += " _ Entity of type " + validationErrors.Entry.Entity.GetType().Name + " in state " + validationErrors.Entry.State + " has the following validation errors:";
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        tronque += "- Property: " + validationError.PropertyName + ", Error:" + validationError.ErrorMessage;
                    }
                }
                // The concatenated errors can grow without bound, so they are cut to their first
                // 400 characters before being used as the reason phrase.
                int longueur = 400;
                if (tronque.Length > longueur)
                {
                    tronque = tronque.Substring(0, longueur);  // Tronquer à une longueur de 400 caractères
                }
                return new HttpResponseMessage(HttpStatusCode.BadRequest) { ReasonPhrase = tronque };
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is flattened to one line.
                // Newlines and backslashes become " _ ", and stray CR or LF characters are then
                // removed, because a reason phrase is sent in the HTTP status line and cannot
                // contain line breaks.
                var tronque = ex.ToString().Replace(Environment.NewLine, " _ ").Replace("\\", " _ ");
                tronque = tronque.Replace("\n", "").Replace("\r", ""); // Nettoyage supplémentaire
                int longueur = 400;
                if (tronque.Length > longueur)
                {
                    tronque = tronque.Substring(0, longueur);  // Tronquer à une longueur de 400 caractères
                }
                // Any other exception, including the null cases above, is answered with 400
                // carrying the flattened, truncated text.
                return new HttpResponseMessage(HttpStatusCode.BadRequest) { ReasonPhrase = tronque };
            }
        }
    }
}
