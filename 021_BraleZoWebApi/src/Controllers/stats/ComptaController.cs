/*
 * For each calendar month from the month of debut up to fin, the controller totals accounting
 * entries whose ec_poste lies between 60000000 and 69999999 and returns one grand-total row plus
 * one row per two-digit class 60 to 69. Each row's Solde_Credit is the sum of credit ("C") amounts
 * minus the sum of debit ("D") amounts in that account range and month. Entries with any other
 * ec_deb_cred value count on neither side. Access is gated by ClassVerif.VerifDroitSocieteStats.
 */
using BraleZo.WebApi.Class.stats;
using BraleZo.WebApi.Data;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.stats
{
    /// <summary>
    /// Declares no members; the working endpoint is the class below.
    /// </summary>
    public class ComptaController : ApiController
    {
        
    }

    public class ComptaChargesMensuellesController : ApiController
    {
        /// <summary>
        /// debut only fixes the first month; fin is an exclusive bound on month starts. If debut is
        /// the 15th of month M and fin is the 1st of month M+2, the rows cover M and M+1 but not
        /// M+2. If fin is the 2nd of M+2, rows for M+2 are added too, and they total all of that
        /// month, past fin.
        /// </summary>
        public IEnumerable<Compta> Get(DateTime debut, DateTime fin)
        {
            // A failed rights check returns null, not an empty list, so callers get a null body
            // rather than zero rows.
            if (!ClassVerif.VerifDroitSocieteStats())
                return null;
            // All sums run through this one context. Each row issues two separate queries, one for
            // credits and one for debits, so every month costs 22 database round trips.
            Entities context = new Entities();
            // Grows by 11 rows per month, always in the order total, 60, 61 … 69, which lets a
            // client group rows by Debut.
            List<Compta> items = new List<Compta>();
            // The 1st of debut's month. The time of day in debut is dropped.
            DateTime mois = new DateTime(debut.Year, debut.Month, 1);
            // If fin is on or before the 1st of debut's month, the loop never runs and an empty
            // list is returned.
            while (mois < fin)
            {
                // Exclusive upper bound for entry dates. Fin below is the day before at midnight,
                // so entries timed later on the last day are counted even though Fin shows
                // midnight.
                DateTime finmois = mois.AddMonths(1);
                // Total row, with IndiceCompte "0", covering postes 60000000–69999999. The cast to
                // decimal? makes Sum yield null when no entry matches, and ?? 0 turns that into
                // zero. For example, credits of 100 and debits of 350 give a Solde_Credit of -250.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Total des charges",
                    IndiceCompte = "0",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 60000000 && x.ec_poste < 70000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 60000000 && x.ec_poste < 70000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class rows follow one pattern: IndiceCompte is the two-digit prefix p, and
                // postes run from p×1000000 inclusive to (p+1)×1000000 exclusive. Here that is
                // 60000000–60999999.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Achats",
                    IndiceCompte = "60",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 60000000 && x.ec_poste < 61000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 60000000 && x.ec_poste < 61000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class 61, with postes 61000000–61999999.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Charges extérieures",
                    IndiceCompte = "61",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 61000000 && x.ec_poste < 62000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 61000000 && x.ec_poste < 62000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class 62. Libelle strings are sent as written.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Autres services extérieurs",
                    IndiceCompte = "62",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 62000000 && x.ec_poste < 63000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 62000000 && x.ec_poste < 63000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class 63, with postes 63000000–63999999.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Impots Taxes",
                    IndiceCompte = "63",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 63000000 && x.ec_poste < 64000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 63000000 && x.ec_poste < 64000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class 64. Only the bounds, Libelle and IndiceCompte differ from the neighbouring
                // rows.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Charges de personnel",
                    IndiceCompte = "64",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 64000000 && x.ec_poste < 65000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 64000000 && x.ec_poste < 65000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class 65, with postes 65000000–65999999.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Autres charges de geston courante",
                    IndiceCompte = "65",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 65000000 && x.ec_poste < 66000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 65000000 && x.ec_poste < 66000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class 66, with postes 66000000–66999999.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Charges financières",
                    IndiceCompte = "66",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 66000000 && x.ec_poste < 67000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 66000000 && x.ec_poste < 67000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class 67, with postes 67000000–67999999.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Charges exceptionnelles",
                    IndiceCompte = "67",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 67000000 && x.ec_poste < 68000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 67000000 && x.ec_poste < 68000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Class 68, with postes 68000000–68999999.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Dotations aux amortissements,dépréciations et provisions",
                    IndiceCompte = "68",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 68000000 && x.ec_poste < 69000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 68000000 && x.ec_poste < 69000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // The last class ends at 70000000, the total row's bound. The ten class ranges
                // split the total's range with no gap or overlap, so for each month the total
                // equals the sum of rows 60–69 when the data does not change between queries.
                items.Add(new Compta()
                {
                    Charge = true,
                    Libelle = "Participation salariés, Impots sur bénéfice et assimilés",
                    IndiceCompte = "69",
                    Debut = mois,
                    Fin = finmois.AddDays(-1),
                    Solde_Credit = (context.ecriture_comptable.Where(x => x.ec_poste >= 69000000 && x.ec_poste < 70000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0) - (context.ecriture_comptable.Where(x => x.ec_poste >= 69000000 && x.ec_poste < 70000000 && x.ec_date_ecr >= mois && x.ec_date_ecr < finmois && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0)
                });
                // Stepping from the 1st keeps every iteration aligned on month starts, whatever
                // day debut fell on.
                mois = mois.AddMonths(1);
            }
            return items;
        }
    }
}
