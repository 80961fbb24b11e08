/*
 * Pairs an article with a maa_mult string and a short quantity; the article link is readable only
 * inside this assembly.
 */
namespace BraleZo.WebApi.Models
{
    public partial class mult_achat_article
    {
        public int maa_art { get; set; }
        public string maa_mult { get; set; }
        public short maa_qte { get; set; }
    
        public virtual article article { internal get; set; }
    }
}
