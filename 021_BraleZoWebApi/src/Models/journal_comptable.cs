/*
 * Describes one accounting journal keyed by a string code, with a title and an active string. It
 * owns its client entries, accounting entries and company bank records.
 */
using System.Collections.Generic;

namespace BraleZo.WebApi.Models
{
    public class journal_comptable
    {
        /// <summary>
        /// All three collections start empty, so a new journal can be enumerated or added to
        /// without a null check.
        /// </summary>
        public journal_comptable()
        {
            this.ecriture_client = new HashSet<ecriture_client>();
            this.ecriture_comptable = new HashSet<ecriture_comptable>();
            this.BANQUE_societe = new HashSet<BANQUE_societe>();
        }

        public string jc_code { get; set; }
        public string jc_intitule { get; set; }
        public string jc_actif { get; set; }

        public virtual ICollection<ecriture_client> ecriture_client { get; set; }
        public virtual ICollection<ecriture_comptable> ecriture_comptable { get; set; }
        public virtual ICollection<BANQUE_societe> BANQUE_societe { get; set; }
    }
}
