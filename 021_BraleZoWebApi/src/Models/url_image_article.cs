#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class url_image_article
    {
        public int uia_art { get; set; }
        /// <summary>
        /// This holds a URL string, not image bytes as thumbnail_article does.
        /// </summary>
        public string uia_url { get; set; }
    
        public virtual article article { get; set; }
    }
}
