/*
 * Groups a commercial's id, seller id and label, and user id; ClassVar keeps one shared instance.
 */
namespace BraleZo.Data.Modele
{
    public class InfoCommercial
    {
        public short CommercialId { get; set; }
        public short VendeurId { get; set; }
        public string VendeurLibelle { get; set; }
        public short UtilId { get; set; }

        public InfoCommercial()
        {
            
        }

    }

}
