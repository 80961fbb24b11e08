/*
 * Plain property holder with four settable properties and no logic; Reservation_client_labo keeps
 * a list of these in Liste_Descr.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.bread
{
    public class Descriptif_reservation_client_labo
    {
        public Int32 Drc_res { get; set; }
        public String Drc_code { get; set; }
        public Int16 Drc_ligne { get; set; }
        public String Drc_libelle { get; set; }
    }
}
