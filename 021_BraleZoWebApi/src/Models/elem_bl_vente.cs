/*
 * Describes one line of a bon_liv_vente with article, optional reference, label, family, quantity,
 * optional ebv_pruht, amounts, remise and an ebv_ctva byte. All five navigations have internal
 * getters, so outside this assembly they can be set but not read.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_bl_vente
    {
        public int ebv_bl { get; set; }
        public short ebv_ligne { get; set; }
        public int ebv_art { get; set; }
        public Nullable<short> ebv_ref { get; set; }
        public string ebv_libelle { get; set; }
        public short ebv_famille { get; set; }
        public decimal ebv_qte { get; set; }
        public Nullable<decimal> ebv_pruht { get; set; }
        public decimal ebv_ht { get; set; }
        public decimal ebv_tva { get; set; }
        public decimal ebv_remise { get; set; }
        public byte ebv_ctva { get; set; }
        /// <summary>
        /// Nullable byte, while elem_bon and elem_bon_commande store colis as a nullable short and
        /// elem_achat as a string.
        /// </summary>
        public Nullable<byte> ebv_colis { get; set; }
    
        public virtual article article { internal get; set; }
        public virtual bon_liv_vente bon_liv_vente { internal get; set; }
        public virtual famille famille { internal get; set; }
        public virtual ref_article ref_article { internal get; set; }
        public virtual TVA TVA { internal get; set; }
    }
}
