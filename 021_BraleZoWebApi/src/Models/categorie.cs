/*
 * Pairs a short id with a label and keeps the related articles in a set created empty on
 * construction.
 */
namespace BraleZo.WebApi.Models
{
    using System.Collections.Generic;
    
    public partial class categorie
    {
        public categorie()
        {
            this.article = new HashSet<article>();
        }
    
        public short cat_id { get; set; }
        public string cat_libelle { get; set; }
    
        public virtual ICollection<article> article { get; set; }
    }
}
