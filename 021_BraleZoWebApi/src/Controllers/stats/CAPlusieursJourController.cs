/*
 * Returns per-register sales totals for registers closed after a given start, built as one
 * database query after a rights check. Each register row gets TTC, HT and cost sums from its
 * sales, counting only sales whose family has a fam_poste_produit value.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class CAPlusieursJourController : ApiController
    {
        public IEnumerable<ChiffreJour> Get(DateTime debut)
        {
            try
            {
                // Without stats rights the caller gets null instead of an empty list.
                if (!ClassVerif.VerifDroitSocieteStats())
                    return null;

                // Moving the start back one day also takes in registers closed during the previous
                // day.
                debut = debut.AddDays(-1);

                Entities bd = new Entities();

                var vente = bd.vente.Where(x => x.famille.fam_poste_produit != null);

                var requete = bd.caisse
                    .Where(p => p.cais_fin > debut)
                    .OrderBy(p=>p.cais_id)
                    .Select(p => new ChiffreJour
                    {
                        CaTTC = vente.Where(x => x.caisse.cais_id == p.cais_id).Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0,
                        CaHT = vente.Where(x => x.caisse.cais_id == p.cais_id).Sum(x => (decimal?)x.v_ht) ?? 0,
                        Date = p.cais_fin,
                        Caisse = p.cais_id,
                        NBClients = 0,
                        RevientHT = vente.Where(x => x.caisse.cais_id == p.cais_id).Sum(x => (decimal?)x.v_pruht) ?? 0

                    });


                return requete;
            }
            catch (Exception) { return null; }
        }
    }
}
