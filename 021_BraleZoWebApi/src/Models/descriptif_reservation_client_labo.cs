/*
 * Holds one text line with a code and line number, kept beside its reservation_client_labo
 * navigation.
 */
namespace BraleZo.WebApi.Models
{
    public partial class descriptif_reservation_client_labo
    {
        public int drc_res { get; set; }
        public string drc_code { get; set; }
        public short drc_ligne { get; set; }
        public string drc_libelle { get; set; }
    
        public virtual reservation_client_labo reservation_client_labo { get; set; }
    }
}
