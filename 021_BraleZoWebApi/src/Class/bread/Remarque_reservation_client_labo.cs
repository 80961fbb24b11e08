/*
 * Numbered text line with an Int32 key, an Int16 line number and a label; Reservation_client_labo
 * lists these in Liste_Remarques.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.bread
{
    public class Remarque_reservation_client_labo
    {
        public Int32 Rrc_res { get; set; }
        public Int16 Rrc_ligne { get; set; }
        public String Rrc_libelle { get; set; }
    }
}
