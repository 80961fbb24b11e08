/*
 * Maps an accounting period of a company: its start and end dates, an optional prorata value, a
 * closing flag, and a link to the societe.
 */
namespace BraleZo.DSN.DAL
{
    using System;
    
    public partial class exercice_comptable
    {
        public short ec_id { get; set; }
        public short ec_soc { get; set; }
        public System.DateTime ec_debut { get; set; }
        public System.DateTime ec_fin { get; set; }
        public Nullable<decimal> ec_prorata_tva { get; set; }
        public string ec_cloture { get; set; }
    
        public virtual societe societe { get; set; }
    }
}
