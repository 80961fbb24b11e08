/*
 * Describes one record with a client id, user, dates, a stock byte, numbering and signature
 * fields, and three child collections that the constructor creates empty. Most navigations have
 * internal getters; DEVIS is the only related data that code outside this assembly can read back.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class bon_liv_vente
    {
        public bon_liv_vente()
        {
            this.elem_bl_vente = new HashSet<elem_bl_vente>();
            this.vente = new HashSet<vente>();
            // DEVIS also holds a single bon_liv_vente navigation, so the two classes can point at
            // each other.
            this.DEVIS = new HashSet<DEVIS>();
        }
    
        public int blv_id { get; set; }
        public System.DateTime blv_date { get; set; }
        /// <summary>
        /// Non-nullable long here, while DEVIS keeps its client id as a nullable long.
        /// </summary>
        public long blv_cli { get; set; }
        public Nullable<int> blv_fac { get; set; }
        public short blv_util { get; set; }
        public Nullable<System.DateTime> blv_date_valid { get; set; }
        public string blv_type { get; set; }
        public Nullable<byte> blv_poste { get; set; }
        public byte blv_stock { get; set; }
        public Nullable<short> blv_vendeur { get; set; }
        public string blv_num_bl { get; set; }
        public Nullable<short> blv_num_imp { get; set; }
        public string blv_signature { get; set; }
        public Nullable<int> blv_sequence { get; set; }
        public Nullable<byte> blv_agence { get; set; }
        public string blv_ref_bon { get; set; }
    
        public virtual stock stock { internal get; set; }
        public virtual vendeur vendeur { internal get; set; }
        public virtual client_credit client_credit { internal get; set; }
        public virtual ICollection<elem_bl_vente> elem_bl_vente { internal get; set; }
        public virtual ICollection<vente> vente { internal get; set; }
        public virtual ICollection<DEVIS> DEVIS { get; set; }
    }
}
