/*
 * Exposes a POST endpoint that checks a sale request (Devis) against the database and then records
 * it through the static BraleZo.Norme.ClassVente. The request goes through a chain of checks in
 * order: company id, credit and cash rules, lines, poste counter, cash register, agency, then
 * parameters. The first check that fails returns 403 with a French reason phrase. Only after every
 * check passes does it take a static lock, push settings with SetParams, build the line and
 * payment lists and call CreerVente, so no two requests interleave those steps. Results travel
 * only as status code and ReasonPhrase. Exceptions become 404 or 400 with a trimmed message, and
 * the lock is released in finally.
 */
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.gestion_stock;
using BraleZo.WebApi.Class.vente;
using BraleZo.WebApi.Controllers.compta;
using BraleZo.WebApi.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.gestion_stock
{
    public class VenteController : ApiController
    {
        /// <summary>
        /// Shared by every controller instance. It serialises SetParams, the line building and
        /// CreerVente, which all work through static members of ClassVente.
        /// </summary>
        private static readonly object VenteLock = new object();

        public HttpResponseMessage POST(Devis dv)
        {
            // Becomes true only when Monitor.Enter really acquires the lock, so finally exits it
            // just then; every early return before the Enter leaves it false.
            bool venteLockTaken = false;
            try
            {
                // Set on the static class, so the value holds for every caller and not only this
                // request.
                BraleZo.Norme.ClassVente.AfficheMessageBox = false;
                if (dv != null)
                {
                    // One context serves every lookup below and the sous_caisse insert.
                    Entities dc = new Entities();

                    #region Controle de la version
                    int carac = 0;
                    // Reads soc_id from the first societe row; First throws on an empty table, and
                    // that ends in the generic catch as a 400.
                    carac = dc.societe.First().soc_id;

                    // Only ids 115, 192, 161, 2 and 193 go on; any other id gets the 403
                    // demo-version message.
                    switch (carac)
                    {
                        case 115:
                            break;
                        case 192:
                            break;
                        default:
                            if (carac != 161 && carac != 2 && carac != 193)
                            {
                                var message2 = new HttpResponseMessage(HttpStatusCode.Forbidden);
                                String reason3 = "La fonction a laquelle vous essayez d'acceder n'est pas disponible dans cette version. Veuillez noter qu'il s'agit d'une version de demonstration et que certaines fonctions sont limitees. Si vous souhaitez acceder à cette fonctionnalite et a d'autres fonctions avancees, veuillez contacter BraleZo. Nous vous remercions de votre comprehension.";
                                // The reason text is turned into ISO-8859-1 bytes and those bytes
                                // are read back as UTF-8 before it becomes the reason phrase.
                                byte[] bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(reason3);
                                reason3 = Encoding.UTF8.GetString(bytes);
                                message2.ReasonPhrase = reason3;
                                return message2;
                            }
                            break;
                    }
                    #endregion

                    #region Gestion Credit
                    // Bl or Fac marks a credit sale, which needs a client id; both 0 and null are
                    // refused.
                    if (dv.Bl || dv.Fac)
                    {
                        if (dv.Dev_cli == 0 || dv.Dev_cli == null)
                        {
                            var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                            message.ReasonPhrase = "LE NUMERO DE CLIENT EST ABSENT POUR UNE VENTE A CREDIT....";
                            return message;
                        }
                    }
                    #endregion

                    #region Gestion Comptant
                    // A cash sale needs at least one payment and, in the next check, no client.
                    if (dv.Comptant)
                    {
                        if (dv.LReglements == null || dv.LReglements.Count == 0)
                        {
                            var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                            message.ReasonPhrase = "POUR UNE VENTE COMPTANT IL DOIT Y AVOIR DES REGLEMENTS";
                            return message;
                        }
                    }
                    if (dv.Comptant)
                    {
                        // A null Dev_cli makes this comparison false, so a cash sale with no
                        // client id passes.
                        if (dv.Dev_cli > 0)
                        {
                            var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                            message.ReasonPhrase = "POUR UNE VENTE COMPTANT IL NE DOIT pAS Y AVOIR DE CLIENT";
                            return message;
                        }
                    }
                    #endregion

                    #region Controle des lignes
                    // A null or empty Elements list is refused before any database write.
                    if (dv.Elements == null || dv.Elements.Count() == 0)
                    {
                        var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                        message.ReasonPhrase = "LA VENTE NE CONTIENT AUCUNE LIGNE";
                        return message;
                    }
                    #region Compte Soc
                    // Any positive CompteSoc is refused with 403.
                    if (dv.CompteSoc > 0)
                    {
                        var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                        message.ReasonPhrase = "COMPTE SOCIETE NON TRAITE POUR LE MOMENT";
                        return message;
                    }
                    #endregion
                    #endregion

                    #region Creer Vente
                    // The request's poste must have a compteur row; here the row is only checked
                    // for existence.
                    var cpt = dc.compteur.Where(x => x.c_poste == dv.Dev_poste).FirstOrDefault();
                    if (cpt == null)
                    {
                        var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                        message.ReasonPhrase = "LE COMPTEUR POUR LE POSTE " + dv.Dev_poste + " N'EXISTE PAS. IL FAUT LE CREER D'ABORD.";
                        return message;
                    }

                    #region Gestion Caisse
                    // A register named in the request must exist and have no closing date.
                    if (dv.Caisse != null)
                    {
                        var cais = dc.caisse.Where(x => x.cais_id == dv.Caisse).FirstOrDefault();
                        if (cais == null)
                        {
                            var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                            message.ReasonPhrase = "LA CAISSE DANS LAQUELLE VOUS VOULEZ SAISIR LA VENTE N'EXISTE PAS";
                            return message;
                        }
                        else
                        {
                            if (cais.cais_date_cloture != null)
                            {
                                var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                                message.ReasonPhrase = "LA CAISSE DANS LAQUELLE VOUS VOULEZ SAISIR LA VENTE EST DEJA CLOTUREE";
                                return message;
                            }
                        }
                    }
                    else//On prend la derniere caisse ouverte par defaut
                    {
                        // With no register given, the highest cais_id among registers with no
                        // closing date is chosen, and SousCaisse defaults to 1.
                        dv.Caisse = dc.caisse.Where(c => c.cais_date_cloture == null).Max(c => c.cais_id);
                        dv.SousCaisse = 1; //par defaut
                    }

                    #endregion


                    #region Gestion Agence
                    // The agency is looked up only when Dev_agence is positive; other values skip
                    // this check.
                    if (dv.Dev_agence > 0)
                    {
                        var ag = dc.agence.Where(x => x.ag_id == dv.Dev_agence).FirstOrDefault();
                        if (ag == null)
                        {
                            var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                            message.ReasonPhrase = "AUCUNE AGENCE " + dv.Dev_agence + " TROUVEE, IL FAUT D'ABORD LA CREER";
                            return message;
                        }
                    }
                    #endregion

                    #region Gestion Param
                    // The parameter row with the highest param_id is the one applied.
                    var par = dc.PARAMETRAGE.OrderByDescending(x => x.param_id).FirstOrDefault();
                    if (par == null)
                    {
                        var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                        message.ReasonPhrase = "AUCUN PARAMETRAGE TROUVE";
                        return message;
                    }
                    else
                    {
                        //Sous caisse
                        if (par.param_sous_caisse.Trim() == "" || par.param_sous_caisse.Trim() == "N")
                        {
                            // A blank or "N" param_sous_caisse means no sub-register, and
                            // SousCaisse becomes -1 whatever the request sent; any value other
                            // than blank, "N", "P" or "S" leaves SousCaisse as it was.
                            dv.SousCaisse = -1; //pas de sous caisse
                        }
                        else if (par.param_sous_caisse.Trim() == "P" || par.param_sous_caisse.Trim() == "S")
                        {
                            //on verifie que le numero de la sous caisse est specifie
                            if (dv.SousCaisse <= 0)
                            {
                                // Reached with "P" or "S" when SousCaisse is zero or negative; a
                                // register chosen by default above already has SousCaisse 1 and
                                // passes.
                                var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                                message.ReasonPhrase = "AUCUNE SOUS CAISSE SPECIFIEE !!!";
                                return message;
                            }
                            else
                            {
                                //on verifie que la sous caisse existe bien
                                var scai = dc.sous_caisse.Where(x => x.sc_caisse == dv.Caisse && x.sc_id == dv.SousCaisse).FirstOrDefault();
                                // A sub-register missing for this Caisse and SousCaisse is created
                                // here and saved at once, before the sale exists, so it stays even
                                // if a later check refuses the sale.
                                if (scai == null)
                                {
                                    sous_caisse sc = new sous_caisse();
                                    sc.sc_caisse = dv.Caisse.Value;
                                    sc.sc_id = (short)dv.SousCaisse;
                                    sc.sc_controle = null;
                                    sc.sc_hdeb = dv.Dev_date;
                                    sc.sc_util = dv.Dev_util;
                                    // First throws when Dev_util has no utilisateur row, which
                                    // ends in the generic catch.
                                    sc.sc_libelle = dc.utilisateur.Where(x => x.util_id == dv.Dev_util).First().util_login;
                                    dc.sous_caisse.Add(sc);
                                    dc.Entry(sc).State = System.Data.Entity.EntityState.Added;
                                    dc.SaveChanges();
                                }
                            }
                        }
                    }
                    #endregion

                    // Built from the same connection string as the EF context; passed to SetParams
                    // and to every Class_ligne_vente.
                    ClassBD db = new ClassBD("sql", dc.Database.Connection.ConnectionString);
                    Boolean AfficheMessageBox = false;
                    bool Remise = false;
                    ClassBD NomBaseBD = null;
                    // Combines the company name, "WEBAPI" and the version number.
                    string mess_partie1 = dc.societe.First().soc_nom_courant + " WEBAPI " + Controllers.chicha.VersionController.Numero_Version;
                    int NumPosteMachine = (int)dv.Dev_poste;
                    int NumAgence = (int)dv.Dev_agence;
                    DateTime DateOpenClosePeriode;
                    // The period end defaults to 31 December of the current year and is replaced
                    // by the latest ec_fin when an exercice_comptable row exists.
                    DateOpenClosePeriode = new DateTime(DateTime.Today.Year, 12, 31);
                    exercice_comptable excpt = dc.exercice_comptable.OrderByDescending(x => x.ec_fin).FirstOrDefault();
                    if (excpt != null)
                    {
                        DateOpenClosePeriode = excpt.ec_fin;
                    }

                    DateTime VerrouBis;
                    // The fallback lock date is 1 January 2000; the string reads the same in
                    // day-first and month-first cultures. It is replaced by soc_verrou when that
                    // is set.
                    VerrouBis = Convert.ToDateTime("01/01/2000");
                    if (dc.societe.First().soc_verrou != null)
                    {
                        VerrouBis = (DateTime)dc.societe.First().soc_verrou;
                    }


                    // Fixed values handed to SetParams: periodicity 1, both carry-forward flags
                    // off, and the two account numbers as written.
                    int Periodicity = 1;
                    bool AvecReport = false;
                    int NumCptReport_Charges = 41010000;
                    bool AvecReport_Prod = false;
                    int NumCptReport_Prod = 41800000;
                    // The lock is taken only after every check, and the ref flag is set at once;
                    // from here to the return, all line building and CreerVente run under it.
                    System.Threading.Monitor.Enter(VenteLock, ref venteLockTaken);
                    BraleZo.Norme.ClassVente.SetParams(db, AfficheMessageBox, Remise, NomBaseBD, mess_partie1, NumPosteMachine, NumAgence, DateOpenClosePeriode, VerrouBis, Periodicity, AvecReport, NumCptReport_Charges, AvecReport_Prod, NumCptReport_Prod);

                    // Most CreerVente arguments below are fixed for this endpoint: ticket mode on,
                    // no global discount, no cheques, no menus and no promo code.
                    Boolean Tik = true;
                    DateTime DateVente;
                    int usid = (int)dv.Dev_util;
                    int ch = (int)dv.Caisse;
                    int sch = (int)dv.SousCaisse;
                    int chnuV = 0;
                    int vclinuV = 0;
                    string vnomV = dv.Dev_nom;
                    int idpanier = -1; //-1 non geré par panier
                    DateTime VenteTicketDate = dv.Dev_date;
                    bool bVenteFact = dv.Fac;
                    Decimal bchvremiseg = 0;
                    int chgeng = 0;
                    int chudiv = 0;
                    int chdiv = 1;
                    List<BraleZo.Norme.Class_ligne_vente> vlines = new List<BraleZo.Norme.Class_ligne_vente>();
                    List<BraleZo.Norme.Reglement> vlreg = new List<BraleZo.Norme.Reglement>();
                    List<BraleZo.Norme.Class_cheq_encaiss> vlcheque = null;
                    string[] vacralt = null;
                    int vnum_jrn_caisse_devis_temp = 0; // Permt de savoir si la vente à bien été modifié et donc supprimer l'ancien en fonction de son numero journal_caisse
                    List<BraleZo.Norme.Class_menu> listMenusComplet = null;
                    BraleZo.Norme.Class_commande_menu commandeMenu = null;
                    String vcodePromoInsert = "";
                    int compteSoc = dv.CompteSoc;
                    decimal montantVente = 0;

                    #region Gestion Vehicules
                    // Of the vehicle arguments, only new_venteNumVeh and new_venteKmVeh take
                    // request values, and only when vehicule_id is positive; the rest keep empty
                    // or zero defaults.
                    string vventeImmat = "";
                    int venteNumInterne = 0;
                    int venteKmInterne = 0;
                    int QuantiemeVeh = 0;
                    int new_venteNumVeh = 0;
                    int new_venteKmVeh = 0;
                    string new_venteImmatVeh = ""; // CODE EN DUR
                    String AdresseVeh = "";
                    long new_venteNumImmat = 0;// CODE EN DUR
                    string vventeCommentaire = "";
                    int ClientNumVeh = 0;
                    int idVente = 0;
                    List<BraleZo.Norme.Registre_carburant> le_reg = null;
                    string RefBonCommande = dv.RefBonCommande;
                    if (dv.vehicule_id > 0)
                    {
                        new_venteNumVeh = dv.vehicule_id;
                        new_venteKmVeh = (int)dv.vehicule_km;
                    }
                    if (dv.Bl || dv.Fac) //Si c'est une vente à crédit
                    {
                        // The credit client must exist in client_credit; vclinuV stays 0 for cash
                        // sales.
                        client_credit client = dc.client_credit.Where(c => c.cc_id == dv.Dev_cli).FirstOrDefault();
                        if (client != null)
                        {
                            vclinuV = (int)client.cc_id;
                        }
                        else
                        {
                            HttpResponseMessage message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                            message.ReasonPhrase = "LE CLIENT AVEC ID=" + dv.Dev_cli + " N'EXISTE PAS !!!";
                            return message;
                        }
                    }
                    if (dv.Liste_registre != null)
                    {
                        le_reg = new List<BraleZo.Norme.Registre_carburant>();
                        // On charge la liste du registre dans la classe et on l'enregistre après creation
                        foreach (RegistreCarb r in dv.Liste_registre)
                        {
                            // Each entry takes vclinuV as its client, so in a cash sale every
                            // entry carries client 0.
                            BraleZo.Norme.Registre_carburant newCarb = new BraleZo.Norme.Registre_carburant(r.carb, vclinuV, r.conteneur, r.qte, r.montant, r.nom, r.ad1, r.ad2);
                            le_reg.Add(newCarb);
                        }
                    }

                    #endregion

                    #region On traite chacune des lignes articles 

                    // For each line, the article comes from ArticleController.Get, which supplies
                    // Art_type and Art_puvttc to the line and Art_pruht for the CompteSoc case.
                    ArticleController control = new ArticleController();
                    int vnligne = 0;
                    // Every line gets CompteSoc as its reference-sale argument, and vnligne stays
                    // 0 for all lines.
                    int vnlig_ref_vente = dv.CompteSoc;
                    // Lines are handled in Ed_ligne order, and Ed_ligne becomes each line's own
                    // number.
                    foreach (Elem_Devis w in dv.Elements.OrderBy(w => w.Ed_ligne))
                    {
                        Article monArt = control.Get(w.Ed_art);
                        //On recupere le prix sans TVA
                        int xNumLigVenteOrigne = 0;
                        // A null Ed_ref gives an origin line number of 0.
                        if (w.Ed_ref != null)
                        {
                            xNumLigVenteOrigne = (int)w.Ed_ref;
                        }
                        int ligne_cusotmize = -1;
                        BraleZo.Norme.Class_ligne_vente newDetail = new BraleZo.Norme.Class_ligne_vente(w.Ed_art, xNumLigVenteOrigne, w.Ed_libelle, (int)w.Ed_famille, w.Ed_qte, w.Ed_pruht,
                            w.Ed_ht, w.Ed_tva, (int)w.Ed_ctva, w.Ed_remise, vnlig_ref_vente, ligne_cusotmize, vnligne, (int)w.Ed_ligne, db, monArt.Art_type, monArt.Art_puvttc);

                        #region Services
                        if (dv.CompteSoc > 0)
                        {
                            //Pour le compte soc on force le l'ht à : prix unit HT x Quantite, on n'a pas de TVA
                            newDetail.ht = newDetail.qte * (decimal)monArt.Art_pruht;
                            newDetail.tva = 0;
                        }
                        #endregion

                        // Totals ht plus tva as each Class_ligne_vente computed them; lines of
                        // 10.00+2.00 and 5.00+1.00 give 18.00.
                        montantVente += newDetail.ht + newDetail.tva;
                        vlines.Add(newDetail);
                    }

                    #endregion


                    #region Controle reglement
                    // Each payment counts as montant minus a_rendre; paying 20.00 with 2.00
                    // a_rendre counts 18.00.
                    Decimal reglt = 0;
                    if (dv.LReglements != null && dv.LReglements.Count() > 0) //presence de reglement
                    {
                        foreach (var item in dv.LReglements)
                        {
                            Boolean x = false;
                            BraleZo.Norme.Reglement newreg = new BraleZo.Norme.Reglement(item.mode, item.montant, item.libelle, x, item.ordre, item.a_rendre);
                            vlreg.Add(newreg);
                            reglt += item.montant - item.a_rendre;
                        }
                    }

                    //On verifie que le montant des reglement est bien egal au montant de la vente
                    if (dv.Comptant && reglt != montantVente)
                    {
                        // Only cash sales are compared, and the match is exact decimal equality,
                        // so 18.00 against 17.99 is refused; credit sales with payments skip this
                        // check.
                        var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                        message.ReasonPhrase = "LE MONTANT DES VENTES : " + montantVente + " EST DIFFERENT DE CELUI DES REGLEMENTS : " + reglt;
                        return message;
                    }

                    #endregion

                    int numFacture = 0;
                    int numBL = 0;
                    long numTk = 0;

                    #region On lance la vente
                    // On success the out values carry the invoice, BL and ticket numbers; on
                    // failure the reason comes from the static mess_erreur, read while still under
                    // the lock.
                    if (BraleZo.Norme.ClassVente.CreerVente(Tik, usid, ch, sch,
                        out DateVente, chnuV, vclinuV, vnomV, idpanier, VenteTicketDate,
                        bVenteFact, bchvremiseg, chgeng, chudiv, chdiv, vlines,
                        vlreg, vlcheque, vacralt, vnum_jrn_caisse_devis_temp, listMenusComplet, commandeMenu, vcodePromoInsert, compteSoc, ClientNumVeh, vventeImmat, venteNumInterne,
                        venteKmInterne, QuantiemeVeh, new_venteNumVeh, new_venteKmVeh, new_venteImmatVeh, AdresseVeh, new_venteNumImmat, vventeCommentaire,
                        out numFacture, out numBL, out numTk, ref idVente, le_reg, RefBonCommande))
                    {
                        var reason3 = new HttpResponseMessage(HttpStatusCode.OK);
                        // The checks run in order, so when several flags are set the last match
                        // wins; when none is set, the default reason phrase stays.
                        if (dv.Fac) reason3.ReasonPhrase = numFacture.ToString();
                        if (dv.Bl) reason3.ReasonPhrase = numBL.ToString();
                        if (dv.CompteSoc>0) reason3.ReasonPhrase = "COMPTE SOCIETE ENREGISTRE AVEC SUCCES !";
                        if (dv.Comptant) reason3.ReasonPhrase = "VENTE " + numTk.ToString() + " ENREGISTREE AVEC SUCCES !";
                        return reason3;
                    }
                    else
                    {
                        // A reason phrase may not hold CR or LF, so they become spaces; the text
                        // then goes through ISO-8859-8 bytes read back as UTF-8.
                        var res = BraleZo.Norme.ClassVente.mess_erreur.Replace("\n", " ").Replace("\r", " ");
                        byte[] bytes = Encoding.GetEncoding("ISO-8859-8").GetBytes(res);
                        res = Encoding.UTF8.GetString(bytes);
                        var message = new HttpResponseMessage(HttpStatusCode.Forbidden);
                        message.ReasonPhrase = res;
                        return message;
                    }
                    #endregion
                    #endregion

                }
                else
                {
                    // A missing or unreadable body arrives as a null Devis and gets 400.
                    var message = new HttpResponseMessage(HttpStatusCode.BadRequest);
                    message.ReasonPhrase = "Un argument de type 'Devis' non null doit etre passe";
                    return message;
                }

            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
            {
                string mess;
                // The SqlException, if any, sits two levels down in the inner exceptions.
                if (ex.InnerException != null && ex.InnerException.InnerException != null)
                {
                    var sqlException = ex.InnerException.InnerException as System.Data.SqlClient.SqlException;
                    if (sqlException != null)
                    {
                        // SQL Server error 229 is a permission denial on an object, which gets a
                        // fixed message.
                        if (sqlException.Number == 229)
                        {
                            mess = "Erreur : L'autorisation a ete refusee car votre BD n'a pas les droits.";
                        }
                        else
                        {
                            mess = "Erreur SQL : " + sqlException.Message;
                        }
                    }
                    else
                    {
                        mess = "Erreur de mise à jour : " + ex.Message;
                    }
                }
                else
                {
                    mess = "Erreur de mise à jour : " + ex.Message;
                }

                // Update failures are answered with 404, and this branch does not write them to
                // the log.
                var message = new HttpResponseMessage(HttpStatusCode.NotFound);
                String reason = mess;
                message.ReasonPhrase = reason;
                return message;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException ex)
            {

                // Validation errors are logged, then flattened into one line of entity type, state
                // and each property error.
                Class.LogErrors.LogErrorsToFile(ex);

                String aEntityValidationErrors = "";
                foreach (var aEntityValidationError in ex.EntityValidationErrors)
                {
                    aEntityValidationErrors = aEntityValidationErrors + " _ " + "Entity of type " + aEntityValidationError.Entry.Entity.GetType().Name + " in state " + aEntityValidationError.Entry.State + " has the following validation errors:";
                    foreach (var aValidationError in aEntityValidationError.ValidationErrors)
                    {
                        aEntityValidationErrors = aEntityValidationErrors + "- Property: " + aValidationError.PropertyName + ", Error:" + aValidationError.ErrorMessage;
                    }
                }
                // Trimmed to 400 characters so the whole text fits in one reason phrase.
                int longueurmax = 400;
                if (aEntityValidationErrors.Length > longueurmax) aEntityValidationErrors = aEntityValidationErrors.Substring(0, longueurmax);
                var message = new HttpResponseMessage(HttpStatusCode.BadRequest);
                message.ReasonPhrase = aEntityValidationErrors;
                return message;
            }
            catch (Exception ex)
            {
                Class.LogErrors.LogErrorsToFile(ex);
                // The full exception text is used; newlines and backslashes become " _ ", and any
                // CR or LF left over is removed.
                String aEntityValidationErrors = ex.ToString().Replace(Environment.NewLine, " _ ").Replace(@"\", " _ ");
                aEntityValidationErrors = aEntityValidationErrors.Replace("\n", "").Replace("\r", "");
                int longueurmax = 400;
                // Trimmed to the same 400-character limit as the validation branch.
                if (aEntityValidationErrors.Length > longueurmax) aEntityValidationErrors = aEntityValidationErrors.Substring(0, longueurmax);
                var message = new HttpResponseMessage(HttpStatusCode.BadRequest);
                message.ReasonPhrase = aEntityValidationErrors;
                return message;
            }
            finally
            {
                // Runs for every return and exception after Monitor.Enter, so the lock is never
                // left held; before the Enter the flag is false and nothing is exited.
                if (venteLockTaken) System.Threading.Monitor.Exit(VenteLock);
            }
        }
    }
}
