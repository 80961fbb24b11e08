/*
 * Returns every row of exercice_comptable as Class.compta.ExerciceComptable objects, copying each
 * column one to one. There is no filter and no ordering, so the sequence is whatever the database
 * returns.
 */
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.compta
{
    public class ExerciceComptableController : ApiController
    {
        // GET: api/ExerciceComptable
        public IEnumerable<Class.compta.ExerciceComptable> Get()
        {
            Entities basecg = new Entities();
            try
            {
                var query = from p in basecg.exercice_comptable
                            select new Class.compta.ExerciceComptable()
                            {
                                Ec_cloture = p.ec_cloture,
                                Ec_debut = p.ec_debut,
                                Ec_fin = p.ec_fin,
                                Ec_id = p.ec_id,
                                Ec_prorata_tva = p.ec_prorata_tva,
                                Ec_soc = p.ec_soc,
                            };
                
                // ToList runs the query inside the try, so any database failure is caught here.
                return query.ToList();
            }
            catch(Exception)
            {
                // Any exception makes the action return null instead of a list.
                return null;
            }
        }
    }
}
