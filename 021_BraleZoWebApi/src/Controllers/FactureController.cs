/*
 * Serves sales invoices whose date falls in a given range, optionally narrowed to one user id,
 * with each invoice's credit client and sale lines attached. The two GetAll overloads follow the
 * same steps on one Entities context created per call. First they load the matching facture_vente
 * rows into Facture_vente objects. Then, for each invoice, they run one query for the client
 * (client_credit joined to personne) and one for its vente rows. No state is kept between calls,
 * and a range with no invoices yields null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using BraleZo.WebApi.Models;
using BraleZo.WebApi.Class.vente;
using BraleZo.WebApi.Class;

namespace BraleZo.WebApi.Controllers
{
    public class FactureController : ApiController
    {
        
        /// <summary>
        /// Both bounds are inclusive (&gt;= debut, &lt;= fin). If fv_date holds a time of day, a
        /// fin set to midnight leaves out invoices later that same day.
        /// </summary>
        public IEnumerable<Facture_vente> GetAll(DateTime debut,DateTime fin)
        {
            // This single context serves the invoice query and every per-invoice client and
            // sale-line query below.
            Entities bl = new Entities();
            // ToList runs the query at once, so the loop below works on materialized objects whose
            // Client and Elements_vente can be assigned. The projection copies columns one by one,
            // so a new facture_vente column appears in the result only once it is added here and
            // in the other overload.
            List<Facture_vente> liste = (from f in bl.facture_vente
                                         where f.fv_date >= debut && f.fv_date <= fin
                                         select new Facture_vente
                                         {
                                             Fv_id = f.fv_id,
                                             Fv_date = f.fv_date,
                                             Fv_cli = f.fv_cli,
                                             Fv_fac_num = f.fv_fac_num,
                                             Fv_util = f.fv_util,
                                             Fv_date_valid = f.fv_date_valid,
                                             Fv_type = f.fv_type,
                                             Fv_poste = f.fv_poste,
                                             Fv_stock = f.fv_stock,
                                             Fv_vendeur = f.fv_vendeur,
                                             Fv_num_imp_recu = f.fv_num_imp_recu,
                                             Fv_transf = f.fv_transf,
                                             Fv_ref_bl = f.fv_ref_bl,
                                             Fv_escompte = f.fv_escompte,
                                             Fv_num_imp = f.fv_num_imp,
                                             Fv_signature = f.fv_signature,
                                             Fv_agence = f.fv_agence,
                                             Fv_1ere_sign = f.fv_1ere_sign
                                         }).ToList();

            // ToList returns a list, possibly empty, so in practice the Count test decides between
            // returning the invoices and returning null.
            if (liste != null && liste.Count > 0)
            {
                // Each invoice costs two more database round trips, so 50 invoices in the range
                // mean 1 + 50 × 2 = 101 queries in total.
                foreach(var ligne in liste)
                {
                    // Links the invoice to its client through Fv_cli = cc_id, then takes name,
                    // address and contact details from personne via cc_pers = pers_id.
                    // FirstOrDefault leaves Client null when no client_credit row has that id or
                    // its personne row is missing. If several rows matched, only the first would
                    // be kept.
                    ligne.Client = (from c in bl.client_credit
                                    join p in bl.personne on c.cc_pers equals p.pers_id
                                    where c.cc_id == ligne.Fv_cli
                                    select new Client_Credit
                                    {
                                        // Region is read through the client's region navigation,
                                        // taking its reg_id rather than a foreign-key column on
                                        // client_credit.
                                        Cc_id = c.cc_id,
                                        Nom = p.pers_nom,
                                        Prenom = p.pers_prenom,
                                        Adr1 = p.pers_adr1,
                                        Adr2 = p.pers_adr2,
                                        Bdis = p.pers_BDIS,
                                        Cpost = p.pers_cpost,
                                        Detail = c.cc_detail,
                                        Delai_reglement = c.cc_delai_reglement,
                                        Email = p.pers_email,
                                        Gsm = p.pers_gsm,
                                        Region = c.region.reg_id,
                                        Remarque = c.cc_remarque,
                                        Suivi_Vehicule = c.cc_suivi_vehic,
                                        Type = c.cc_type
                                    }).FirstOrDefault();
                    // Sale lines are matched on the invoice number (v_fac = Fv_fac_num), not on
                    // Fv_id. An invoice with no matching vente rows gets an empty list, not null.
                    ligne.Elements_vente = (from v in bl.vente
                                            where v.v_fac == ligne.Fv_fac_num
                                            select new Class.stats.Vente()
                                            {
                                                // The Vente type used here comes from the
                                                // Class.stats namespace, and every column is copied
                                                // explicitly. As with the invoice projection, an
                                                // added vente column must be mapped here and in the
                                                // other overload.
                                                v_caisse = v.v_caisse,
                                                v_sous_caisse = v.v_sous_caisse,
                                                v_date = v.v_date,
                                                v_art = v.v_art,
                                                v_ref = v.v_ref,
                                                v_libelle = v.v_libelle,
                                                v_divers = v.v_divers,
                                                v_famille = v.v_famille,
                                                v_qte = v.v_qte,
                                                v_pruht = v.v_pruht,
                                                v_ht = v.v_ht,
                                                v_tva = v.v_tva,
                                                v_remise = v.v_remise,
                                                v_ctva = v.v_ctva,
                                                v_modp = v.v_modp,
                                                v_bl = v.v_bl,
                                                v_fac = v.v_fac,
                                                v_util = v.v_util,
                                                v_transf = v.v_transf,
                                                v_poste = v.v_poste,
                                                v_imput = v.v_imput,
                                                v_id = v.v_id,
                                                v_id_seq = v.v_id_seq,
                                                v_signature = v.v_signature,
                                                v_origine_donnees = v.v_origine_donnees,
                                                v_ticket = v.v_ticket,
                                                v_agence = v.v_agence
                                            }).ToList();
                }

                // The returned list holds the same objects that were filled in by the loop, each
                // carrying its Client and Elements_vente.
                return liste;
            }
            else
            {
                // Callers must handle null for an empty range; the empty list itself is never
                // returned.
                return null;
            }
        }

        /// <summary>
        /// Same result shape and enrichment as the first overload, with one extra filter so only
        /// invoices whose fv_util equals util_id are returned. Web API picks between the overloads
        /// by which query parameters the request supplies.
        /// </summary>
        public IEnumerable<Facture_vente> GetAll(DateTime debut, DateTime fin,int util_id)
        {
            Entities bl = new Entities();
            // The user filter is part of the database query, so invoices from other users are
            // never loaded or enriched.
            List<Facture_vente> liste = (from f in bl.facture_vente
                                         where f.fv_date >= debut && f.fv_date <= fin&&f.fv_util==util_id
                                         select new Facture_vente
                                         {
                                             Fv_id = f.fv_id,
                                             Fv_date = f.fv_date,
                                             Fv_cli = f.fv_cli,
                                             Fv_fac_num = f.fv_fac_num,
                                             Fv_util = f.fv_util,
                                             Fv_date_valid = f.fv_date_valid,
                                             Fv_type = f.fv_type,
                                             Fv_poste = f.fv_poste,
                                             Fv_stock = f.fv_stock,
                                             Fv_vendeur = f.fv_vendeur,
                                             Fv_num_imp_recu = f.fv_num_imp_recu,
                                             Fv_transf = f.fv_transf,
                                             Fv_ref_bl = f.fv_ref_bl,
                                             Fv_escompte = f.fv_escompte,
                                             Fv_num_imp = f.fv_num_imp,
                                             Fv_signature = f.fv_signature,
                                             Fv_agence = f.fv_agence,
                                             Fv_1ere_sign = f.fv_1ere_sign
                                         }).ToList();

            // Again only the Count test matters: no invoice for this user in the range leads to
            // null below.
            if (liste != null && liste.Count > 0)
            {
                foreach (var ligne in liste)
                {
                    // Same client lookup as the first overload. Client stays null when Fv_cli has
                    // no client_credit row joined to a personne.
                    ligne.Client = (from c in bl.client_credit
                                    join p in bl.personne on c.cc_pers equals p.pers_id
                                    where c.cc_id == ligne.Fv_cli
                                    select new Client_Credit
                                    {
                                        Cc_id = c.cc_id,
                                        Nom = p.pers_nom,
                                        Prenom = p.pers_prenom,
                                        Adr1 = p.pers_adr1,
                                        Adr2 = p.pers_adr2,
                                        Bdis = p.pers_BDIS,
                                        Cpost = p.pers_cpost,
                                        Detail = c.cc_detail,
                                        Delai_reglement = c.cc_delai_reglement,
                                        Email = p.pers_email,
                                        Gsm = p.pers_gsm,
                                        Region = c.region.reg_id,
                                        Remarque = c.cc_remarque,
                                        Suivi_Vehicule = c.cc_suivi_vehic,
                                        Type = c.cc_type
                                    }).FirstOrDefault();
                    // Same sale-line lookup by invoice number as the first overload. The lines are
                    // not filtered by user, so an invoice brings all vente rows carrying its
                    // number whatever their v_util.
                    ligne.Elements_vente = (from v in bl.vente
                                            where v.v_fac == ligne.Fv_fac_num
                                            select new Class.stats.Vente()
                                            {
                                                v_caisse = v.v_caisse,
                                                v_sous_caisse = v.v_sous_caisse,
                                                v_date = v.v_date,
                                                v_art = v.v_art,
                                                v_ref = v.v_ref,
                                                v_libelle = v.v_libelle,
                                                v_divers = v.v_divers,
                                                v_famille = v.v_famille,
                                                v_qte = v.v_qte,
                                                v_pruht = v.v_pruht,
                                                v_ht = v.v_ht,
                                                v_tva = v.v_tva,
                                                v_remise = v.v_remise,
                                                v_ctva = v.v_ctva,
                                                v_modp = v.v_modp,
                                                v_bl = v.v_bl,
                                                v_fac = v.v_fac,
                                                v_util = v.v_util,
                                                v_transf = v.v_transf,
                                                v_poste = v.v_poste,
                                                v_imput = v.v_imput,
                                                v_id = v.v_id,
                                                v_id_seq = v.v_id_seq,
                                                v_signature = v.v_signature,
                                                v_origine_donnees = v.v_origine_donnees,
                                                v_ticket = v.v_ticket,
                                                v_agence = v.v_agence
                                            }).ToList();
                }

                // Returns only this user's invoices, each filled with its client and sale lines.
                return liste;
            }
            else
            {
                // A user with no invoice in the range also gets null, just like an empty range in
                // the first overload.
                return null;
            }
        }
    }
}
