/*
 * Holds one consumption reading for a client vehicle on a date: an optional kilometre count,
 * optional litres, and an article number.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class info_conso
    {
        public short ic_num_veh { get; set; }
        public System.DateTime ic_date { get; set; }
        public Nullable<int> ic_km { get; set; }
        public Nullable<decimal> ic_litrage { get; set; }
        public int ic_art { get; set; }

        public virtual vehicule_cli vehicule_cli { get; set; }
    }
}
