/*
 * Describes one line of a bl_fac_attente with a line number, text reference and label. Its article
 * id and all four decimal amounts are nullable, so a line may lack an article or any figure; both
 * navigations are public.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_bl_fac_attente
    {
        public int ebfa_blfac { get; set; }
        public short ebfa_ligne { get; set; }
        public Nullable<int> ebfa_art { get; set; }
        public string ebfa_ref { get; set; }
        public string ebfa_libelle { get; set; }
        public Nullable<decimal> ebfa_qte { get; set; }
        public Nullable<decimal> ebfa_ht { get; set; }
        public Nullable<decimal> ebfa_tva { get; set; }
        public Nullable<decimal> ebfa_ecotaxe { get; set; }
    
        public virtual article article { get; set; }
        public virtual bl_fac_attente bl_fac_attente { get; set; }
    }
}
