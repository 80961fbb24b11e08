/*
 * Builds a trial balance for one accounting year through a single Web API GET action. The year is
 * looked up by id, and its ec_cloture flag decides which entries are summed for each account of
 * plan_comptable, ordered by pc_poste. Entries with ec_lt "J" or "X" are left out in both cases,
 * and accounts whose debit and credit both come out null or zero are dropped.
 */
using BraleZo.WebApi.Class.compta;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.compta
{
    public class BalanceGeneraleController : ApiController
    {
        /// <summary>
        /// Returns an empty list when no year has the given id, and null when any exception is
        /// thrown.
        /// </summary>
        public IEnumerable<Balance> Get(int exercice)
        {
            try
            {
                List<Balance> itemsBalance = new List<Balance>();
                Entities db = new Entities();
                var items1 = db.exercice_comptable.OrderBy(x => x.ec_id).ToList();
                var exo = items1.Where(x => x.ec_id == exercice).FirstOrDefault();
                if (exo != null)
                {
                    // For a year flagged "O", entries are matched on ec_exo_cpt equal to the
                    // requested id, with no date filter.
                    if (exo.ec_cloture == "O")
                    {
                        // Debit and Credit are each a correlated sum per account. An account with
                        // no matching entry yields null rather than 0. Any ec_deb_cred value other
                        // than "D" counts as credit.
                        var t = db.plan_comptable.OrderBy(p => p.pc_poste).Select(p => new Balance
                        {
                            Poste = p.pc_poste,
                            Intitule = p.pc_intitule,
                            Debit = db.ecriture_comptable.Where(u => u.ec_poste == p.pc_poste
                            && u.ec_exo_cpt == exercice && u.ec_deb_cred == "D"
                            && u.ec_lt != "J" && u.ec_lt != "X").Sum(u => u.ec_montant),
                            Credit = db.ecriture_comptable.Where(u => u.ec_poste == p.pc_poste
                            && u.ec_exo_cpt == exercice && u.ec_deb_cred != "D"
                            && u.ec_lt != "J" && u.ec_lt != "X").Sum(u => u.ec_montant)
                        });
                        // The query is sent to the database only when t is enumerated here.
                        foreach (Balance b in t)
                        {
                            if ((b.Credit == null || b.Credit == 0) && (b.Debit == null || b.Debit == 0))
                                continue;
                            itemsBalance.Add(b);
                        }


                    }
                    else
                    {
                        // Otherwise only entries with no ec_exo_cpt and dated on or before ec_fin
                        // are counted, so unassigned entries from before the year also fall in.
                        var t = db.plan_comptable.OrderBy(p => p.pc_poste).Select(p => new Balance
                        {
                            Poste = p.pc_poste,
                            Intitule = p.pc_intitule,
                            Debit = db.ecriture_comptable.Where(u => u.ec_poste == p.pc_poste
                            && u.ec_exo_cpt == null && u.ec_deb_cred == "D"
                            && u.ec_lt != "J" && u.ec_lt != "X" && u.ec_date_ecr <= exo.ec_fin).Sum(u => u.ec_montant),
                            Credit = db.ecriture_comptable.Where(u => u.ec_poste == p.pc_poste
                            && u.ec_exo_cpt == null && u.ec_deb_cred != "D"
                            && u.ec_lt != "J" && u.ec_lt != "X" && u.ec_date_ecr <= exo.ec_fin).Sum(u => u.ec_montant)
                        });
                        foreach (Balance b in t)
                        {
                            if ((b.Credit == null || b.Credit == 0) && (b.Debit == null || b.Debit == 0))
                                continue;
                            itemsBalance.Add(b);
                        }

                    }

                }

                return itemsBalance;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
