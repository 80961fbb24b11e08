/*
 * Holds two short values for one rtc_type_cli string, linked to a type_client that can be read
 * only inside this assembly.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class remise_type_client
    {
        public string rtc_type_cli { get; set; }
        public short rtc_pourc { get; set; }
        public short rtc_remise_sup_aut { get; set; }
    
        public virtual type_client type_client { internal get; set; }
    }
}
