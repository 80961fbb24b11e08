/*
 * A client discount over a date range. Remise_Pourcentage and Remise_Unitaire are both nullable,
 * so either one may be unset.
 */
using System;
namespace BraleZo.WebApi.Class
{
    public class Remise_client
    {
        public int Remise_Id { get; set; }
        
        public int Remise_Client { get; set; }
        
        /// <summary>
        /// This is a string, not a bool, and nothing here limits its values.
        /// </summary>
        public string Remise_sur_Prix { get; set; }

        public decimal? Remise_Pourcentage { get; set; }

        public decimal? Remise_Unitaire { get; set; }

        public DateTime Remise_Debut { get; set; }

        public DateTime Remise_Fin { get; set; }

        public int Remise_Famille { get; set; }

        public int Remise_Article { get; set; }
    }
}
