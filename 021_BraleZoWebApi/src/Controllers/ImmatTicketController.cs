/*
 * Finds the mileage and plate recorded for one client's vehicle at an exact timestamp passed as
 * text. The text is split at the first '.' into a date-time part, parsed with an English culture,
 * and a millisecond part added back. The first info_conso row matching that instant and client is
 * returned. Any exception, such as text with no '.', returns null.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System;
using System.Globalization;
using System.Linq;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class ImmatTicketController : ApiController
    {
        public ImmatKmTicket GetByClientDate(int cli_id, string date)
        {
            Entities cn = new Entities();

            try
            {
                CultureInfo ci = CultureInfo.CreateSpecificCulture("en-EN");

                // Tranformation en string dans le datetime
                DateTime date_info = DateTime.Parse(date.Split('.')[0], ci); ;
                
                // ajoute la partie sur les ms
                double ms = double.Parse(date.Split('.')[1]);
                // The digits after the dot are read as a whole number of milliseconds:
                // "...:30.250" adds 250 ms, while "...:30.25" adds 25 ms.
                date_info = date_info.AddMilliseconds(ms);

                
                // The comparison with ic_date is exact, milliseconds included, so a stored value
                // differing by 1 ms does not match.
                ImmatKmTicket x = cn.info_conso
                    .Where(p => p.ic_date== date_info && p.vehicule_cli.vc_cli == cli_id)
                    .Select(
                        p => new ImmatKmTicket()
                        {
                            Client = p.vehicule_cli.vc_cli,
                            Date = p.ic_date,
                            Km = p.ic_km,
                            Immat=p.vehicule_cli.vc_immat,
                        })
                    .FirstOrDefault();

                return x;
            }
            catch(Exception)
            {
                return null;
            }
        }

        
    }
}
