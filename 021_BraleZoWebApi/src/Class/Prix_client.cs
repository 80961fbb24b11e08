/*
 * Stores a decimal Prix_Ht for one client id and one product id.
 */
namespace BraleZo.WebApi.Class
{
    public class Prix_client
    {
        public int Cli_Id { get; set; }

        public int Prod_Id { get; set; }

        public decimal Prix_Ht { get; set; }
    }
}
