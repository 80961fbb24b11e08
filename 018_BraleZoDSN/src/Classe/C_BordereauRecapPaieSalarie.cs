/*
 * Holds one row of a per-employee payroll recap, with the employee, label, base and every amount
 * kept as strings rather than numbers.
 */
namespace BraleZo.DSN.Classe
{
   public class C_BordereauRecapPaieSalarie
    {
        public string Salarie { get; set; }
        public string Libelle { get; set; }
        public string Base { get; set; }
        public string MontantPatronale { get; set; }
        public string MontantSalariale { get; set; }
        public string Total { get; set; }
        public string Info { get; set; }
    }
}
