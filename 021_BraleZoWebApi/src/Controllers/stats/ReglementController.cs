/*
 * Builds payment statistics for one cash register: payments are grouped by payment mode and
 * summed, each with its mode label, and sorted by mode id. One extra "VENTES A CREDIT" row is
 * appended, holding HT plus TVA of the register's sales that have v_bl or v_fac set. The second
 * overload narrows both queries to one sub-register. Both overloads return null when the stats
 * rights check fails or anything throws.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class ReglementController : ApiController
    {
        public List<Reglement> Get(int caisse_id)
        {
            try
            {
                // No query runs unless this rights check passes.
                if (ClassVerif.VerifDroitSocieteStats())
                {
                    Entities db = new Entities();
                    var query = from p in db.reglement
                                where p.regl_caisse == caisse_id
                                group p by p.regl_mode into g
                                select new Reglement
                                {
                                    // The mode key becomes the row id. The label is looked up per
                                    // group, so a mode with no mode_reglement row gets a null
                                    // Libelle.
                                    Id = (int)g.Key,
                                    Montant = g.Sum(x => x.regl_montant),
                                    Caisse = caisse_id,
                                    Libelle = db.mode_reglement.Where(x => x.mr_id == (int)g.Key).Select(x => x.mr_libelle).FirstOrDefault()
                                };

                    List<Reglement> mods = query.OrderBy(x => x.Id).ToList();

                    // Matching sales are loaded into memory before summing. A sale whose v_ht or
                    // v_tva is null adds null, and Sum skips it.
                    decimal? creditVente1 = db.vente.Where(x => x.v_caisse == caisse_id && (x.v_bl != null || x.v_fac != null)).ToList().Sum(x => x.v_ht + x.v_tva);
                    if (creditVente1 == null)
                    {
                        creditVente1 = 0;
                    }
                    List<Reglement> _mods = new List<Reglement>();
                    
                    _mods.AddRange(mods);

                    // The credit row is added only when the total is non-zero. For example, sales
                    // of 100+20 and 50+10 give Montant 180. With id 999 it comes after the sorted
                    // modes.
                    if (creditVente1 != 0)
                    {
                        Reglement m = new Reglement { Id = 999, Libelle = "VENTES A CREDIT", Caisse = caisse_id, Montant = (decimal)creditVente1 };
                        _mods.Add(m);
                    }

                    return _mods;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                // A failure returns the same null as a refused rights check, so callers cannot
                // tell the two apart.
                return null;
            }
        }

        public List<Reglement> Get(int caisse_id, int souscaisse)
        {
            try
            {
                if (ClassVerif.VerifDroitSocieteStats())
                {
                    Entities db = new Entities();

                    var query = from p in db.reglement
                                where p.regl_caisse == caisse_id && p.regl_sous_caisse == souscaisse
                                group p by p.regl_mode into g
                                select new Reglement
                                {
                                    Id = (int)g.Key,
                                    Montant = g.Sum(x => x.regl_montant),
                                    Caisse = caisse_id,
                                    Libelle = db.mode_reglement.Where(x => x.mr_id == (int)g.Key).Select(x => x.mr_libelle).FirstOrDefault()
                                };

                    List<Reglement> mods = query.OrderBy(x => x.Id).ToList();

                    // Same filter as the single-register overload, with the sub-register added.
                    decimal? creditVente1 = db.vente.Where(x => x.v_caisse == caisse_id && x.v_sous_caisse == souscaisse && (x.v_bl != null || x.v_fac != null))
                        .ToList().Sum(x => x.v_ht + x.v_tva);
                    if (creditVente1 == null)
                    {
                        creditVente1 = 0;
                    }
                    List<Reglement> _mods = new List<Reglement>();

                    _mods.AddRange(mods);

                    if (creditVente1 != 0)
                    {
                        // Caisse holds the register id, not the sub-register.
                        Reglement m = new Reglement { Id = 999, Libelle = "VENTES A CREDIT", Caisse = caisse_id, Montant = (decimal)creditVente1 };
                        _mods.Add(m);
                    }

                    return _mods;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
