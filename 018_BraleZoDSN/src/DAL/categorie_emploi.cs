/*
 * Row with a string code and label, plus the emploi rows linked to it.
 */
namespace BraleZo.DSN.DAL
{
    using System.Collections.Generic;

    public partial class categorie_emploi
    {
        public categorie_emploi()
        {
            // Starts empty rather than null, so callers can add straight away.
            this.emploi = new HashSet<emploi>();
        }
    
        public string ce_code { get; set; }
        public string ce_libelle { get; set; }
    
        public virtual ICollection<emploi> emploi { get; set; }
    }
}
