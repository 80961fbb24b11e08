/*
 * Serves product families over Web API: either every active family, or only families with a
 * j_famille entry dated on or after a cutoff. The terminal overload takes the cutoff from the
 * latest transfer journal row sent to that terminal, while the date overload receives it directly.
 * Both project rows to Class.Famille and apply Distinct before building the list.
 */
using System;
using BraleZo.BD;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Http;
using BraleZo.WebApi.Models;

namespace BraleZo.WebApi.Controllers
{
    public class FamilleJController : ApiController
    {

        //Permet de récupérer toutes les familles
        public IEnumerable<Class.Famille> Get(int num_terminal)
        {
            using (var bdd = new BraleZo.WebApi.Models.Entities())
            {
                var journ = bdd.journal_transfert_donnees.Where(p => p.jtd_agence_dest == num_terminal).Select(p =>
                    new BraleZo.WebApi.Class.JournalTransfert()
                    {
                        Jtd_id = p.jtd_id,
                        Jtd_date = p.jtd_date,
                        Jtd_agence_dest = p.jtd_agence_dest,
                        Jtd_agence_origine = p.jtd_agence_origine
                    });
                // Sorting newest first lets FirstOrDefault pick the most recent transfer, or null
                // when the terminal has received none.
                var journaltransfer = journ.Distinct().OrderByDescending(u => u.Jtd_date);
                
                var lastTransfer = journaltransfer.FirstOrDefault();
                //Si pas de transfert, on retourne toutes les familles actives
                if (lastTransfer == null)
                {
                    // A family counts as active when fam_actif is null or holds any value other
                    // than "N".
                    var famille = bdd.famille.Where(f => f.fam_actif == null || f.fam_actif != "N").Select(f => new Class.Famille () { Fam_id = f.fam_id, Fam_libelle = f.fam_libelle });
                    return famille.Distinct().ToList();
                }
                else
                {
                    // A family with several j_famille entries since the cutoff yields one row per
                    // entry, so Distinct below collapses them; fam_actif is not checked here.
                    var fam = from f in bdd.famille
                        join j in bdd.j_famille on f.fam_id equals j.jfam_id
                        where j.j_date >= lastTransfer.Jtd_date
                        select new { f, j };
                    var fammodif = fam.Select(h => new Class.Famille() {Fam_id = h.f.fam_id, Fam_libelle = h.f.fam_libelle});

                    return fammodif.Distinct().ToList();
                }
            }
        }

        //Retourne les familles modifiée depuis la date à l'entré
        public IEnumerable<Class.Famille> Get(DateTime date)
        {
            var bdd = new BraleZo.WebApi.Models.Entities();
            // Dates earlier than this fixed cutoff return the full active list rather than changes
            // since the date.
            if(date < Convert.ToDateTime("01/01/2021"))
            {
                var famille = bdd.famille.Where(f => f.fam_actif == null || f.fam_actif != "N").Select(f => new Class.Famille () { Fam_id = f.fam_id, Fam_libelle = f.fam_libelle});
                return famille.Distinct().ToList();
            }
            var fam = from f in bdd.famille
                join j in bdd.j_famille on f.fam_id equals j.jfam_id
                where j.j_date >= date
                select new { f, j };
            var fammodif = fam.Select(h => new Class.Famille() { Fam_id = h.f.fam_id, Fam_libelle = h.f.fam_libelle });

            return fammodif.Distinct().ToList();
        }

    }
}
