/*
 * Row pairing a string id and client type with two short values, Pourc and Remise.
 */
namespace BraleZo.Data.Modele
{
    public class VueRemiseTypeClient
    {
        public string IDRemise { get; set; }
        public string TypeClient { get; set; }
        public short Pourc { get; set; }
        public short Remise { get; set; }
    }
}
