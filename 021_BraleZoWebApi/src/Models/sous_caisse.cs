/*
 * Holds one sous_caisse record with sc_caisse and sc_id numbers, a required sc_util and sc_hdeb,
 * optional decimals sc_fond and sc_difference, and links to its caisse and utilisateur. It owns
 * four collections that the constructor starts empty: vente, reglement, mvt_caisse and billetage.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class sous_caisse
    {
        public sous_caisse()
        {
            this.vente = new HashSet<vente>();
            this.reglement = new HashSet<reglement>();
            this.mvt_caisse = new HashSet<mvt_caisse>();
            this.billetage = new HashSet<billetage>();
        }
    
        public int sc_caisse { get; set; }
        public short sc_id { get; set; }
        public short sc_util { get; set; }
        public System.DateTime sc_hdeb { get; set; }
        public string sc_libelle { get; set; }
        public Nullable<short> sc_num_impression { get; set; }
        public string sc_controle { get; set; }
        public string sc_majo { get; set; }
        public Nullable<decimal> sc_fond { get; set; }
        public Nullable<decimal> sc_difference { get; set; }
    
        /// <summary>
        /// caisse, utilisateur and vente have internal getters and can be read only inside this
        /// assembly; reglement, mvt_caisse and billetage are public.
        /// </summary>
        public virtual caisse caisse { internal get; set; }
        public virtual utilisateur utilisateur { internal get; set; }
        public virtual ICollection<vente> vente { internal get; set; }
        public virtual ICollection<reglement> reglement { get; set; }
        public virtual ICollection<mvt_caisse> mvt_caisse { get; set; }
        public virtual ICollection<billetage> billetage { get; set; }
    }
}
