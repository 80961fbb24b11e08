/*
 * Builds a month-by-month breakdown of expense balances from the entries in ecriture_comptable.
 * Get steps through calendar months from the month containing debut until fin. For each month it
 * appends eleven Compta rows: one total over postes 60000000 to 69999999, then one row for each
 * two-digit class from 60 to 69. Each row's Solde_Credit is the sum of credit entries minus the
 * sum of debit entries for its poste range and month. That takes two summing queries per row, or
 * 22 per month, all on one Entities context.
 */
using BraleZo.Norme;
using BraleZo.WebApi.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers.compta
{
    public class ComptaChargesController : ApiController
    {

        // GET: api/ComptaCharges?debut=12/12/2012&fin=12/01/2013
        public IEnumerable<Class.stats.Compta> Get(DateTime debut,DateTime fin)
        {
            Entities basecg = new Entities();
            List<Class.stats.Compta> charges = new List<Class.stats.Compta>();

            // The start is set to day 01 of debut's month, so every period is a
            // whole calendar month.
            System.DateTime m = new System.DateTime(debut.Year, debut.Month, 1);
            // A month is included whenever its first day is before fin, even if the month ends
            // after fin. Example: debut on the 20th of one month and fin on the 1st of the month
            // two later gives two passes and 22 rows. If fin falls on or before the first day of
            // debut's month, the list comes back empty.
            while (m < fin) 
            {
                // fm is the first day of the next month. The queries use it as an exclusive bound
                // (x.ec_date_ecr < fm), so entries timed anywhere on the month's last day are
                // still counted.
                System.DateTime fm = m.AddMonths(1);
                Class.stats.Compta c = new Class.stats.Compta();
                // Every row built here has Charge set to true. IndiceCompte "0" tags the total
                // row, and the class rows carry their two-digit prefix.
                c.Charge = true;
                c.Libelle = "Total des charges";
                c.IndiceCompte = "0";
                c.Debut = m;
                // Fin is the inclusive last day of the month (fm minus one day). The date filter
                // itself relies on fm, not on Fin.
                c.Fin = fm.AddDays(-1);
                // The cast to decimal? lets Sum over no matching rows return null, and ?? turns
                // that into 0, so an empty month yields 0. Entries whose ec_deb_cred is neither
                // "C" nor "D" count on neither side. Example: credits of 200 and debits of 1500
                // give a Solde_Credit of -1300.
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 60000000 && x.ec_poste < 70000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 60000000 && x.ec_poste < 70000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                // Rows are appended in a fixed order: the total first, then classes 60 through 69
                // for the same month.
                charges.Add(c);

                // Each class row covers one slice one million postes wide. For example, poste
                // 60712000 satisfies 60000000 <= p < 61000000, so it lands in "60" and also in the
                // total.
                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Achats";
                c.IndiceCompte = "60";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 60000000 && x.ec_poste < 61000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 60000000 && x.ec_poste < 61000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                // The ten slices split the total's range with no overlap, so their Solde_Credit
                // values add up to the total row's value.
                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Charges extérieures";
                c.IndiceCompte = "61";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 61000000 && x.ec_poste < 62000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 61000000 && x.ec_poste < 62000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Autres services extérieurs";
                c.IndiceCompte = "62";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 62000000 && x.ec_poste < 63000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 62000000 && x.ec_poste < 63000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Impots Taxes";
                c.IndiceCompte = "63";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 63000000 && x.ec_poste < 64000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 63000000 && x.ec_poste < 64000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                // IndiceCompte matches the first two digits of the range bounds; a change to one
                // must be made to the other as well.
                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Charges de personnel";
                c.IndiceCompte = "64";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 64000000 && x.ec_poste < 65000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 64000000 && x.ec_poste < 65000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Autres charges de geston courante";
                c.IndiceCompte = "65";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 65000000 && x.ec_poste < 66000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 65000000 && x.ec_poste < 66000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Charges financières";
                c.IndiceCompte = "66";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 66000000 && x.ec_poste < 67000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 66000000 && x.ec_poste < 67000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Charges exceptionnelles";
                c.IndiceCompte = "67";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 67000000 && x.ec_poste < 68000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 67000000 && x.ec_poste < 68000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Dotations aux amortissements,dépréciations et provisions";
                c.IndiceCompte = "68";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 68000000 && x.ec_poste < 69000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 68000000 && x.ec_poste < 69000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);

                // The last slice ends at 70000000, the same upper bound as the total row, so
                // postes at or above it are counted nowhere.
                c = new Class.stats.Compta();
                c.Charge = true;
                c.Libelle = "Participation salariés, Impots sur bénéfice et assimilés";
                c.IndiceCompte = "69";
                c.Debut = m;
                c.Fin = fm.AddDays(-1);
                c.Solde_Credit = (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 69000000 && x.ec_poste < 70000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "C").Sum(x => (decimal?)x.ec_montant) ?? 0)
                    - (basecg.ecriture_comptable
                    .Where(x => x.ec_poste >= 69000000 && x.ec_poste < 70000000 && x.ec_date_ecr >= m && x.ec_date_ecr < fm && x.ec_deb_cred == "D").Sum(x => (decimal?)x.ec_montant) ?? 0);
                charges.Add(c);


                // m always stays on day 01, so AddMonths never has to clamp a day number.
                m = m.AddMonths(1);
            }
            

            // The list is ordered by month, then the total row, then classes 60 to 69.
            return charges;
        }
       
    }
}
