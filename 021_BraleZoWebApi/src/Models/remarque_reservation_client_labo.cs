/*
 * Holds one rrc_libelle text line with rrc_res and rrc_ligne numbers, linked to its
 * reservation_client_labo.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    public class remarque_reservation_client_labo
    {
        public int rrc_res { get; set; }
        public short rrc_ligne { get; set; }
        public string rrc_libelle { get; set; }
    
        public virtual reservation_client_labo reservation_client_labo { get; set; }
    }
}
