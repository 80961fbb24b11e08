/*
 * Property holder for one item line, with an Int32 article key, a label, and a decimal quantity
 * and price; Reservation_client_labo lists them in Liste_Elems.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.bread
{
    public class Elem_reservation_client_labo
    {
        public Int32 Erc_res { get; set; }
        public Int32 Erc_art { get; set; }
        public String Erc_libelle { get; set; }
        public Decimal Erc_qte { get; set; }
        public Decimal Erc_prix_ttc { get; set; }
    }
}
