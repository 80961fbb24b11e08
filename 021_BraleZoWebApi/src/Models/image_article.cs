/*
 * Holds one stored image of an article as raw bytes and a path string, keyed by article and image
 * numbers.
 */
namespace BraleZo.WebApi.Models
{
    public class image_article
    {
        public int ia_art { get; set; }
        public string ia_path { get; set; }
        public byte[] ia_image { get; set; }
        public int ia_id { get; set; }

        public virtual article article { internal get; set; }
    }
}
