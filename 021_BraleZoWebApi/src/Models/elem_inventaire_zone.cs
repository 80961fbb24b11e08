/*
 * Describes one line of an inventaire_zone with a text reference and label; the article id,
 * counted quantity and eiz_qte_unite are nullable, so a line can exist with no article or count.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class elem_inventaire_zone
    {
        public int eiz_zone { get; set; }
        public short eiz_ligne { get; set; }
        public Nullable<int> eiz_art { get; set; }
        public string eiz_ref { get; set; }
        public Nullable<decimal> eiz_qte_comptee { get; set; }
        public string eiz_libelle { get; set; }
        public Nullable<short> eiz_qte_unite { get; set; }
    
        public virtual article article { get; set; }
        public virtual inventaire_zone inventaire_zone { get; set; }
    }
}
