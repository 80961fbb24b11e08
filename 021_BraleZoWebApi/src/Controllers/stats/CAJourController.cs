/*
 * Builds a ChiffreJour of sales totals for one cash session (caisse), optionally narrowed to a
 * sub-register (sous caisse). Every Get overload first runs the ClassVerif stats permission check,
 * then queries Entities. The overloads differ in how the session is chosen: the open one, the one
 * just before or after a given id, a given id, or a given id plus sous caisse. Sales whose famille
 * has fam_poste_produit set are loaded once and summed in memory for CA and cost. Litrage, credit
 * and company-account amounts are separate database sums.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    /// <summary>
    /// Web API chooses the Get overload from the request parameters: none, caisse_id, caisse_id
    /// with signe, or caisse_id with souscaisse.
    /// </summary>
    public class CAJourController : ApiController
    {
        /// <summary>
        /// Récupère le chiffre d'affaire de la caisse ouverte
        /// </summary>
        /// <returns>le chiffre d'affaire de la caisse ouverte</returns>
        public ChiffreJour Get()
        {
            // When the permission check fails, the client gets a null body rather than an error
            // status.
            if (!ClassVerif.VerifDroitSocieteStats())
                return null;
            // The using block disposes the context after every query, including the deferred sums
            // inside the initializer.
            using (var entity = new Entities())
            {
                //récupèration de la dernière caisse
                var caisse = entity.caisse.Where(x => x.cais_arrete==null).Select(x => new { x.cais_id, x.cais_fin }).FirstOrDefault();
                // The open session is the first one whose cais_arrete is null; with none open
                // there is nothing to report.
                if (caisse == null)
                    return null;
                var caisseId = caisse.cais_id;
                // Only sales from families with fam_poste_produit set count towards CaTTC, CaHT
                // and RevientHT; the list is materialized so these three sums run in memory.
                var list = entity.vente.Where(x => x.v_caisse == caisseId && x.famille.fam_poste_produit!=null).ToList();
                // Counts tickets of the session, so one customer with two tickets counts twice.
                var nbClient = entity.TICKET.Where(x => x.t_caisse == caisseId).Count();
                // The database sums are cast to decimal? because SQL SUM over no rows gives null;
                // ?? turns that into 0, but Compte_societe has no fallback and stays null. Litrage
                // sums quantities of articles of type "C", MtCredit covers sales with an invoice
                // or delivery note, and Compte_societe covers imputed sales outside account
                // 41010000 that have no payment mode.
                return new ChiffreJour
                {
                    CaTTC = list.Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0,
                    CaHT = list.Sum(x => (decimal?)x.v_ht) ?? 0,
                    Date = caisse.cais_fin,
                    Caisse = caisseId,
                    NBClients = nbClient,
                    RevientHT = list.Sum(x => x.v_pruht == null ? 0 : x.v_pruht.Value),
                    Litrage = entity.vente.Where(x => x.v_caisse == caisseId && x.famille.fam_poste_produit!=null && x.article.art_type == "C").Sum(x => (decimal?)x.v_qte) ?? 0,
                    MtCredit= entity.vente.Where(x => x.v_caisse == caisseId && (x.v_fac != null || x.v_bl != null)).Sum(x => (decimal?)x.v_ht + x.v_tva) ?? 0,
                    Compte_societe= entity.vente.Where(x => x.v_caisse == caisseId && (x.v_imput != null && x.v_imput!=41010000 && x.v_modp==null)).Sum(x => (decimal?)x.v_ht + x.v_tva),
                };
            }
        }
        /// <summary>
        /// Récupére le chiffre d'affaire de la caisse souhaité.
        /// </summary>
        /// <param name="caisse_id">Identifiant de la caisse souhaité</param>
        /// <param name="signe">- ou +, pour le précedent ou le suivant</param>
        public ChiffreJour Get(int caisse_id, string signe)
        {
            // Any exception, including a missing session, makes the method return null.
            try
            {
                if (!ClassVerif.VerifDroitSocieteStats())
                    return null;
                Entities entity = new Entities();
                int cais_id = caisse_id;
                // With ids 10, 12 and 15 and caisse_id 12, "-" selects 10, while any other signe
                // selects 15. When no earlier or later id exists, the non-nullable Max or Min
                // fails on an empty set and the catch returns null.
                if (signe == "-")
                    cais_id = entity.caisse.Where(x => x.cais_id<caisse_id).Max(x=>x.cais_id);
                else
                    cais_id = entity.caisse.Where(x => x.cais_id > caisse_id).Min(x => x.cais_id);
                // Uses the same product-family filter as the open-session overload.
                var list = entity.vente.Where(x => x.v_caisse == cais_id && x.famille.fam_poste_produit != null).ToList();
                // Date and Caisse each requery the session by id, so First throws if the id is
                // unknown. RevientHT sums the in-memory list, where null costs are skipped and an
                // empty list gives 0.
                return new ChiffreJour
                {
                    CaTTC = list.Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0,
                    CaHT = list.Sum(x => (decimal?)x.v_ht) ?? 0,
                    Date = entity.caisse.Where(x => x.cais_id == cais_id).First().cais_fin,
                    Caisse = entity.caisse.Where(x => x.cais_id == cais_id).First().cais_id,
                    NBClients = entity.TICKET.Where(x => x.caisse.cais_id == cais_id).Count(),
                    RevientHT = list.Sum(x => x.v_pruht).Value,
                    Litrage = entity.vente.Where(x => x.v_caisse == cais_id && x.famille.fam_poste_produit != null && x.article.art_type == "C").Sum(x => (decimal?)x.v_qte) ?? 0,
                    MtCredit = entity.vente.Where(x => x.v_caisse == cais_id && (x.v_fac != null || x.v_bl != null)).Sum(x => (decimal?)x.v_ht + x.v_tva) ?? 0,
                    Compte_societe = entity.vente.Where(x => x.v_caisse == cais_id && (x.v_imput != null && x.v_imput != 41010000 && x.v_modp == null)).Sum(x => (decimal?)x.v_ht + x.v_tva)
                };
            }
            catch (Exception ex)
            {
                // The exception detail is discarded, so callers cannot tell a denied request from
                // a failed one.
                return null;
            }
        }
        /// <summary>
        /// Récupération du CA pour une caisse
        /// </summary>
        /// <param name="caisse_id">caisse_id pour le chiffre d'affaire souhaité</param>
        public ChiffreJour Get(int caisse_id)
        {
            try
            {
                if (!ClassVerif.VerifDroitSocieteStats())
                    return null;
                Entities entity = new Entities();
                int cais_id = caisse_id;
                // Same totals as the neighbour lookup but for exactly caisse_id; no existence
                // check is made before querying the sales.
                var list = entity.vente.Where(x => x.v_caisse == cais_id && x.famille.fam_poste_produit!=null).ToList();
                return new ChiffreJour
                {
                    CaTTC = list.Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0,
                    CaHT = list.Sum(x => (decimal?)x.v_ht) ?? 0,
                    Date = entity.caisse.Where(x => x.cais_id == cais_id).First().cais_fin,
                    Caisse = entity.caisse.Where(x => x.cais_id == cais_id).First().cais_id,
                    NBClients = entity.TICKET.Where(x => x.caisse.cais_id == cais_id).Count(),
                    RevientHT= list.Sum(x => x.v_pruht).Value,
                    Litrage =entity.vente.Where(x=>x.v_caisse==cais_id && x.famille.fam_poste_produit != null && x.article.art_type=="C").Sum(x => (decimal?)x.v_qte) ?? 0,
                    MtCredit= entity.vente.Where(x => x.v_caisse == cais_id && (x.v_fac != null || x.v_bl != null)).Sum(x => (decimal?)x.v_ht + x.v_tva) ?? 0,
                    Compte_societe = entity.vente.Where(x => x.v_caisse == cais_id && (x.v_imput != null && x.v_imput != 41010000 && x.v_modp == null)).Sum(x => (decimal?)x.v_ht + x.v_tva)
                };

            }
            catch(Exception ex)
            {
                // Covers an unknown caisse_id, since First then throws.
                return null;
            }
        }
        /// <summary>
        /// Récupération du CA pour une caisse et une sous caisse
        /// </summary>
        /// <param name="caisse_id">caisse_id pour le chiffre d'affaire souhaité</param>
        /// <param name="souscaisse">la sous caisse associé souhaité</param>
        public ChiffreJour Get(int caisse_id, int souscaisse)
        {
            try
            {
                if (!ClassVerif.VerifDroitSocieteStats())
                    return null;
                Entities entity = new Entities();
                int cais_id = caisse_id;
                // The sous caisse filter applies to sales, tickets, litrage, credit and
                // company-account sums, while Date and Caisse still come from the whole session.
                var list = entity.vente.Where(x => x.v_caisse == cais_id && x.v_sous_caisse == souscaisse && x.famille.fam_poste_produit != null).ToList();
                return new ChiffreJour
                {
                    CaTTC = list.Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0,
                    CaHT = list.Sum(x => (decimal?)x.v_ht) ?? 0,
                    Date = entity.caisse.Where(x => x.cais_id == cais_id).First().cais_fin,
                    Caisse = entity.caisse.Where(x => x.cais_id == cais_id).First().cais_id,
                    NBClients = entity.TICKET.Where(x => x.caisse.cais_id == cais_id && x.t_sous_caisse == souscaisse).Count(),
                    RevientHT = list.Sum(x => x.v_pruht).Value,
                    Litrage = entity.vente.Where(x => x.v_caisse == cais_id && x.v_sous_caisse == souscaisse && x.famille.fam_poste_produit != null && x.article.art_type == "C").Sum(x => (decimal?)x.v_qte) ?? 0,
                    MtCredit= entity.vente.Where(x => x.v_caisse == cais_id && x.v_sous_caisse == souscaisse && (x.v_fac != null || x.v_bl != null)).Sum(x => (decimal?)x.v_ht + x.v_tva) ?? 0,
                    Compte_societe = entity.vente.Where(x => x.v_caisse == cais_id && x.v_sous_caisse == souscaisse && (x.v_imput != null && x.v_imput != 41010000 && x.v_modp == null)).Sum(x => (decimal?)x.v_ht + x.v_tva)
                };

            }
            catch (Exception ex)
            {
                // Also covers an unknown caisse_id; a valid session with no sales in that sous
                // caisse still returns zero totals.
                return null;
            }
        }
    }
}
