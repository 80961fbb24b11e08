/*
 * Records one journal entry for a supplier, matching fournisseur's fields with the shared journal
 * fields. jfourn_echeance is a short where fournisseur uses a byte, so every byte value fits.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_fournisseur
    {
        public int jfourn_pers { get; set; }
        public int jfourn_id { get; set; }
        public Nullable<int> jfourn_poste { get; set; }
        public string jfourn_actif { get; set; }
        public Nullable<short> jfourn_echeance { get; set; }
        public string jfourn_mode_regl { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }

        public virtual utilisateur utilisateur { get; set; }
    }
}
