/*
 * Builds per-register-session sales totals for one article over a date range, after checking the
 * caller's statistics rights. The result is a LINQ query over the Entities context, ordered by
 * session id.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class StatJournalierArticleController : ApiController
    {
        public IEnumerable<ChiffreJour> Get(DateTime debut, DateTime fin, int art_id)
        {
            // When the rights check fails, the caller gets null rather than an empty sequence.
            if (ClassVerif.VerifDroitSocieteStats() == false) // Cas interdit
            {
                return null;
            }

            // Only the date parts of debut and fin are used.
            DateTime deb = debut.Date;
            // The end bound is exclusive. With fin on the 5th, find is 00:00 on the 6th, so
            // sessions closed at any time on the 5th are included.
            DateTime find = fin.Date.AddDays(1);

            var db = new Entities();
            // Sessions are chosen by their close time, and each one appears even with no sale of
            // the article (its sums are then 0).
            var cais = from p in db.caisse
                       where p.cais_fin >= deb && p.cais_fin < find
                       orderby p.cais_id
                       select new ChiffreJour()
                       {
                           // Only sales whose family has a non-null fam_poste_produit are summed.
                           // The decimal? casts let Sum yield null when no rows match, so ?? 0 can
                           // apply.
                           Date = p.cais_fin,
                           Caisse = p.cais_id,
                           CaTTC = db.vente.Where(x => (x.caisse.cais_id == p.cais_id) && (x.v_art == art_id) && (x.famille.fam_poste_produit != null))
                                           .Sum(x => (decimal?)(x.v_ht + x.v_tva)) ?? 0,
                           CaHT = db.vente.Where(x => (x.caisse.cais_id == p.cais_id) && (x.v_art == art_id) && (x.famille.fam_poste_produit != null))
                                           .Sum(x => (decimal?)x.v_ht) ?? 0,
                           NBClients = 0,
                           RevientHT = db.vente.Where(x => (x.caisse.cais_id == p.cais_id) && (x.v_art == art_id) && (x.famille.fam_poste_produit != null))
                                           .Sum(x => x.v_pruht) ?? 0,
                           Litrage = db.vente.Where(x => (x.caisse.cais_id == p.cais_id) && (x.v_art == art_id) && (x.famille.fam_poste_produit != null))
                                           .Sum(x => (decimal?)x.v_qte) ?? 0,
                       };
            // The query is returned unexecuted, so the database is read only when the caller
            // enumerates it.
            return cais;
        }
    }
}
