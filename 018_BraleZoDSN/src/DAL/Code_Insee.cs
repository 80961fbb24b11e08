/*
 * Property bag for one row with an int code and strings; Taux may be null.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class Code_Insee
    {
        public int CodeInsee { get; set; }
        public string CodePostal { get; set; }
        public string Commune { get; set; }
        public string Intercommunalite { get; set; }
        public Nullable<decimal> Taux { get; set; }
    }
}
