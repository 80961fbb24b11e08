/*
 * Holds one labelled line with the same shape as the other slip lines. Its three decimal amounts
 * start at zero and Libelle starts null.
 */
using System.Data.OleDb;


namespace BraleZo.DSN.Classe
{
    public class C_BordereauCotisationCrr
    {
        public string Libelle { get; set; }
        public decimal MontantAssiete { get; set; } = 0;
        public decimal MontantTaux { get; set; } = 0;
        public decimal MontantCotisation { get; set; } = 0;
    }
}
