/*
 * Holds one cheque: nom, banq, num_cheq, echeance, montant, ordre, fac and the a_echanger flag,
 * each set from the matching constructor argument. The empty-string and ClassVente.date_null
 * defaults are always overwritten by the sole constructor.
 */
namespace BraleZo.Norme
{
    using System;

    public class Class_cheq_encaiss
    {
        public string nom = "";
        public string banq = "";
        public string num_cheq = "";
        public DateTime echeance = ClassVente.date_null;
        public decimal montant;
        public int ordre;
        public int fac;
        public bool a_echanger;

        public Class_cheq_encaiss(string nom, string banq, string num_cheq, DateTime echeance, decimal mt, int _ordre, int fac, bool a_echanger)
        {
            this.nom = nom;
            this.banq = banq;
            this.num_cheq = num_cheq;
            this.echeance = echeance;
            this.montant = mt;
            this.ordre = _ordre;
            this.fac = fac;
            this.a_echanger = a_echanger;
        }
    }
}
