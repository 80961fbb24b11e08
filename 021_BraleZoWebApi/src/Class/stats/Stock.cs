/*
 * Pairs a short Stk_id with its Stk_libelle text.
 */
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class Stock
    {
        public short Stk_id { get; set; }

        public string Stk_libelle { get; set; }
    }
}
