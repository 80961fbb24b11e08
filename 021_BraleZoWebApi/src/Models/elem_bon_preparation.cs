/*
 * Describes one ordered line of a bon_preparation with an article and quantity; ebp_qte_prep is a
 * separate nullable decimal, so an unset value stays distinct from zero.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_bon_preparation
    {
        public int ebp_bon { get; set; }
        public short ebp_ordre { get; set; }
        public int ebp_art { get; set; }
        public decimal ebp_qte { get; set; }
        public Nullable<decimal> ebp_qte_prep { get; set; }
        public string ebp_dispo { get; set; }
    
        public virtual article article { get; set; }
        public virtual bon_preparation bon_preparation { get; set; }
    }
}
