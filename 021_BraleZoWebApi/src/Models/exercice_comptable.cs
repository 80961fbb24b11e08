/*
 * Describes one record with an ec_soc short, required ec_debut and ec_fin dates, an optional
 * ec_prorata_tva decimal and an ec_cloture string. Its ecriture_comptable records sit in a set
 * created empty on construction, and both navigations are public.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class exercice_comptable
    {
        public exercice_comptable()
        {
            this.ecriture_comptable = new HashSet<ecriture_comptable>();
        }
    
        public short ec_id { get; set; }
        public short ec_soc { get; set; }
        public System.DateTime ec_debut { get; set; }
        public System.DateTime ec_fin { get; set; }
        public Nullable<decimal> ec_prorata_tva { get; set; }
        public string ec_cloture { get; set; }
    
        public virtual ICollection<ecriture_comptable> ecriture_comptable { get; set; }
        public virtual societe societe { get; set; }
    }
}
