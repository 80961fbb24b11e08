/*
 * Reads every row of BANQUE_societe and returns it as a list of Class.compta.Banque_societe
 * objects. Each column is copied field for field, with no filtering or ordering.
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
    public class BanqueSocieteController : ApiController
    {
        // GET: api/BanqueSociete
        public IEnumerable<Class.compta.Banque_societe> Get()
        {
            Entities basecg = new Entities();
            try
            {
                var query = from p in basecg.BANQUE_societe
                            select new Class.compta.Banque_societe()
                            {
                                Bs_afacturage = p.bs_afacturage,
                                Bs_agence = p.bs_agence,
                                Bs_bic = p.bs_bic,
                                Bs_cle_rib = p.bs_cle_rib,
                                Bs_code_banque = p.bs_code_banque,
                                Bs_code_guichet = p.bs_code_guichet,
                                Bs_code_iban = p.bs_code_iban,
                                Bs_compte = p.bs_compte,
                                Bs_fac = p.bs_fac,
                                Bs_id = p.bs_id,
                                Bs_journal = p.bs_journal,
                                Bs_nom = p.bs_nom,
                                Bs_paye = p.bs_paye,
                                Bs_poste = p.bs_poste,
                            };
                
                // ToList runs the query here, inside the try, so database errors are caught below
                // and do not surface later during serialization.
                return query.ToList();
            }
            catch(Exception)
            {
                // Any exception makes the action return null instead of a list, so callers get no
                // error detail.
                return null;
            }
            
        }
    }
}
