/*
 * Plain data holder pairing a date and text label with separate debit and credit decimal amounts,
 * exposed as public fields with no checks.
 */
using System;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public class Ligne_banque
    {
        public DateTime date;
        public string libelle;
        public decimal debit;
        public decimal credit;
    }
}
