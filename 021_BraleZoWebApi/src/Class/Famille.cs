/*
 * Holds a family as an integer Fam_id with its label.
 */
namespace BraleZo.WebApi.Class
{
    public class Famille
    {
        public int Fam_id { get; set; }
        
        public string Fam_libelle { get; set; }
    }
}
