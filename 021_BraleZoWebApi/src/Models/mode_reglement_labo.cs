/*
 * Holds one mode_reglement_labo row. It has the scalar fields of mode_reglement except mr_ordre
 * and mr_niveau, plus a plan_comptable link and two reservation collections, which here are fully
 * public.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class mode_reglement_labo
    {
        /// <summary>
        /// The collections start as empty HashSets, so a new instance never exposes null here.
        /// </summary>
        public mode_reglement_labo()
        {
            this.reglement_reservation_client_labo = new HashSet<reglement_reservation_client_labo>();
            this.reservation_client_labo = new HashSet<reservation_client_labo>();
        }
    
        public short mr_id { get; set; }
        public string mr_libelle { get; set; }
        public Nullable<int> mr_poste { get; set; }
        public string mr_code_tpe { get; set; }
        public string mr_inactif { get; set; }
    
        public virtual plan_comptable plan_comptable { get; set; }
        public virtual ICollection<reglement_reservation_client_labo> reglement_reservation_client_labo { get; set; }
        public virtual ICollection<reservation_client_labo> reservation_client_labo { get; set; }
    }
}
