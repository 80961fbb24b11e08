/*
 * Lists the accounting journals that are not marked inactive, sorted by jc_intitule, as
 * Class.compta.JournalComptable objects carrying jc_actif, jc_code and jc_intitule.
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
    public class JournalComptableController : ApiController
    {
        // GET: api/JournalComptable
        public IEnumerable<Class.compta.JournalComptable> Get()
        {
            Entities basecg = new Entities();
            try
            {
                // A null jc_actif counts as active; only the exact value "N" removes a journal, so
                // a value such as "n" is kept.
                var query = from p in basecg.journal_comptable
                            where p.jc_actif == null || p.jc_actif != "N"
                            orderby p.jc_intitule
                            select new Class.compta.JournalComptable()
                            {
                                Jc_actif = p.jc_actif,
                                Jc_code = p.jc_code,
                                Jc_intitule = p.jc_intitule,
                            };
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
