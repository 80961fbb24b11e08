/*
 * Row with a code and label, plus linked emploi rows, which the constructor starts as an empty
 * HashSet.
 */
namespace BraleZo.DSN.DAL
{
    using System.Collections.Generic;

    public partial class contrat
    {
        public contrat()
        {
            this.emploi = new HashSet<emploi>();
        }
    
        public string cont_code { get; set; }
        public string cont_libelle { get; set; }
    
        public virtual ICollection<emploi> emploi { get; set; }
    }
}
