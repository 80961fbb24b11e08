/*
 * Builds an hourly sales breakdown for one till. After a rights check, it finds the first and last
 * sale times and may pull the end point back to the till's closing date. It then walks one-hour
 * buckets from the first sale's hour, summing incl.-tax, excl.-tax and cost totals for each
 * bucket. The loop builds at most 24 buckets, and one final row collects every sale from the next
 * hour onward. Any exception returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;

namespace BraleZo.WebApi.Controllers.stats
{
    public class CAPlusieursHeuresController : ApiController
    {
        public IEnumerable<ChiffreJour> Get(int caisse_id)
        {
            Int32 PLAFOND_CA = 1000;

            try
            {
                // Without stats rights for the company, the caller gets null rather than an empty
                // list.
                if (!ClassVerif.VerifDroitSocieteStats()) { return null; }

                List<ChiffreJour> list_ca_champ = new List<ChiffreJour>();

                DateTime borne_inf = DateTime.Today;
                Entities context = new Entities();

                var vtes_caisse = context.vente.Where(x => x.v_caisse == caisse_id);
                var min_date1 = vtes_caisse.Min(x => x.v_date);
                // Drops minutes and seconds so buckets start on the hour, so 09:37:12 becomes
                // 09:00:00; any sub-second part stays.
                var min_date = min_date1.AddMinutes(-min_date1.Minute).AddSeconds(-min_date1.Second);
                var max_date_midnight = vtes_caisse.Max(x => x.v_date);
                var max_date_init = vtes_caisse.Max(x => x.v_date);
                var max_date = max_date_init;

                var date_fin_caisse = context.caisse.Where(x => x.cais_id == caisse_id).Select(x => x.cais_fin).First();
                // When the last sale is more than two hours past the till's closing date, the end
                // is cut back to that closing date unless the check below extends it.
                if(date_fin_caisse.AddHours(2) < max_date_init)
                {
                    max_date_init = date_fin_caisse;
                    DateTime DATE_ADD_24 = min_date.AddHours(24.0);

                    if (DATE_ADD_24 < max_date)
                    {
                        // Sums incl.-tax amounts from closing time up to 24 hours after the first
                        // sale's hour, counting only sales with no imputation or one of the two
                        // listed imputation codes.
                        var tots = context.vente.Where(x => x.caisse.cais_id == caisse_id && x.v_date >= date_fin_caisse && x.v_date < DATE_ADD_24 && (x.v_imput == null || x.v_imput == 41010000 || x.v_imput == 41100000)).Sum(x => x.v_ht + x.v_tva);

                        // Above PLAFOND_CA (1000), the end moves out to 24 hours after the first
                        // sale's hour instead of the closing date.
                        if(tots != null && tots > PLAFOND_CA)
                        {
                            max_date_init = DATE_ADD_24;
                        }
                    }
                }

                var minutes = max_date_init.Minute;
                var secondes = max_date_init.Second;
                max_date = max_date_init.AddMinutes(-minutes).AddSeconds(-secondes);

                borne_inf = min_date;
                DateTime borne_sup = borne_inf.AddHours(1.0);

                int ii = 0;
                // If the first sale is at 09:37 and the end is 14:20, max_date is 14:00 and rows
                // are built for 09, 10, 11, 12 and 13; the limit of 24 ends runs longer than a
                // day.
                while (borne_inf < max_date && ii < 24)
                {
                        // Only sales whose family has a fam_poste_produit count toward the buckets
                        // and the final row.
                        var vtes = context.vente.Where(x => x.caisse.cais_id == caisse_id && x.v_date >= borne_inf 
                        && x.v_date < borne_sup && x.famille.fam_poste_produit != null);
                    if (vtes != null)
                    {
                        var totttc = vtes.Sum(x => (decimal?)(x.v_ht + x.v_tva));
                        var tot = vtes.Sum(x => (decimal?)x.v_ht);
                        var revient = vtes.Sum(x => x.v_pruht);

                        ChiffreJour ca_champ = new ChiffreJour()
                        {
                            CaTTC = totttc ?? 0.0m,
                            CaHT = tot ?? 0.0m,
                            Date = borne_inf,
                            Caisse = caisse_id,
                            NBClients = 0,
                            RevientHT = revient ?? 0.0m
                        };
                        list_ca_champ.Add(ca_champ);
                        ii++;
                    }

                    borne_inf = borne_inf.AddHours(1.0);
                    borne_sup = borne_inf.AddHours(1.0);
                }

                // This open-ended final row is dated at the hour after the last bucket and holds
                // every sale from there on, including sales past max_date or beyond the 24-row
                // limit.
                var vtes_end = context.vente.Where(x => x.caisse.cais_id == caisse_id && x.v_date >= borne_inf
                && x.famille.fam_poste_produit != null);
                
                var totttc_end = vtes_end.Sum(x => (decimal?)(x.v_ht + x.v_tva));
                var tot_end = vtes_end.Sum(x => (decimal?)x.v_ht);
                var revient_end = vtes_end.Sum(x => x.v_pruht);

                ChiffreJour ca_champ_end = new ChiffreJour()
                {
                    CaTTC = totttc_end ?? 0.0m,
                    CaHT = tot_end ?? 0.0m,
                    Date = borne_inf,
                    Caisse = caisse_id,
                    NBClients = 0,
                    RevientHT = revient_end ?? 0.0m
                };
                list_ca_champ.Add(ca_champ_end);

                return list_ca_champ;

            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
