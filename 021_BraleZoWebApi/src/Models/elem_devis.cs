/*
 * Describes one line of a DEVIS with article, optional reference, label, family, quantity,
 * optional ed_pruht, amounts, remise and ed_ctva, matching elem_bl_vente without a colis field.
 * The article, famille, ref_article and TVA navigations have internal getters; only DEVIS is
 * readable outside this assembly.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_devis
    {
        public int ed_devis { get; set; }
        public short ed_ligne { get; set; }
        public int ed_art { get; set; }
        public Nullable<short> ed_ref { get; set; }
        public string ed_libelle { get; set; }
        public short ed_famille { get; set; }
        public decimal ed_qte { get; set; }
        public Nullable<decimal> ed_pruht { get; set; }
        public decimal ed_ht { get; set; }
        public decimal ed_tva { get; set; }
        public decimal ed_remise { get; set; }
        public byte ed_ctva { get; set; }
    
        public virtual article article { internal get; set; }
        public virtual famille famille { internal get; set; }
        public virtual ref_article ref_article { internal get; set; }
        public virtual TVA TVA { internal get; set; }
        public virtual DEVIS DEVIS { get; set; }
    }
}
