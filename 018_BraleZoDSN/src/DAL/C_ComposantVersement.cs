/*
 * Holds one part of a payment: the decimal amount paid plus text codes for delegate, population,
 * assignment and its period, a label and a type.
 */
using static BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.DAL
{
    public class C_ComposantVersement
    {
        public decimal MontantVersé { get; set; }
        public string CodeDelagataireGestion { get; set; }
        public string TypePopulation { get; set; }
        public string CodeAffectation { get; set; }
        public string PeriodeAffectation { get; set; }
        public string Libelle { get; set; }
        public string TypeVersement { get; set; }
    }
}
