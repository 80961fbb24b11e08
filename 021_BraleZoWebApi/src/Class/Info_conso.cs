/*
 * Holds one consumption entry: vehicle number, date, optional km, optional litre quantity and an
 * article id.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class
{
    public class Info_conso
    {
        public short ic_num_veh { get; set; }
        public DateTime ic_date { get; set; }
        public int? ic_km { get; set; }
        public decimal? ic_litrage { get; set; }
        public int ic_art { get; set; }
    }
}
