/*
 * Holds a rayon with a short id and a label, and has no links.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class rayon
    {
        public short ray_id { get; set; }
        public string ray_libelle { get; set; }
    }
}
