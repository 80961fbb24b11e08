/*
 * Returns TVA rows to Web API GET callers: either all of them, or only those with a j_TVA entry
 * dated on or after a cutoff. One overload takes the cutoff from the newest transfer journal entry
 * addressed to a terminal, and the other takes it from the date the caller supplies. Web API picks
 * the overload by query parameter name, num_terminal or date.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using TVA = BraleZo.WebApi.Class.TVA;

namespace BraleZo.WebApi.Controllers
{
    public class TvaJController : ApiController
    {
        public IEnumerable<TVA> Get(int num_terminal)
        {
            var _entities = new Entities();
            {
                // Keeps the transfer journal entries whose destination agency equals num_terminal
                // and sorts them newest first, so FirstOrDefault below yields the latest entry or
                // null.
                var jrtrans = (from p in _entities.journal_transfert_donnees
                               where p.jtd_agence_dest == num_terminal
                               select new JournalTransfert
                               {
                                   Jtd_id = p.jtd_id,
                                   Jtd_date = p.jtd_date,
                                   Jtd_agence_dest = p.jtd_agence_dest,
                                   Jtd_agence_origine = p.jtd_agence_origine

                               }).Distinct().OrderByDescending(u => u.Jtd_date);

                var res = jrtrans.FirstOrDefault();

                // With no journal entry for this terminal there is no cutoff, so every TVA row is
                // returned.
                if (res == null)
                {
                    var restva = (from p in _entities.TVA

                                  select new TVA
                                  {
                                      Tva_id = p.tva_id,
                                      Tva_code_decl = p.tva_code_decl,
                                      Tva_libelle = p.tva_libelle,
                                      Tva_taux = p.tva_taux

                                  }).Distinct();

                    return restva.ToList();
                }
                else
                {
                    // Keeps each TVA row that has a j_TVA row, matched on jtva_id, dated on or
                    // after the latest transfer date. A TVA row with several such j_TVA rows
                    // appears here once per match.
                    var rtva = (from p in _entities.TVA
                                join j in _entities.j_TVA on p.tva_id equals j.jtva_id
                                where (j.j_date >= res.Jtd_date)

                                select new


                                {

                                    p = p,
                                    j = j

                                }).AsQueryable();


                    // Projecting only the TVA columns makes repeated matches identical, so
                    // Distinct collapses them. For example, three qualifying j_TVA rows for one
                    // TVA yield three joined rows but one result.
                    var restva = rtva.Select(h => new TVA
                    {
                        Tva_id = h.p.tva_id,
                        Tva_code_decl = h.p.tva_code_decl,
                        Tva_libelle = h.p.tva_libelle,
                        Tva_taux = h.p.tva_taux

                    }).Distinct();

                    return restva.ToList();
                }
            }
        }



        public IEnumerable<TVA> Get(DateTime date)
        {
            var _entities = new Entities();
            {
                // A date before the fixed cutoff returns the whole TVA table unfiltered, as in the
                // no-journal case.
                if (date < Convert.ToDateTime("01/01/2021"))
                {
                    var restva = (from p in _entities.TVA

                                  select new TVA
                                  {
                                      Tva_id = p.tva_id,
                                      Tva_code_decl = p.tva_code_decl,
                                      Tva_libelle = p.tva_libelle,
                                      Tva_taux = p.tva_taux

                                  }).Distinct();

                    return restva.ToList();

                }
                else
                {
                    // Uses the same join and Distinct as the terminal overload, with the caller's
                    // date as the lower bound on j_date. A TVA row with no j_TVA entry since that
                    // date is left out.
                    var rtva = (from p in _entities.TVA
                                join j in _entities.j_TVA on p.tva_id equals j.jtva_id
                                where (j.j_date >= date)

                                select new


                                {

                                    p = p,
                                    j = j

                                }).AsQueryable();


                    var restva = rtva.Select(h => new TVA
                    {
                        Tva_id = h.p.tva_id,
                        Tva_code_decl = h.p.tva_code_decl,
                        Tva_libelle = h.p.tva_libelle,
                        Tva_taux = h.p.tva_taux

                    }).Distinct();

                    return restva.ToList();
                }
            }
        }
    }
}
