/*
 * Computes a CICE amount for the period that ends at P_FinPeriode, reading Gestatio data through a
 * C_Gestatio context. F_GetCiceV1 loads employees joined to their postal-code rows and loads
 * contribution rows from two tables, keeping only P_FinPeriode's year. It then walks each
 * employee, adds a text line to GestionCice.P_ListeSalarieCTDS and asks
 * F_GetCiceMensuelParSalarieV1 for a per-employee figure. That call also writes an
 * hours-times-rate value into GestionCice.P_MontantSMIC through its ref parameter. The returned
 * amount is built from GestionCice values and stored in GestionCice.P_MontantCTDS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static BraleZo.DSN.DAL.TablesFoxPro;

namespace BraleZo.DSN.DAL
{
    /// <summary>
    /// Classe qui liste les informations venant de base de données Firebird Gestatio
    /// </summary>
    public partial class C_DataService
    {
        /// <summary>
        /// Méthode qui retournne le montant du CICE
        /// </summary>
        /// <returns></returns>
        public Decimal F_GetCiceV1()
        {
            Decimal htravm = 0;
            Decimal somAB = 0;
            Decimal mt = 0;

            // TAUX.THOR is the rate that multiplies the summed HTRAVM hours in the ceiling test
            // below.
            PTaux TAUX = F_GetTauxV1();

            List<Salarie> listeSalarie = null;

            List<C_CotisationSalarieV1> listeCotisationSalarie;

            //Récupération des cotisations
            using (C_Gestatio _entities = new C_Gestatio(P_ConnectionString))
            {
                // The inner join on CPOS = COD leaves out agents with no matching postal-code row.
                // The family name is JFILLE when it is non-blank after trimming, otherwise Nom.
                var queryCotisationTA = from s in _entities.PAgents
                                        join c in _entities.SCodPosts on s.CPOS equals c.COD
                                        select new Salarie()
                                        {
                                            // If NUSS or Nuag cannot be converted, or does not fit
                                            // Int64 or Int16, Convert throws and the whole
                                            // employee list fails to load.
                                            Identifiant = Convert.ToInt64(s.NUSS),
                                            NomFamille = s.JFILLE.Trim().Length > 0 ? s.JFILLE.Trim() : s.Nom.Trim(),
                                            NomUsage = s.Nom.Trim(),
                                            Prenoms = s.Pre.Trim(),
                                            Sexe = s.SEXE,
                                            DateNaissance = s.Dnais,
                                            LieuNaissance = s.COMM.Trim(),
                                            Voie = s.ADR1.Trim(),
                                            Localite = c.NOMV.Trim().Replace('.', ' '),                                          
                                            CodePays = s.PNAIS.Trim(),
                                            CodeDistEtranger = s.CODPAYNAIS.Trim(),
                                            CodePaysNaissance = s.CODPAYNAIS.Trim(),
                                            ComplementConstruction = s.ADR2.Trim(),
                                            ComplementVoie = string.Empty,
                                            Email = string.Empty,
                                            Matricule = Convert.ToInt16(s.Nuag),
                                            NumeroSalarie = Convert.ToInt16(s.Nuag),
                                            //Correction nombre d'enfant
                                            NombreEnfantsCharge = s.ENFANT                                                                                                                                              
                                        };

                // Each contribution row is paired with a rate row of the same year dated 1
                // January, whose THOR becomes Thor0101. If a year has several such rate rows, the
                // contribution row appears once per rate row.
                var queryCice1 = /* 2017 */ from c in _entities.PCotSa12S
                                 join t in _entities.PTauxs on c.DAT.Year equals t.DAT.Year
                                 where (c.DAT.Year == P_FinPeriode.Year) && (t.DAT.Day == 1 && t.DAT.Month == 1)
                                 select new C_CotisationSalarieV1()
                                 {
                                     Thor0101 = t.THOR,
                                     Nuag = (int)c.NUAG,
                                     DateCotisation = (DateTime)c.DAT,
                                     Hn = (decimal)c.HN,
                                     HTravm = (decimal)c.HTRAVM,
                                     A = (decimal)c.A,
                                     B = (decimal)c.B
                                 };

                // This query has the same shape as the previous one but reads PCotSalas, so both
                // sources produce the same projection and can be merged.
                var queryCice2 = /*2018*/ from c in _entities.PCotSalas
                                 join t in _entities.PTauxs on c.DAT.Year equals t.DAT.Year
                                 where (c.DAT.Year == P_FinPeriode.Year) && (t.DAT.Day == 1 && t.DAT.Month == 1)
                                 select new C_CotisationSalarieV1()
                                 {
                                     Thor0101 = t.THOR,
                                     Nuag = (int)c.NUAG,
                                     DateCotisation = (DateTime)c.DAT,
                                     Hn = (decimal)c.HN,
                                     HTravm = (decimal)c.HTRAVM,
                                     A = (decimal)c.A,
                                     B = (decimal)c.B
                                 };

                listeSalarie = queryCotisationTA.ToList();
                // Both lists are materialised before the context is disposed. They are then merged
                // and sorted by Nuag, so the loops below run in memory.
                listeCotisationSalarie = queryCice1.ToList().Union(queryCice2.ToList()).OrderBy(c => c.Nuag).ToList();          
            }


            foreach (var item in listeSalarie)
            {
                GestionCice.P_ListeSalarieCTDS.Add(item.Matricule + ";" + item.NomUsage + ";" + item.Prenoms + ";" + item.DateNaissance);
                foreach (var cice in listeCotisationSalarie)
                {
                    // A contribution row belongs to the employee when Nuag equals NumeroSalarie.
                    // It counts only when dated on or before P_FinPeriode and when Sexe is not
                    // "G".
                    if (cice.Sexe != "G" && item.NumeroSalarie == cice.Nuag && DateTime.Compare(cice.DateCotisation, P_FinPeriode) <= 0)
                    {
                        htravm = htravm + cice.HTravm;
                        somAB = somAB + (cice.A + cice.B);
                    }
                }

                // With htravm = 151.67 and THOR = 10, the ceiling is 2.5 × 151.67 × 10 = 3791.75.
                // A total A+B of 3000 is added to mt, while 4000 or 0 is not.
                if (somAB > 0 && somAB <= 2.5M * htravm * TAUX.THOR)
                {
                    mt = mt + somAB;                   
                }

                //Calcul mensuel
                item.CalculMensuel = F_GetCiceMensuelParSalarieV1(listeCotisationSalarie.Where(c => c.Nuag == item.NumeroSalarie).ToList(), ref GestionCice.P_MontantSMIC);

                // Both totals are reset so that the next employee starts from zero.
                htravm = 0;
                somAB = 0;
            }

            // mt is reassigned here from the three GestionCice values. For example, 1500 × 0.06 ×
            // 12 gives 1080.
            mt = GestionCice.P_MontantSMIC * GestionCice.P_MontantTAUX * GestionCice.P_NbreVersement;

            GestionCice.P_MontantCTDS = mt;


            return mt;
        }

        /// <summary>
        /// Méthode qui permet de retourner le cice par salarié
        /// </summary>
        /// <param name="listCotisation"></param>
        /// <param name="mtSmic"></param>
        /// <returns></returns>
        public Decimal F_GetCiceMensuelParSalarieV1(List<C_CotisationSalarieV1> listCotisation, ref decimal mtSmic)
        {
            Decimal htravm = 0;
            Decimal somAB = 0;
            Decimal mt = 0;

            PTaux TAUX = F_GetTauxV1();

            // Totals are reset at the end of every pass, so each row is tested on its own. A row
            // counts when it is dated on or before P_FinPeriode and its A+B is positive and within
            // 2.5 × HTRAVM × THOR.
            foreach (var cice in listCotisation)
            {               
                if (DateTime.Compare(cice.DateCotisation, P_FinPeriode) <= 0)
                {
                    htravm = htravm + cice.HTravm;
                    somAB = somAB + (cice.A + cice.B);
                }

                if (somAB > 0 && somAB <= 2.5M * htravm * TAUX.THOR)
                {
                    mt = mt + somAB;                   
                }

                // mtSmic is overwritten on every pass, so the caller receives the value from the
                // last row. An empty list leaves it unchanged.
                mtSmic = htravm * TAUX.THOR;

                htravm = 0;
                somAB = 0;               
            }

            // The result is the sum of A+B over the qualifying rows, or 0 when none qualify.
            return mt;
        }
    }
}
