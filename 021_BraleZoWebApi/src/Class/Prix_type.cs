/*
 * Links a string Type_Id and a product id to a decimal Prix_Ht.
 */
namespace BraleZo.WebApi.Class
{
    public class Prix_type
    {
        public string Type_Id { get; set; }

        public int Prod_Id { get; set; }

        public decimal Prix_Ht { get; set; }

    }
}
