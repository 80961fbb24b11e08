/*
 * Pairs an article id with a decimal pa2_prix; the article link is internal.
 */
namespace BraleZo.WebApi.Models
{
    public partial class prix_art_2
    {
        public int pa2_art { get; set; }
        public decimal pa2_prix { get; set; }
    
        internal virtual article article { get; set; }
    }
}
