/*
 * Describes one record with an end date, a closing date and user, an optional company id and a
 * cais_fond amount, and owns six child collections that the constructor creates empty so each is
 * non-null on a new object. The societe, utilisateur, vente and TICKET navigations have internal
 * getters, so outside this assembly only the other four collections can be read.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class caisse
    {
        public caisse()
        {
            this.vente = new HashSet<vente>();
            this.TICKET = new HashSet<TICKET>();
            this.sous_caisse = new HashSet<sous_caisse>();
            this.position_stock = new HashSet<position_stock>();
            this.reglement = new HashSet<reglement>();
            this.mvt_caisse = new HashSet<mvt_caisse>();
        }
    
        public int cais_id { get; set; }
        public System.DateTime cais_fin { get; set; }
        public string cais_arrete { get; set; }
        public Nullable<System.DateTime> cais_date_cloture { get; set; }
        public Nullable<short> cais_util_clot { get; set; }
        public Nullable<short> cais_soc { get; set; }
        /// <summary>
        /// Nullable decimal, so an absent amount stays distinct from zero.
        /// </summary>
        public Nullable<decimal> cais_fond { get; set; }
    
        public virtual societe societe { internal get; set; }
        public virtual utilisateur utilisateur { internal get; set; }
        public virtual ICollection<vente> vente { internal get; set; }
        public virtual ICollection<TICKET> TICKET { internal get; set; }
        public virtual ICollection<sous_caisse> sous_caisse { get; set; }
        public virtual ICollection<position_stock> position_stock { get; set; }
        public virtual ICollection<reglement> reglement { get; set; }
        public virtual ICollection<mvt_caisse> mvt_caisse { get; set; }
    }
}
