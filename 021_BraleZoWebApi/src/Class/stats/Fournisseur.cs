/*
 * Holds a Fourn_id with its Fourn_nom and a separate int Fourn_pers.
 */
using System.Web;

namespace BraleZo.WebApi.Class.stats
{
    public class Fournisseur
    {
        public int Fourn_pers { get; set; }

        public int Fourn_id { get; set; }

        public string Fourn_nom { get; set; }
    }
}
