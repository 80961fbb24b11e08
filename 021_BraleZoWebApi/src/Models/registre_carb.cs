/*
 * Holds one registre_carb record: a date, decimal reg_qte and reg_montant, a name and two address
 * lines, and optional reg_client and reg_caisse numbers. It has no navigation links.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    
    public class registre_carb
    {
        public int reg_carb { get; set; }
        public System.DateTime reg_date { get; set; }
        public Nullable<long> reg_client { get; set; }
        public string reg_conteneur { get; set; }
        public decimal reg_qte { get; set; }
        public decimal reg_montant { get; set; }
        public string reg_nom { get; set; }
        public string reg_ad1 { get; set; }
        public string reg_ad2 { get; set; }
        public Nullable<int> reg_caisse { get; set; }
    }
}
