/*
 * Holds a byte array ta_image for an article number ta_art, with a public article link.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class thumbnail_article
    {
        public int ta_art { get; set; }
        public byte[] ta_image { get; set; }
    
        public virtual article article { get; set; }
    }
}
