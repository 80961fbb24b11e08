/*
 * Queries the payroll database through short-lived DsnEntities contexts to supply declaration
 * values. These include an employee's net amount paid for a period, a contract number, an
 * exceptional bonus, company identifiers and codes, an employee's contract dates, and lists of
 * change records. Each method opens its own context, runs one or a few LINQ queries and disposes
 * of it, so no tracked entity outlives the call. Some members read the partial class's
 * P_ConnectionString, P_InfosDsn and P_FinPeriode, which must be set first; others use the
 * parameterless context constructor. F_GetNumeroOrdre reads a sequence number from an XML
 * declaration and moves it past numbers already recorded as sent.
 */
using BraleZo.DSN.Classe;
using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Xml;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        /// <summary>
        /// Builds the net amount paid for one employee and job over payroll runs ending on
        /// finPeriode. It sums net salary minus cotsal_mutuelle_po from contribution rows, adds
        /// payroll elements with rubric 700–799 or 7000–7999, and subtracts rubrics 600 and 610.
        /// Example: net 2000, mutuelle 50, a rubric 720 element of 100 and a rubric 600 element of
        /// 30 give 2000 − 50 + 100 − 30 = 2020. With no matching rows at all the result is 0.
        /// </summary>
        internal decimal F_GetMontantNetVerse(short numeroSalarie, short numeroEmploi, DateTime finPeriode)
        {
            var montantNetVerse = new decimal();
            using (var context = new DsnEntities(P_ConnectionString))
            {
                // The join to paye restricts rows to runs whose period end equals finPeriode
                // exactly, so the time part of the DateTime must match too.
                var listCotisationSal = context.cotisation_sal.Join(context.paye, c => c.cotsal_num_paye, p => p.paye_id, (c, p) => new { c, p })
                       .Where(e => e.p.paye_fin_periode == finPeriode && e.c.cotsal_num_emploi == numeroEmploi && e.c.cotsal_num_sala == numeroSalarie)
                       .Select(z => new { z.c.cotsal_salaire_net, z.c.cotsal_mutuelle_po })
                       .ToList();

                // The Count guards skip the Sum calls when a query returns nothing, which leaves
                // the running total unchanged.
                if (listCotisationSal.Count > 0)
                {
                    montantNetVerse = listCotisationSal.Sum(c => c.cotsal_salaire_net - c.cotsal_mutuelle_po);
                }

                var listElemPaye = context.paye.Join(context.elem_paye, p => p.paye_id, e => e.ep_num_paye, (p, e) => new { p, e })
                      .Where(e => e.p.paye_fin_periode == finPeriode && e.e.ep_emploi == numeroEmploi && e.e.ep_sal == numeroSalarie && ((e.e.ep_rub >= 700 && e.e.ep_rub < 800) || (e.e.ep_rub >= 7000 && e.e.ep_rub < 8000)))
                      .Select(z => new { z.e.ep_montant })
                      .ToList();
                if (listElemPaye.Count > 0)
                {
                    // Sum over nullable amounts skips nulls and returns a value, so .Value is read
                    // on a non-null result here.
                    montantNetVerse += listElemPaye.Sum(c => c.ep_montant).Value;

                }
                var listElemPaye2 = context.paye.Join(context.elem_paye, p => p.paye_id, e => e.ep_num_paye, (p, e) => new { p, e })
                      .Where(e => e.p.paye_fin_periode == finPeriode && e.e.ep_emploi == numeroEmploi && e.e.ep_sal == numeroSalarie && (e.e.ep_rub == 600 || e.e.ep_rub == 610))
                      .Select(z => new { z.e.ep_montant })
                      .ToList();

                if (listElemPaye2.Count > 0)
                {
                    // Rubrics 600 and 610 are deducted after the additions; the order does not
                    // change the total.
                    montantNetVerse -= listElemPaye2.Sum(c => c.ep_montant).Value;

                }

            }
                return montantNetVerse;
        }


        /// <summary>
        /// Returns the value of rubric S21.G00.40.009 from the first matching DSN_ligne row for the
        /// employee. It returns 0 when there is no row or when the stored text is not an integer,
        /// because TryParse sets its out value to 0 on failure.
        /// </summary>
        internal int F_GetNumeroContrat(short numeroSalarie)
        {
            var numeroContrat = 0;
          
            using (var context = new DsnEntities())
            {
                var temp = context.DSN_ligne.Where(d => d.dl_num_sala == numeroSalarie && d.dl_rubrique == "S21.G00.40.009")
                    .Select(d => new { d.dl_valeur })
                    .ToList();
                if (temp.Count > 0)
                {
                    int.TryParse(temp.First().dl_valeur, out numeroContrat);
                }
            }

            return numeroContrat;
        }

        /// <summary>
        /// Retourne la dernière prime exceptionnelle d'un salarié pour la déclarationn de décembre
        /// </summary>
        public static C_PrimeGratificationIndemnite PrimeExceptionnelle_get_infos(short matricule)
        {
            // Stays null when no bonus matches or when the query throws.
            C_PrimeGratificationIndemnite ligne = null;

            try
            {
                using (var context = new DsnEntities())
                {
                    // Takes rubric 720 payroll elements for the employee and joins them to their
                    // payroll run. It projects them as a bonus of a fixed type, keeps only runs
                    // starting on a fixed period start date, and takes the first one. The contract
                    // number comes from the element's job number as text.
                    var id = context.elem_paye
                        .Where(e => e.ep_rub == 720 && e.ep_sal==matricule)
                        .Join(context.paye, e => e.ep_num_paye, p => p.paye_id, (e, p) => new C_PrimeGratificationIndemnite { Type = Classe.C_Enum.ETypePrime.Prime_de_partage_de_la_valeur_exonérée_socialement_et_non_imposable, Montant = e.ep_montant, Libelle = e.ep_libelle, DateVersementOrigine = p.paye_date_paye, ContratNumero=e.ep_emploi.ToString(),DateDebut=p.paye_debut_periode,DateFin=p.paye_fin_periode })
                        .Where(ep => ep.DateDebut == new DateTime(2018, 12, 1))

                        .FirstOrDefault();

                    if (id != null)
                    {
                        ligne = id;

                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged rather than rethrown, so callers only see a null result.
                ClassErreur.Erreur(e.ToString(), "Entity Framework");

            }
            return ligne;
        }
               
        /// <summary>
        /// Static, so it takes the service instance to read its connection string; returns the
        /// first agence row or null on an empty table.
        /// </summary>
        internal static agence F_GetAgence(C_DataService dsnDataService)
        {
            using (var dataContext = new DsnEntities(dsnDataService.P_ConnectionString))
            {
                return dataContext.agence.FirstOrDefault();
            }
        }

        /// <summary>
        /// The SIRET is the head-office SIREN concatenated with the establishment NIC from the
        /// first infos_dsn row; null when that table is empty.
        /// </summary>
        internal string F_GetSiret(agence agence, C_DataService dsnDataService)
        {
            using (var dataContext = new DsnEntities(P_ConnectionString))
            {
                var dsnInfo = dataContext.infos_dsn.FirstOrDefault();

                if(dsnInfo!=null)
                {
                    return dsnInfo.dsn_siege_siren + dsnInfo.dsn_etab_nic;
                }
            }
            return null;
        }

        internal string F_GetCcn(C_DataService dsnDataService)
        {
            using (var dataContext = new DsnEntities(P_ConnectionString))
            {
                // This is a deferred query; each FirstOrDefault below runs it against the database
                // again.
                var idcc = dataContext.infos_paye.Select(i => i.ip_idcc);
                // Throws when there is no infos_paye row, or when the first row's IDCC is null,
                // empty or only whitespace.
                if (String.IsNullOrEmpty(idcc.FirstOrDefault()?.Trim()))
                {
                    throw new Exception("Code IDCC non renseigné dans Infos Paye");
                }
                return idcc.FirstOrDefault();
            }
        }

        internal string F_GetInstitutRetraiteComplementaire(C_DataService dsnDataService)
        {
            using (var dataContext = new DsnEntities(P_ConnectionString))
            {
                // Reads the first infos_paye row only; returns null when the table is empty or the
                // column is null.
                var ir = dataContext.infos_paye.Select(i => i.ip_code_org_retraite_emp).FirstOrDefault();

                return ir;
            }
        }
        internal string F_GetInstitutRetraiteComplementaireCadre(C_DataService dsnDataService)
        {
            using (var dataContext = new DsnEntities(P_ConnectionString))
            {
                var ircadre = dataContext.infos_paye.Select(i => i.ip_code_capimmec_cad).FirstOrDefault();

                return ircadre;
            }
        }

        internal Salarie F_GetSalarieByContrat(ContratTravail contratTravail, C_DataService dsnDataService)
        {
            // Contract numbers are converted to short for the key comparison; values outside the
            // short range make Convert throw.
            var salarieId = Convert.ToInt16(contratTravail.NumeroSalarie);
            var emploiId = Convert.ToInt16(contratTravail.NumeroEmploi);

            using (var dataContext = new DsnEntities(P_ConnectionString))
            {
                // Joins salarie to emploi on the employee id and filters on both the employee and
                // job id. It returns the contract start and end dates of that job, or null when
                // the pair does not exist.
                var listSalarie = dataContext.salarie.
                      Join
                      (
                          dataContext.emploi,
                          s => s.sal_id,
                          e => e.salarie.sal_id,
                          (s, e) => new { s, e }).Where(h => h.s.sal_id == salarieId && h.e.emp_id == emploiId).Select(s => new Salarie
                      {
                          NumeroSalarie = s.s.sal_id,
                          NumeroEmploi = s.e.emp_id,
                          DateDebutContrat = s.e.emp_date_debut,
                          DateFinContrat = s.e.emp_date_fin,
                      })
                      .ToList();

                return listSalarie.FirstOrDefault();
            }
        }

        private object F_GetListPenibilite(short numeroSalarie,DateTime finPeriode)
        {
            
            return null;
        }

        private object F_GetListChangementContrat( short numeroSalarie,DateTime finPeriode)
        {
            object listSalarie = null;

            using (var dataContext = new DsnEntities())
            {
                // AsEnumerable loads the whole view and filters in memory. Rows match only when
                // the modification date equals finPeriode exactly. The list is returned as object,
                // so callers must cast it.
                listSalarie = dataContext.DSN_Changement_Contrat_V2
                .AsEnumerable()
                .Where(c => (c.Numero_Salarie.Equals(numeroSalarie)) && (c.Date_Modification.Equals(finPeriode))).ToList();
            }
                return listSalarie;
        }

        internal object F_GetListChangementAffiliationPrevoyance(short numeroSalarie,short numeroEmploi, DateTime finPeriode)
        {
            List<DSN_Changement_Affiliation_Prevoyance_V2> listSalarie = null;

            using (var dataContext = new DsnEntities())
            {
                // The numeroEmploi argument is not used by the filter, so every prevoyance
                // affiliation change of the employee on that date is returned.
                listSalarie = dataContext.DSN_Changement_Affiliation_Prevoyance_V2
                    .AsEnumerable()
                    .Where(c => (c.Numero_Salarie.Equals(numeroSalarie) )&& (c.Date_Modification.Equals(finPeriode))).ToList();
            }
            return listSalarie;
        }

        private object F_GetListChangementIndividu(short numeroSalarie,DateTime finPeriode)
        {
            List<DSN_Changement_Individu_V2> listSalarie = null;

            using (var dataContext = new DsnEntities())
            {
                listSalarie = dataContext.DSN_Changement_Individu_V2.
                    AsEnumerable()
                    .Where(c => (c.Numero_Salarie.Equals(numeroSalarie)) && (c.Date_Modification.Equals(finPeriode))).ToList();
            }
            return listSalarie;
        }

        internal object F_GetListChangementsDestinataireAdhesionPrevoyance()
        {
           
            using (var dataContext = new DsnEntities())
            {
                // Unlike F_GetSiret, this SIRET uses the head-office NIC, and it depends on
                // P_InfosDsn and P_FinPeriode being set beforehand.
                var siret = string.Format("{0}{1}",P_InfosDsn.dsn_siege_siren, P_InfosDsn.dsn_siege_nic);
                var listSalarie = dataContext.DSN_Changement_Adhesion_Prevoyance.AsEnumerable()
                    .Where(c => (c.Siret.Equals(siret)) && (c.Date_Modification.Equals(P_FinPeriode))).ToList();
                return listSalarie;
            }
            
        }

        /// <summary>
        /// Returns the first "ordre" value under the first declaration_identification element, or 0
        /// when either element is absent. A non-numeric value makes Convert.ToInt32 throw. A
        /// non-zero value is increased until no DSN_EnvoiAAE row uses it: with 5 in the XML and 5
        /// and 6 already sent, 7 is returned.
        /// </summary>
        internal static int F_GetNumeroOrdre(XmlDocument document,ClassBD classBd)
        {
            var numeroOrdre = 0;
            var node = document.GetElementsByTagName("declaration_identification").Item(0);
            if (node != null)
            {
                var nodeList = node.SelectNodes("ordre");
                if (nodeList != null)
                {
                    var xmlNode = nodeList.Item(0);
                    if (xmlNode != null)
                        numeroOrdre = Convert.ToInt32(xmlNode.InnerText);
                    if (numeroOrdre != 0)
                    {
                        while (F_NumeroOrdreAlreadyExist(numeroOrdre,classBd))
                        {
                            numeroOrdre++;
                        }
                    }
                }
            }
            return numeroOrdre;
        }


        private static bool F_NumeroOrdreAlreadyExist(int numeroOrdre,ClassBD classBd)
        {
            using (DsnEntities dataContext = new DsnEntities())
            {
            // Issues one database query per candidate number, so each loop iteration in
            // F_GetNumeroOrdre is a round trip; the classBd argument is not used.
            return dataContext.DSN_EnvoiAAE.Any(e => e.NumOrdre.Equals(numeroOrdre));
            }

            }
    }

}
