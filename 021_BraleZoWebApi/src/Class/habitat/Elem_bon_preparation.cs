/*
 * One preparation line; Ebp_qte is required by type while Ebp_qte_prep is nullable, so a line can
 * exist before any prepared quantity is set.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.habitat
{
    public class Elem_bon_preparation
    {
        public Int32 Ebp_bon { get; set; }
        public Int16 Ebp_ordre { get; set; }
        public Int32 Ebp_art { get; set; }
        public Decimal Ebp_qte { get; set; }
        public Decimal? Ebp_qte_prep { get; set; }
        public String Ebp_dispo { get; set; }
    }
}
