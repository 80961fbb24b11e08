/*
 * Computes a SMIC-based amount for one employee job and pay period, reading Entity Framework
 * tables through a new DsnEntities context in each method. MontantSmic drives the flow: it checks
 * whether the period holds a rubric-501 pay element, finds the pay number for the period's month,
 * then reads the SMIC rates in force and the job's total hours. Without rubric 501 the result is
 * hourly SMIC times hours, or monthly SMIC when hours are zero. With it, the rubric amount is
 * turned into extra hours through Calculer_taux_horaire. Each method logs any exception through
 * ClassErreur.Erreur and returns its default value instead of throwing.
 */
using BraleZo.RecupErreur;
using System;
using System.Data.Entity;
using System.Linq;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        /// <summary>
        /// Joins the employee's pay elements to their pay runs and keeps the rubrics whose run
        /// starts exactly on debut_periode. Returns true when any of them is 501, and false when
        /// none matches or the query fails.
        /// </summary>
        public static bool Elem_Paye_Prime_ICCP_Exist(short matricule, DateTime debut_periode)
        {
            bool prime = false;
            try
            {
                using (DsnEntities db = new DsnEntities())
                {
                    var combined = db.elem_paye
                        .Where(e => e.ep_sal == matricule)
                        .Join(db.paye, e => e.ep_num_paye, p => p.paye_id,
                              (e, p)
                              => new
                              {
                                  Rub = e.ep_rub,
                                  PayeDebutPeriode = p.paye_debut_periode
                              })
                        .Where(n => n.PayeDebutPeriode == debut_periode)
                        .Select(n => n.Rub).ToList();
                    if (combined != null)
                    {                        
                        foreach (short rub in combined)
                        {
                            if (rub == 501)
                            {
                                prime = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }

            return prime;
        }
        /// <summary>
        /// Returns the amount of the first rubric-501 element for this employee and pay number. The
        /// nullable projection makes a missing row come back as null, so the result stays 0.
        /// </summary>
        public static decimal Elem_Paye_Montant_Prime_ICCP(short matricule, short num_paye)
        {
            decimal prime;
            prime = 0;
            try
            {
                using (DsnEntities db = new DsnEntities())
                {
                    decimal? result = db.elem_paye
                        .Where(e => e.ep_sal == matricule && e.ep_num_paye == num_paye && e.ep_rub == 501)
                        .Select(e => (decimal?)e.ep_montant)
                        .FirstOrDefault();
                    if (result.HasValue)
                    {
                        prime = result.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
            return prime;
        }
        public static short Paye_Get_Num_Paye(DateTime debut_period)
        {
            short numpaye = 0;
            try
            {
                using (DsnEntities db = new DsnEntities())
                {
                    // Month bounds of the given date: any day in a 30-day month gives the 1st to
                    // the 30th, and mid-February in a leap year gives the 1st to the 29th.
                    DateTime premierJourDuMois = new DateTime(debut_period.Year, debut_period.Month, 1);
                    DateTime dernierJourDuMois = premierJourDuMois.AddMonths(1).AddDays(-1);

                    // Only runs lying wholly inside that calendar month match. The id of the first
                    // match is returned, or 0 when nothing matches.
                    paye result = db.paye
                        .Where(p => p.paye_debut_periode >= premierJourDuMois && p.paye_fin_periode <= dernierJourDuMois)
                        .FirstOrDefault();
                    if (result != null)
                    {
                        numpaye = result.paye_id;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
            return numpaye;
        }
        /// <summary>
        /// Returns the first contribution row for the pay number and employee, or null when none
        /// exists or the query fails, so callers must handle null.
        /// </summary>
        public static cotisation_sal CotisationSal_Get_by_NumPaye_Matricule(short num_paye, short matricule)
        {
            cotisation_sal cotis_sala = null;
            try
            {
                using (DsnEntities db = new DsnEntities())
                {
                    cotisation_sal result = db.cotisation_sal
                        .Where(c => c.cotsal_num_paye == num_paye && c.cotsal_num_sala == matricule)
                        .FirstOrDefault();
                    if (result != null)
                    {
                        cotis_sala = result;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
            return cotis_sala;
        }
        public static decimal MontantSmic(short matricule, short numEmploi, DateTime debut_periode, DateTime fin)
        {
            decimal montant;
            montant = 0;

            // These lookups run outside the try block; a missing cotisation_sal row makes
            // cotis_sala null and both hour counts are then taken as 0.
            bool prime = Elem_Paye_Prime_ICCP_Exist(matricule, debut_periode);
            short numPaye = Paye_Get_Num_Paye(debut_periode);
            cotisation_sal cotis_sala = CotisationSal_Get_by_NumPaye_Matricule(numPaye, matricule);
            decimal cotsal_total_heures = cotis_sala != null ? cotis_sala.cotsal_total_heures : 0m; // Nombre d'heures toutes réductions incluses
            decimal cotsal_heures_base = cotis_sala != null ? cotis_sala.cotsal_heures_base : 0m; // Nombre d'heures rémunérées pour l'emploi


            decimal smic_horaire;
            smic_horaire = 0;
            decimal smic_mensuel;
            smic_mensuel = 0;

            try
            {
                using (DsnEntities db = new DsnEntities())
                {
                    // The most recent rate row starting on or before the pay period is used.
                    taux_cotisation tx_cotis = db.taux_cotisation
                        .Where(tc => tc.tc_debut_periode <= debut_periode)
                        .OrderByDescending(tc => tc.tc_debut_periode)
                        .FirstOrDefault();
                    // With no rate row both SMIC values stay 0, so every amount computed below
                    // comes out as 0.
                    if (tx_cotis != null)
                    {
                        smic_horaire = tx_cotis.tc_smic_horaire;
                        smic_mensuel = tx_cotis.tc_smic_mensuel;
                    }

                    // Unlike Paye_Get_Num_Paye, this matches the pay run whose start equals
                    // debut_periode exactly, and it also filters by job number.
                    decimal? Nb_Heure = db.cotisation_sal
                        .Where(cot => cot.cotsal_num_sala == matricule && cot.cotsal_num_emploi == numEmploi)
                        .Join(db.paye, cot => cot.cotsal_num_paye, p => p.paye_id,
                              (cot, p)
                              => new
                              {
                                  Nb_Heure = cot.cotsal_total_heures,
                                  PayeDebutPeriode = p.paye_debut_periode
                              })
                        .Where(n => n.PayeDebutPeriode == debut_periode)
                        .Select(n => n.Nb_Heure)
                        .FirstOrDefault();
                    if (!prime)
                    {

                        // Nonzero hours use the hourly rate, so 151.67 hours at an hourly SMIC of
                        // 11.00 give 1668.37. Zero hours fall back to the monthly SMIC.
                        if (Nb_Heure != decimal.Zero)
                        {
                            montant = smic_horaire * (decimal)Nb_Heure;
                        }
                        else
                        {
                            montant = smic_mensuel;
                        }
                    }
                    else //calcul prime
                    {
                        decimal salarie_emp_heure;
                        salarie_emp_heure = 0;
                        decimal salarie_salaire_base;
                        salarie_salaire_base = 0;
                        string salarie_code_contrat = string.Empty;

                        // A missing job row leaves weekly hours, base salary and contract code at
                        // 0, 0 and empty, and these go straight into the rate calculation.
                        emploi empl = db.emploi
                            .Where(e => e.emp_num_sala == matricule && e.emp_id == numEmploi)
                            .FirstOrDefault();
                        if (empl != null)
                        {
                            salarie_emp_heure = empl.emp_heures_semaine;
                            salarie_salaire_base = empl.emp_salaire_base;
                            salarie_code_contrat = empl.emp_contrat;
                        }

                        decimal taux_horaire = Calculer_taux_horaire(smic_horaire, smic_mensuel, salarie_emp_heure,
                            salarie_salaire_base, salarie_code_contrat);

                        decimal ep_montant = Elem_Paye_Montant_Prime_ICCP(matricule, numPaye); // Montant de la prime 501

                        // Converts the rubric amount into hours at the employee's own rate, so
                        // 120.00 at 12.00 gives 10.00 hours. A rate of 0 makes this division
                        // throw; the handler logs it and 0 is returned.
                        decimal nb_heure_equivalent_501 = Math.Round(ep_montant / taux_horaire, 2, MidpointRounding.AwayFromZero);

                        // Paid hours plus equivalent hours, valued at hourly SMIC: 151.67 hours
                        // plus 10.00 at 11.00 gives 11.00 × 161.67 = 1778.37.
                        montant = Math.Round(smic_horaire * ((decimal)Nb_Heure + nb_heure_equivalent_501), 2, MidpointRounding.AwayFromZero);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Entity Framework");
            }
            return montant;
        }

        /// <summary>
        /// Derives the employee's hourly rate from weekly hours, base salary and contract code. The
        /// base salary is read either as a monthly amount or, in the lower ranges, as a percentage
        /// of the monthly SMIC. The contract codes tested below change which range counts as a
        /// percentage.
        /// </summary>
        private static decimal Calculer_taux_horaire(decimal smic_horaire, decimal smic_mensuel,
            decimal salarie_emp_heure, decimal salarie_salaire_base, string salarie_code_contrat)
        {
            decimal taux_horaire;
            taux_horaire = 0;
            try
            {
                decimal jours_travail = Classe.C_constantes.NbHBase;
                // Despite its name this holds monthly hours: 35 weekly hours × 52 / 12 = 151.67.
                decimal jours_salarie_semaine = Math.Round((salarie_emp_heure * 52m) / 12m, 2,
                    MidpointRounding.AwayFromZero);
                decimal calcul_taux;
                calcul_taux = 0;


                // The default rate spreads the base salary over monthly hours, so 2000.00 over
                // 151.67 gives 13.19. If monthly hours are 0 this division throws, the exception
                // is logged and 0 is returned.
                taux_horaire = Math.Round((salarie_salaire_base / jours_salarie_semaine), 2, MidpointRounding.AwayFromZero);

                if ((salarie_code_contrat != "APE") && (salarie_code_contrat != "APN") && (salarie_code_contrat != "PRO") && (salarie_code_contrat != "JEU"))
                {
                    // Above 1000 the base counts as a monthly amount. The rate is raised to the
                    // hourly SMIC only when it falls below it.
                    if (salarie_salaire_base > 1000.00m)
                    {
                        if (taux_horaire < smic_horaire)
                        {
                            taux_horaire = smic_horaire;
                            calcul_taux = Math.Round((taux_horaire * jours_salarie_semaine), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // At 1000 or less the base counts as a percentage of the monthly SMIC.
                        // That reading is applied only when the plain division fell below the
                        // hourly SMIC.
                        if (taux_horaire < smic_horaire)
                        {
                            // Hours below C_constantes.NbHBase prorate the percentage. With base
                            // 50, monthly SMIC 1800 and hours at or above that constant,
                            // calcul_taux is 900.00 and the rate is 900 / 151.67 = 5.93.
                            if (jours_salarie_semaine < jours_travail)
                            {
                                calcul_taux = Math.Round((salarie_salaire_base * smic_mensuel * jours_salarie_semaine / jours_travail) / 100m, 2,
                                    MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                calcul_taux = Math.Round((salarie_salaire_base * smic_mensuel) / 100m, 2,
                                    MidpointRounding.AwayFromZero);
                            }

                            taux_horaire = Math.Round((calcul_taux / jours_salarie_semaine), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else
                {
                    // For these contract codes a base of 110 or less is always read as a
                    // percentage, whether or not the plain rate is under the hourly SMIC. Above
                    // 110 the plain division stands unchanged.
                    if (salarie_salaire_base <= 110m)
                    {
                        if (jours_salarie_semaine < jours_travail)
                        {
                            calcul_taux = Math.Round((salarie_salaire_base * smic_mensuel * jours_salarie_semaine / jours_travail) / 100m, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            calcul_taux = Math.Round((salarie_salaire_base * smic_mensuel) / 100m, 2, MidpointRounding.AwayFromZero);
                        }

                        taux_horaire = Math.Round((calcul_taux / jours_salarie_semaine), 2, MidpointRounding.AwayFromZero);
                    }
                }
            }
            catch (Exception ex) 
            {
                // Failures are logged with an empty source label, and the rate held so far, 0 when
                // the first division throws, is returned.
                ClassErreur.Erreur(ex.ToString(), "");
            }
            return taux_horaire;
        }
    }
}
