/*
 * One delivery line: note key, Int16 order, article key, decimal quantity and a string Ebl_dispo.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.habitat
{
    public class Elem_bon_livraison
    {
        public Int32 Ebl_bon { get; set; }
        public Int16 Ebl_ordre { get; set; }
        public Int32 Ebl_art { get; set; }
        public Decimal Ebl_qte { get; set; }
        public String Ebl_dispo { get; set; }
    }
}
