/*
 * Holds obsbc_num and an obsbc_libelle text for one bon_commande; both the link and its set in
 * Entities are internal.
 */
namespace BraleZo.WebApi.Models
{
    public partial class observation_bon_commande
    {
        public int obsbc_bc { get; set; }
        public short obsbc_num { get; set; }
        public string obsbc_libelle { get; set; }
    
        internal virtual bon_commande bon_commande { get; set; }
    }
}
