/*
 * Holds one mode_reglement row: scalar fields, a plan_comptable link, and the reglement and vente
 * rows tied to it.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class mode_reglement
    {
        /// <summary>
        /// Both collections start empty, so Add works on a new instance without a null check.
        /// </summary>
        public mode_reglement()
        {
            this.reglement = new HashSet<reglement>();
            this.vente = new HashSet<vente>();
        }
    
        public short mr_id { get; set; }
        public string mr_libelle { get; set; }
        public Nullable<int> mr_poste { get; set; }
        public string mr_code_tpe { get; set; }
        public string mr_inactif { get; set; }
        public Nullable<short> mr_ordre { get; set; }
        public Nullable<byte> mr_niveau { get; set; }
    
        /// <summary>
        /// The getter is internal and the setter public, so outside code can replace the collection
        /// but not read it.
        /// </summary>
        public virtual ICollection<reglement> reglement { internal get; set; }
        public virtual ICollection<vente> vente { internal get; set; }
        public virtual plan_comptable plan_comptable { get; set; }
    }
}
