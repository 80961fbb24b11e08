/*
 * Period row with an Int16 company key, start and end dates, and a nullable ratio; Ec_cloture is a
 * string, and nothing here checks that Ec_debut precedes Ec_fin.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.compta
{
    public class ExerciceComptable
    {
        public Int16 Ec_id { get; set; }
        public Int16 Ec_soc { get; set; }
        public DateTime Ec_debut { get; set; }
        public DateTime Ec_fin { get; set; }
        public decimal? Ec_prorata_tva { get; set; }
        public String Ec_cloture { get; set; }
    }
}
