/*
 * Pairs a vc_vendeur with a vc_client number under vc_id, with client_credit and vendeur links
 * that can be read only inside this assembly.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class vendeur_client
    {
        public short vc_vendeur { get; set; }
        public long vc_client { get; set; }
        public int vc_id { get; set; }
    
        public virtual client_credit client_credit { internal get; set; }
        public virtual vendeur vendeur { internal get; set; }
    }
}
