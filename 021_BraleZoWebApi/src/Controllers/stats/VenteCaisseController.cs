/*
 * Four read-only Web API actions that return sales rows for one cash register, newest first, as
 * Class.stats.Vente objects. Each action first calls ClassVerif.VerifDroitSocieteStats, then opens
 * its own Entities context, filters db.vente on the register's cais_id, sorts by v_date
 * descending, and projects each row while looking up the family label, user login and payment-mode
 * label. The overloads differ only in the extra filter or limit they apply. Any exception, like a
 * failed rights check, comes back to the caller as null instead of a list.
 */
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    /// <summary>
    /// The four Get overloads have parameter lists that differ by name and type, which Web API uses
    /// to choose the action from the request's parameters.
    /// </summary>
    public class VenteCaisseController : ApiController
    {
        //recupere les ventes avec la caisse
        public IEnumerable<Class.stats.Vente> Get(int caisse_id, int nb)
        {
            // The catch below turns any failure, including a database error, into a null result,
            // so callers cannot tell an error from a refused check.
            try
            {
                // A false result stops the action before any database access and returns null, not
                // an empty list.
                if (!ClassVerif.VerifDroitSocieteStats())
                    return null;
                // The context lives only for this request; everything read must be materialized
                // before the using block ends.
                using (var db = new Entities())
                {
                    // Returns at most nb of the newest sales of the register: with nb = 20 and 50
                    // matching rows, the 20 latest by v_date come back; nb = 0 yields an empty
                    // list. Take runs after OrderByDescending, so the limit applies to the sorted
                    // rows. Famille, Util and ModeReglement are nested lookups inside the
                    // projection, and each is null when no matching row exists.
                    var villes = db.vente.Where(p => p.caisse.cais_id == caisse_id).OrderByDescending(p => p.v_date).Select(
                        p => new Class.stats.Vente
                        {
                            v_agence = p.v_agence,
                            v_art = p.v_art,
                            v_date = p.v_date,
                            v_bl = p.v_bl,
                            v_caisse = p.v_caisse,
                            v_ctva = p.v_ctva,
                            v_divers = p.v_divers,
                            v_fac = p.v_fac,
                            v_famille = p.v_famille,
                            v_ht = p.v_ht,
                            v_imput = p.v_imput,
                            v_libelle = p.v_libelle,
                            v_modp = p.v_modp,
                            v_poste = p.v_poste,
                            v_pruht = p.v_pruht,
                            v_qte = p.v_qte,
                            v_ref = p.v_ref,
                            v_remise = p.v_remise,
                            v_sous_caisse = p.v_sous_caisse,
                            v_ticket = p.v_ticket,
                            v_tva = p.v_tva,
                            v_util = p.v_util,
                            Famille = db.famille.Where(x => x.fam_id == p.v_famille).Select(x => x.fam_libelle).FirstOrDefault(),
                            Util = db.utilisateur.Where(x => x.util_id == p.v_util).Select(x => x.util_login).FirstOrDefault(),
                            ModeReglement = db.mode_reglement.Where(x => x.mr_id == p.v_modp).Select(x => x.mr_libelle).FirstOrDefault(),
                            Id_Vente = p.v_id
                        }).Take(nb);
                    // ToList runs the query while db is still open; returning the deferred query
                    // itself would make it execute after the context is disposed.
                    return villes.ToList();
                }
            }
            catch (Exception ) { return null; }
        }
        //recupere les ventes avec la caisse à partir d'une date
        public IEnumerable<Class.stats.Vente> Get(int caisse_id, int nb, DateTime date)
        {
            // Same null-on-exception behavior as the other overloads.
            try
            {
                // Same rights check as the other overloads, with the same null result when it
                // fails.
                if (!ClassVerif.VerifDroitSocieteStats())
                    return null;
                using (var db = new Entities())
                {
                    // Keeps only sales strictly earlier than date, then the nb newest of those.
                    // Passing the oldest v_date of a previous page fetches the next older page; a
                    // sale whose v_date equals date exactly is not returned.
                    var villes = db.vente.Where(p => p.caisse.cais_id == caisse_id && p.v_date < date).OrderByDescending(p => p.v_date).Select(
                        p => new Class.stats.Vente
                        {
                            v_agence = p.v_agence,
                            v_art = p.v_art,
                            v_date = p.v_date,
                            v_bl = p.v_bl,
                            v_caisse = p.v_caisse,
                            v_ctva = p.v_ctva,
                            v_divers = p.v_divers,
                            v_fac = p.v_fac,
                            v_famille = p.v_famille,
                            v_ht = p.v_ht,
                            v_imput = p.v_imput,
                            v_libelle = p.v_libelle,
                            v_modp = p.v_modp,
                            v_poste = p.v_poste,
                            v_pruht = p.v_pruht,
                            v_qte = p.v_qte,
                            v_ref = p.v_ref,
                            v_remise = p.v_remise,
                            v_sous_caisse = p.v_sous_caisse,
                            v_ticket = p.v_ticket,
                            v_tva = p.v_tva,
                            v_util = p.v_util,
                            Famille = db.famille.Where(x => x.fam_id == p.v_famille).Select(x => x.fam_libelle).FirstOrDefault(),
                            Util = db.utilisateur.Where(x => x.util_id == p.v_util).Select(x => x.util_login).FirstOrDefault(),
                            ModeReglement = db.mode_reglement.Where(x => x.mr_id == p.v_modp).Select(x => x.mr_libelle).FirstOrDefault(),
                            Id_Vente = p.v_id
                        }).Take(nb);
                    // Materialized inside the using block for the same reason as in the first
                    // overload.
                    return villes.ToList();
                }
            }
            catch (Exception ) { return null; }
        }
        //recupere toutes les ventes avec la caisse
        public IEnumerable<Class.stats.Vente> Get(int caisse_id)
        {
            // Same null-on-exception behavior as the other overloads.
            try
            {
                // Same rights check, with the same null result when it fails.
                if (!ClassVerif.VerifDroitSocieteStats())
                    return null;
                using (var db = new Entities())
                {
                    // No Take here: every sale of the register is loaded, so the result size grows
                    // with the register's full history.
                    var villes = db.vente.Where(p => p.caisse.cais_id == caisse_id).OrderByDescending(p => p.v_date).Select(
                        p => new Class.stats.Vente
                        {
                            v_agence = p.v_agence,
                            v_art = p.v_art,
                            v_date = p.v_date,
                            v_bl = p.v_bl,
                            v_caisse = p.v_caisse,
                            v_ctva = p.v_ctva,
                            v_divers = p.v_divers,
                            v_fac = p.v_fac,
                            v_famille = p.v_famille,
                            v_ht = p.v_ht,
                            v_imput = p.v_imput,
                            v_libelle = p.v_libelle,
                            v_modp = p.v_modp,
                            v_poste = p.v_poste,
                            v_pruht = p.v_pruht,
                            v_qte = p.v_qte,
                            v_ref = p.v_ref,
                            v_remise = p.v_remise,
                            v_sous_caisse = p.v_sous_caisse,
                            v_ticket = p.v_ticket,
                            v_tva = p.v_tva,
                            v_util = p.v_util,
                            Famille = db.famille.Where(x => x.fam_id == p.v_famille).Select(x => x.fam_libelle).FirstOrDefault(),
                            Util = db.utilisateur.Where(x => x.util_id == p.v_util).Select(x => x.util_login).FirstOrDefault(),
                            ModeReglement = db.mode_reglement.Where(x => x.mr_id == p.v_modp).Select(x => x.mr_libelle).FirstOrDefault(),
                            Id_Vente = p.v_id
                        });
                    // The whole filtered set is read into memory at this point, before the context
                    // is disposed.
                    return villes.ToList();
                }
            }
            catch (Exception ) { return null; }
        }

        //recupere les ventes avec la caisse et l'id de la derniere vente
        public IEnumerable<Class.stats.Vente> Get(int caisse_id, long IdVente)
        {
            // Same null-on-exception behavior as the other overloads.
            try
            {
                // Same rights check, with the same null result when it fails.
                if (!ClassVerif.VerifDroitSocieteStats())
                    return null;
                using (var db = new Entities())
                {
                    // Keeps only sales whose v_id is greater than IdVente, for example IdVente =
                    // 1000 returns ids 1001 and up, with no count limit. The result is still
                    // sorted by v_date, not by v_id, so the largest id is not necessarily the
                    // first element.
                    var villes = db.vente.Where(p => p.caisse.cais_id == caisse_id && p.v_id > IdVente).OrderByDescending(p => p.v_date).Select(
                        p => new Class.stats.Vente
                        {
                            v_agence = p.v_agence,
                            v_art = p.v_art,
                            v_date = p.v_date,
                            v_bl = p.v_bl,
                            v_caisse = p.v_caisse,
                            v_ctva = p.v_ctva,
                            v_divers = p.v_divers,
                            v_fac = p.v_fac,
                            v_famille = p.v_famille,
                            v_ht = p.v_ht,
                            v_imput = p.v_imput,
                            v_libelle = p.v_libelle,
                            v_modp = p.v_modp,
                            v_poste = p.v_poste,
                            v_pruht = p.v_pruht,
                            v_qte = p.v_qte,
                            v_ref = p.v_ref,
                            v_remise = p.v_remise,
                            v_sous_caisse = p.v_sous_caisse,
                            v_ticket = p.v_ticket,
                            v_tva = p.v_tva,
                            v_util = p.v_util,
                            Famille = db.famille.Where(x => x.fam_id == p.v_famille).Select(x => x.fam_libelle).FirstOrDefault(),
                            Util = db.utilisateur.Where(x => x.util_id == p.v_util).Select(x => x.util_login).FirstOrDefault(),
                            ModeReglement = db.mode_reglement.Where(x => x.mr_id == p.v_modp).Select(x => x.mr_libelle).FirstOrDefault(),
                            Id_Vente = p.v_id
                        });
                    // Materialized before the context closes; the caller gets an empty list when
                    // there is no newer id.
                    return villes.ToList();
                }
            }
            catch (Exception ) { return null; }
        }
    }
}
