/*
 * Holds one dated record of whole-number stock figures and a water figure, plus an optional user
 * number and an article reference that only code in this assembly can read or set.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class JAUGEAGE
    {
        public System.DateTime JAUG_date { get; set; }
        public int JAUG_carburant { get; set; }
        public int JAUG_stk_th { get; set; }
        public int JAUG_stk_reel { get; set; }
        public int jaug_eau { get; set; }
        public Nullable<short> jaug_util { get; set; }

        internal virtual article article { get; set; }
    }
}
