/*
 * Returns revenue totals grouped by month, starting from the month of a given date. After a rights
 * check, it builds one total per cash register session (caisse) that closed after that month
 * began. Each total sums only sales whose family has a non-null fam_poste_produit. It then walks
 * the sessions in id order and merges neighbours that share a closing month into one entry.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    public class CAPlusieursMoisController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<ChiffreJour> Get(DateTime debut)
        {
            // When the rights check fails, the caller gets null rather than an empty list.
            if (!ClassVerif.VerifDroitSocieteStats())
                return null;

            // Moves the date back to the first of its month, so day 17 becomes day 1 of the same
            // month and year.
            DateTime deb = new DateTime(debut.Year, debut.Month, 1);

            Entities context = new Entities();

            var vente = context.vente.Where(x => x.famille.fam_poste_produit != null);
            // on ne prend pas les articles sans famille
            // car on veut que les articles vendu, pas les articles ajaoutes automatiquement

            IEnumerable<ChiffreJour> Liste;

            // The casts to decimal? make a session with no matching sales sum to null, and ??
            // turns that into 0. The query runs only when ToList is called below.
            Liste = context.caisse.Where(p => p.cais_fin > deb)
                          .OrderBy(p => p.cais_id)
                          .Select(p => new ChiffreJour
                          {
                              CaHT = vente.Where(x => x.caisse.cais_id == p.cais_id)
                                          .Sum(x => (decimal?)x.v_ht)
                                          ?? 0,

                              CaTTC = vente.Where(x => x.caisse.cais_id == p.cais_id)
                                          .Sum(x => (decimal?)(x.v_ht + x.v_tva))
                                          ?? 0,

                              Date = p.cais_fin,

                              Caisse = p.cais_id,

                              NBClients = 0,

                              RevientHT = vente.Where(x => x.caisse.cais_id == p.cais_id)
                                               .Sum(x => (decimal?)x.v_pruht)
                                               ?? 0
                          });
            List<ChiffreJour> Liste2 = new List<ChiffreJour>();
            int monthEnCours = 0;
            ChiffreJour chiffre = null;
            
            // Groups follow session id order, and a new group starts whenever the month differs
            // from the previous session's month.
            foreach (ChiffreJour cj in Liste.OrderBy(w => w.Caisse).ToList())
            {
                if (chiffre == null)
                {
                    chiffre = new ChiffreJour() { CaHT = cj.CaHT, CaTTC = cj.CaTTC, Caisse = cj.Caisse, Date = cj.Date, NBClients = cj.NBClients, RevientHT = cj.RevientHT };
                    monthEnCours = cj.Date.Month;
                }
                else
                {
                    // Only the month number is compared, not the year.
                    if(cj.Date.Month == monthEnCours)
                    {
                        chiffre.CaHT += cj.CaHT;
                        chiffre.CaTTC += cj.CaTTC;
                        // The merged entry keeps the id and closing date of the last session in
                        // its group.
                        chiffre.Caisse = cj.Caisse;
                        chiffre.Date = cj.Date;
                        chiffre.NBClients += cj.NBClients;
                        chiffre.RevientHT += cj.RevientHT;
                    }
                    else
                    {
                        Liste2.Add(chiffre);
                        chiffre = new ChiffreJour() { CaHT = cj.CaHT, CaTTC = cj.CaTTC, Caisse = cj.Caisse, Date = cj.Date, NBClients = cj.NBClients, RevientHT = cj.RevientHT };
                        monthEnCours = cj.Date.Month;
                    }
                }
                
            }
            // Adds the last open group; with no sessions the list stays empty.
            if (chiffre != null)
                Liste2.Add(chiffre);
            return Liste2;
           
        }

    }

    
}
