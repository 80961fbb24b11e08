/*
 * Serves active supplier accounts with their current balance as a list the caller can use to
 * restore balances. One query reads accounts from the chart of accounts and computes each balance
 * from the matching accounting entries. The query runs inside a single database context, and any
 * error becomes a null response.
 */
#region using 
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

using System.Web;
using BraleZo.WebApi.Models;
using BraleZo.WebApi.Controllers.compta;
using BraleZo.WebApi.Class.compta;
#endregion

namespace BraleZo.WebApi.Controllers.compta
{
    /// <summary>
    /// Gère les comptes fournisseurs avec solde
    /// </summary>
    public class ComptesFournisseursSoldeController : ApiController
    {
        

    /// <summary>
    /// Retourne la liste desComptes fournisseurs avec solde en vue de restaurer les soldes
    /// </summary>
    /// <returns></returns>
        public IEnumerable<PlanComptableSolde> Get()
        {
            try {

                using (var db = new Entities())
                {
                    List<PlanComptableSolde> listpc;

                    // Keeps account numbers from 40100000 up to but not including 40200000, and
                    // treats a null pc_actif as active, so only an explicit "N" is excluded.
                    var plustard = (from p in db.plan_comptable
                                        where (p.pc_poste >= 40100000 & p.pc_poste < 40200000) && (p.pc_actif==null || p.pc_actif != "N")
                                        orderby p.pc_intitule
                                        select new PlanComptableSolde
                                        {
                                            // The balance is debits minus credits over entries
                                            // with a null ec_exo_cpt, leaving out ec_lt "J" and
                                            // "X". The Decimal? cast turns an empty sum into 0, so
                                            // for example debits 500 + 200 and credit 300 give
                                            // 400, and no entries give 0.
                                            Pc_actif = p.pc_actif,
                                            Pc_poste = p.pc_poste,
                                            Pc_intitule = p.pc_intitule,
                                            SoldeDB = 
                                            (db.ecriture_comptable.Where(u => u.ec_poste == p.pc_poste && u.ec_exo_cpt == null && u.ec_deb_cred == "D" &&
                                                  u.ec_lt != "J" && u.ec_lt != "X").Sum(u => (Decimal?)u.ec_montant) ?? 0) - 
                                                  (db.ecriture_comptable.Where(u => u.ec_poste == p.pc_poste && u.ec_exo_cpt == null && u.ec_deb_cred == "C" &&
                                                  u.ec_lt != "J" && u.ec_lt != "X").Sum(u => (Decimal?)u.ec_montant) ?? 0)
                                        });
                    // The query is deferred, so it must be materialized here, before the using
                    // block disposes the context.
                    listpc=plustard.ToList();

                    return listpc;
                }
            }
            catch (Exception)
            {

                // Any exception yields null rather than an empty list, so callers must check for
                // null.
                return null;
               
            }
        }
    }
 

}
