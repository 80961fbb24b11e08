/*
 * Data access for a DSN payroll declaration, split across two databases: one holds agents and
 * monthly pay rows, the other holds DSN declarations, remuneration and settings. The CICE sum
 * compares each pay record to 2.5 times its hours at the hourly SMIC. The headcount calculation
 * converts each agent's weekly hours into monthly full-time equivalents. Every method opens its
 * own context or connection and disposes of it before returning, so results are lists already
 * loaded into memory.
 */
using BraleZo.BD;
using BraleZo.DSN.Classe;
using static BraleZo.DSN.Classe.C_Enum;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        /// <summary>
        /// Each record is tested on its own because both running totals are reset after every item.
        /// A record dated after P_FinPeriode adds nothing, since its salary stays 0. Example:
        /// 151.67 hours at an hourly SMIC of 10 gives a limit of 3791.67, so a salary of 3000
        /// counts. On return, mtSmic holds the value for the last record only, which is 0 if that
        /// record is after the period. An empty list returns 0 and leaves mtSmic unchanged.
        /// </summary>
        public decimal F_GetCiceMensuelParSalarieV2(List<C_CotisationSalarieV2> listCotisation, ref decimal mtSmic)
        {
            decimal totalHeure = 0;
            decimal totalSalaire = 0;
            decimal totalCice = 0;
            // The rate is read once, at the start of the period, and used for every record.
            taux_cotisation tauxCotisation = F_GetTauxV2(P_DebutPeriode);
            foreach (var item in listCotisation)
            {
                if (DateTime.Compare(item.DateCotisation, P_FinPeriode) <= 0)
                {
                    totalHeure += item.TotalHeure;
                    totalSalaire += (item.TrancheA + item.TrancheB + item.TrancheC);
                }
                if (totalSalaire > 0 && totalSalaire <= (decimal)(2.5 * (double)totalHeure * (double)tauxCotisation.tc_smic_horaire))
                {
                    totalCice += totalSalaire;
                }
                mtSmic = totalHeure * tauxCotisation.tc_smic_horaire;
                totalHeure = 0;
                totalSalaire = 0;
            }
            return totalCice;
        }

        /// <summary>
        /// Only the incoming value of eff is checked; all three outputs are overwritten at the end.
        /// </summary>
        internal void F_CalculEffectifCgssV1(DateTime debutPeriode, DateTime finPeriode, ref int eff, ref int eff3112, ref int effFinPeriode)
        {
            if (eff < 0)
            {
                throw new ArgumentOutOfRangeException("eff");
            }
            decimal totalEff = 0;
            decimal totalEff3112 = 0;
            decimal totalFinPeriode = 0;
            decimal tEff = 0;
            using (C_Gestatio gestatio = new C_Gestatio(P_ConnectionString))
            {
                // The inner join drops agents whose post code has no match. The filter keeps
                // agents who entered on or before debutPeriode and whose exit value is 1899-12-30
                // or falls in finPeriode's year or later.
                var emp = gestatio.PAgents.AsEnumerable().Join(gestatio.SCodPosts, s => s.CPOS, c => c.COD,
                    (s, c) => new { s, c })
                    .Where(a => !a.s.Nom.Contains('*') && DateTime.Compare(a.s.ENTREE, debutPeriode) <= 0
                    && (a.s.SORTIE == new DateTime(1899, 12, 30) ||
                    a.s.SORTIE.Year >= finPeriode.Year)).OrderBy(a => a.s.Nuag).
                    Select(a => new { a.s.Nuag, a.s.CONTRAT, a.s.ENTREE, a.s.SORTIE, a.s.Dnais, a.s.NBH, a.s.CAT }).ToList();
                var ds = gestatio.PCotSa12S.Where(c => c.DAT.Year == finPeriode.Year && c.DAT.Month == finPeriode.Month).OrderBy(c => c.DAT);
                var list1 = (from c in ds
                             select new { c.NUAG, c.DAT, c.HN, c.HTRAVM, c.A, c.B }).ToList();
                var ds2 = gestatio.PCotSalas.Where(c => c.DAT.Year == finPeriode.Year && c.DAT.Month == finPeriode.Month).OrderBy(c => c.DAT);
                var list2 = (from c in ds2
                             select new { c.NUAG, c.DAT, c.HN, c.HTRAVM, c.A, c.B }).ToList();
                // Union drops rows whose six selected values are identical in both tables. Every
                // other row counts on its own, so an agent with several pay rows is counted once
                // per row.
                foreach (var item in list1.Union(list2).ToList())
                {
                    decimal totalSalariefinPeriode = 0;
                    decimal totalSalarie3112 = 0;
                    decimal totalSalarieFinMoisSuperieur = 0;
                    int idsala = item.NUAG;
                    int idsala2 = 0;
                    string contrat = " ";
                    DateTime entree = new DateTime();
                    DateTime sortie = new DateTime();
                    foreach (var item2 in emp)
                    {
                        if (idsala == item2.Nuag)
                        {
                            // Weekly hours are turned into monthly hours and capped at NbHBase.
                            // Example: 35 hours gives 35 × 52 / 12 = 151.67 after rounding.
                            tEff = decimal.Round(item2.NBH * 52M / 12, 2);
                            if (tEff > C_constantes.NbHBase)
                            {
                                tEff = C_constantes.NbHBase;
                            }
                            contrat = item2.CONTRAT;
                            entree = item2.ENTREE;
                            sortie = item2.SORTIE;
                            idsala2 = item2.Nuag;
                            break;
                        }
                    }

                    // A row with no matching agent still adds nothing, because tEff was reset to 0
                    // after the previous row.
                    if (item.NUAG == idsala2 && !contrat.Equals("A") && !contrat.Equals("N") && !contrat.Equals("O") && !contrat.Equals("Q") && !contrat.Equals("P")
                        && !contrat.Equals("R") && !contrat.Equals("C") && !contrat.Equals("J") && !contrat.Equals("I"))
                    {
                        totalSalariefinPeriode = tEff;
                        if (item.DAT >= debutPeriode && item.DAT <= finPeriode)
                        {
                            totalSalarie3112 = tEff;
                        }
                        // && binds tighter than ||, so the 1899-12-30 exit value qualifies on its
                        // own. Otherwise the agent must leave on or after finPeriode and have
                        // entered by debutPeriode.
                        if (sortie == new DateTime(1899, 12, 30) || sortie >= finPeriode && entree <= debutPeriode)
                        {
                            totalSalarieFinMoisSuperieur = tEff;
                        }
                    }
                    // totalEff takes only rows dated inside the period and becomes eff.
                    // totalEff3112 takes every qualifying row and becomes eff3112.
                    totalEff += totalSalarie3112;
                    totalEff3112 += totalSalariefinPeriode;
                    totalFinPeriode += totalSalarieFinMoisSuperieur;
                    tEff = 0;
                }
                // decimal.Round defaults to banker's rounding, so a total of exactly 2.5 × NbHBase
                // gives 2, not 3.
                eff = (int)decimal.Round(totalEff / C_constantes.NbHBase, 0);
                eff3112 = (int)decimal.Round(totalEff3112 / C_constantes.NbHBase, 0);
                effFinPeriode = (int)decimal.Round(totalFinPeriode / C_constantes.NbHBase, 0);
            }
        }

        public List<C_Recapitulatif> F_GetRecapitulatif(DateTime datePeriode)
        {
            using (DsnEntities entity = new DsnEntities(P_ConnectionString))
            {
                // AsEnumerable loads all declarations into memory before the join. The month is
                // compared as a string: "01" followed by the two-digit month and the four-digit
                // year. Only sends whose Essai_Reel equals the Reel code written with two digits
                // are kept, newest order number first.
                return entity.DSN_Declaration.AsEnumerable().Join(entity.DSN_EnvoiAAE,
                    d => d.Id_Flux, env => env.Id_Flux, (d, env) => new { d, env })
                    .Where(a => a.d.Date_Mois_Principal.Equals(datePeriode.ToString("01MMyyyy")) &&
                    a.env.Essai_Reel.Equals(Convert.ToInt16(ECodeEnvoiFichier.Reel).ToString("00")))
                    .OrderByDescending(a => a.d.Numero_Ordre).
                    Select(a => { return new C_Recapitulatif() { Bilan = a.d.Bilan, NatureDeclaration = a.d.Nature_Declaration, TypeDeclaration = a.d.Type_Declaration, DateMoisPrincipal = a.d.Date_Mois_Principal }; }).ToList();
            }
        }

        /// <summary>  
        /// Affecte false à toutes les infos DSN puis true à l'info DSN active. L'info DSN active est passée en paramètre  
        /// </summary>  
        public bool F_SetDsnInfoActif(infos_dsn infosDsn)
        {
            bool retour = false;
            using (DsnEntities entity = new DsnEntities(P_ConnectionString))
            {
                foreach (var item in entity.infos_dsn)
                {
                    // If no row has the given id, every row is set inactive and still saved, and
                    // the method returns false.
                    item.dsn_actif = (item.dsn_id == infosDsn.dsn_id);
                    if (item.dsn_id == infosDsn.dsn_id)
                    {
                        retour = true;
                    }
                }

                entity.SaveChanges();
            }

            return retour;
        }

        internal void F_UpdateSalaireRetabli(ContratTravail contrat, DateTime debutPeriode, DateTime finPeriode)
        {
            // This uses the context's parameterless constructor, not P_ConnectionString.
            using (DsnEntities entity = new DsnEntities())
            {
                // A row is matched on employee, employment and exact period bounds. If none
                // exists, one is inserted with both the restored and the base salary. If one
                // exists, only the restored salary is updated.
                var rem = entity.DSN_Remuneration.Where(e => e.salarie_Id == contrat.NumeroSalarie).FirstOrDefault(e => e.debut_periode ==
                debutPeriode && e.fin_periode == finPeriode && e.emploi_id == contrat.NumeroEmploi);
                if (rem == null)
                {
                    rem = new DSN_Remuneration() { debut_periode = debutPeriode, fin_periode = finPeriode, salarie_Id = contrat.NumeroSalarie, montant_salaire_retabli = contrat.SalaireRetabli, montant_salaire_base = contrat.SalaireDeBase, emploi_id = Convert.ToInt16(contrat.NumeroEmploi) };
                    entity.DSN_Remuneration.Add(rem);
                }
                else
                {
                    rem.montant_salaire_retabli = contrat.SalaireRetabli;
                }
                entity.SaveChanges();
            }
        }

        internal List<DSN_Assujettissement_Fiscal> F_GetListAssujetissementFiscal()
        {
            using (DsnEntities entity = new DsnEntities())
            {
                // ToList runs inside the using block, so the rows are loaded before the context is
                // disposed.
                return entity.DSN_Assujettissement_Fiscal.Select(d => d).ToList();
            }
        }

        /// <summary>
        /// Returns weekly contract hours as a percentage of 35, rounded to two places with
        /// midpoints away from zero. Example: 28 hours gives 80.00. If no row is found, it returns
        /// 100.
        /// </summary>
        public Decimal F_getPourcentageHoraire(String pID_Salarie, ClassBD classBd)
        {
            Decimal retour = 100;
            // Convert.ToInt64 throws on a non-numeric id before any query runs, and the SQL is
            // built from that number.
            String requete = @"select E.emp_heures_semaine from emploi E WHERE E.emp_num_sala =" + Convert.ToInt64(pID_Salarie);
            // A fresh ClassBD is built from the caller's settings, so this method opens and closes
            // its own connection.
            ClassBD classBD = new ClassBD(classBd.BDType, classBd.Catalog, classBd.AdresseServeur, classBd.Instance);
            try
            {
                classBD.Cmd.Connection.Open();
                classBD.Cmd.CommandText = requete;

                DataTable dt = new DataTable();
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                classBD.DataAdapter.Fill(dt);
                foreach (var item in dt.Rows)
                {
                    // Only the first row returned is used.
                    retour = Decimal.Round(Convert.ToDecimal((Convert.ToDouble(((DataRow)item)["emp_heures_semaine"]) / 35) * 100), 2, MidpointRounding.AwayFromZero);
                    break;
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the company name and 271, then rethrown. The finally
                // block still closes the connection.
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + 271);
                throw;
            }
            finally
            {
                classBD.Cmd.Connection.Close();
            }
            return retour;
        }

        internal EModeDSN F_GetModeDSN()
        {
            try
            {
                using (DsnEntities db = new DsnEntities(C_DsnService.ClassBdToEntityConnectionString(ClassBd)))
                {
                    // Only an exact "Reel" value selects real mode; a missing row or any other
                    // value gives Test.
                    return db.DSN_Services.Where(d => d.Service.Equals("Type Envoi")).Select(d => d.URL).FirstOrDefault() == "Reel" ? EModeDSN.Reel : EModeDSN.Test;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "F_GetModeDSN");
                // Any failure, including a connection error, is logged and falls back to Test
                // mode.
                return EModeDSN.Test;
            }
        }
    }
}
