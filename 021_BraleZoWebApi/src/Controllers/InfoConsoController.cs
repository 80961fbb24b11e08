/*
 * Returns consumption rows (article, vehicle number, date, km, litres) for one client's vehicles
 * recorded exactly at the given DateTime. The client filter goes through the vehicule_cli
 * navigation, so only vehicles whose vc_cli equals cli_id match. No match yields an empty list,
 * while a thrown exception yields null.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class InfoConsoController : ApiController
    {
        public IEnumerable<Info_conso> GetByClientDate(int cli_id, DateTime date)
        {
            Entities cn = new Entities();

            try
            {
                // Lecture des infos table
                IQueryable<Info_conso> x = cn.info_conso
                    .Where(p => p.ic_date == date && p.vehicule_cli.vc_cli == cli_id)
                    .Select(
                        p => new Info_conso()
                        {
                            ic_art = p.ic_art,
                            ic_num_veh = p.ic_num_veh,
                            ic_date = p.ic_date,
                            ic_km = p.ic_km,
                            ic_litrage = p.ic_litrage,
                        });

                // ToList runs the query inside the try block, so database errors are caught here
                // and turned into null.
                List<Info_conso> lInfo_conso = x.ToList();

                return lInfo_conso;
            }
            catch(Exception)
            {
                return null;
            }
        }

        
    }
}
