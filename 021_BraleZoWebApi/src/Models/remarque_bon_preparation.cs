/*
 * Holds one remark line made of rbp_bon and rbp_ordre numbers and the rbp_remarque text, with a
 * public link to its bon_preparation.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class remarque_bon_preparation
    {
        public int rbp_bon { get; set; }
        public short rbp_ordre { get; set; }
        public string rbp_remarque { get; set; }
    
        public virtual bon_preparation bon_preparation { get; set; }
    }
}
