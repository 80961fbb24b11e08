/*
 * One row with a Poste number, a label, and nullable debit and credit, so an empty side is null
 * rather than zero.
 */
using System.Web;

namespace BraleZo.WebApi.Class.compta
{
    public class Balance
    {
        public int Poste { get; set; }
        public string Intitule { get; set; }
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
    }
}
