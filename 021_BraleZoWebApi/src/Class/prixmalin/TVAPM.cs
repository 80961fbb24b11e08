/*
 * Rate row with an Int16 id, a decimal Tva_taux and a label; the id has the same type as Art_tva.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.prixmalin
{
    public class TVAPM
    {
        public Int16 Tva_id { get; set; }
        public Decimal Tva_taux { get; set; }
        public String Tva_libelle { get; set; }
    }
}
