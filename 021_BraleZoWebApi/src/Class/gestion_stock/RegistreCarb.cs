using System;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// One line of the fuel register sent with a sale.
    /// </summary>
    public class RegistreCarb
    {
        public int carb { get; set; }

        public string conteneur { get; set; }

        public decimal qte { get; set; }

        public decimal montant { get; set; }

        public string nom { get; set; }

        public string ad1 { get; set; }

        public string ad2 { get; set; }
    }
}
