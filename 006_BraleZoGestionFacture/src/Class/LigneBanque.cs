/*
 * Plain property bag for one line: two dates and a label as text, debit and credit as both
 * decimals and strings, plus ligne. Nothing keeps the numeric and string forms in step.
 */
namespace BraleZo.GestionFacture.Class
{
    public class LigneBanque
    {
        public string date_operation { get; set; }
        public string date_valeur { get; set; }
        public string libelle { get; set; }
        public decimal debit { get; set; }
        public decimal credit { get; set; }
        public string stdebit { get; set; }
        public string stcredit { get; set; }
        public string ligne { get; set; }

    }
}
