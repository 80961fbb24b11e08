using System;

namespace BraleZo.WebApi.Class.gestion_stock
{
    /// <summary>
    /// A stock (storage place).
    /// </summary>
    public class Stock
    {
        public byte Stk_id { get; set; }

        public string Stk_libelle { get; set; }
    }
}
