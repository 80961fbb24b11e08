/*
 * Reads every agency, keeps four columns in Agence models, and returns them sorted by ag_id. When
 * no row has id 0, it adds a head-office entry built in memory. When the agence table is empty it
 * returns null, and no head-office entry is added.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class AgenceController : ApiController
    {
        public IEnumerable<Agence> Get()
        {
            Entities db = new Entities();
            try
            {
                // The projection runs inside the database query, so only these four columns are
                // read.
                var agences = db.agence.OrderBy(p => p.ag_id)
                .Select(p => new Agence()
                {
                    ag_soc = p.ag_soc
                , ag_id = p.ag_id
                , ag_nom_courant = p.ag_nom_courant
                ,ag_stock_vente=p.ag_stock_vente
                });
                var result = agences.ToList();

                if (result != null && result.Count > 0)
                {
                    if (result.Count > 0)
                    {
                        var siege = result.Where(i => i.ag_id == 0).FirstOrDefault();
                        // The added "SIEGE" entry takes the id of the first societe row and
                        // ag_stock_vente 1. For example, ids 1 and 2 become 0, 1, 2 after the
                        // final sort. First() throws when societe is empty, and the catch
                        // rethrows.
                        if (siege == null)
                        {
                            Agence a = new Agence()
                            {
                                ag_soc = db.societe.First().soc_id,
                                ag_id = 0,
                                ag_nom_courant = "SIEGE",
                                ag_stock_vente = 1
                            };
                            result.Add(a);
                        }
                    }

                    // The list is sorted again because the added entry was appended at the end.
                    return result.OrderBy(i => i.ag_id);
                }
                return null;
            }
            catch (Exception e)
            {
                throw;
            }
        }

    }
}
