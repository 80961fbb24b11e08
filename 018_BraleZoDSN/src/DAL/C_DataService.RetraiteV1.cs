/*
 * Reads retirement contribution lines from the PCotRetrs table for a payroll period and turns them
 * into CotisationRetraiteV1 objects. Each line is inner-joined to its PAgents row on the employee
 * number, so a line with no matching agent is dropped. The agent's SALBAS becomes MtAssiette. Both
 * methods run the query inside the database context, materialise it, and then apply the SMIC
 * substitution in memory from the rate object returned by F_GetTauxV1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BraleZo.BD;
using System.Windows.Forms;
using LinqToVfp;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        /// <summary>
        /// Returns the contribution lines of one employee whose start and end dates exactly match
        /// the given bounds. DateTime.Compare equal to zero also requires the time parts to match.
        /// An employee with no line for that exact period yields an empty list.
        /// </summary>
        public List<CotisationRetraiteV1> F_GetListCotisationsRetraiteParSalarieV1(DateTime debutPeriode, DateTime finPeriode, int numeroSalarie)
        {
            // The context is disposed at the end of the block, so the query must be materialised
            // with ToList before leaving it.
            using (var ctx = new C_Gestatio(this.P_ConnectionString))
            {
                // Taken before the query so its SMIC value is ready for the in-memory projection
                // below.
                var taux = F_GetTauxV1();

                // ToList runs the query in the database at this point. The later SMIC substitution
                // depends on a local object, so it is done on the materialised rows instead of in
                // the query.
                var lstPrev = (from c in ctx.PCotRetrs
                               join s in ctx.PAgents on c.NUAG equals s.Nuag
                                              where DateTime.Compare(c.Debut, debutPeriode) == 0
                                              && DateTime.Compare(c.FIN, finPeriode) == 0
                                              && c.NUAG.Equals(numeroSalarie)
                                              select new
                                              {
                                                  // Every field comes from the contribution row except
                                                  // MtAssiette, which is the agent's SALBAS.
                                                  Fin = c.FIN,
                                                  Debut = c.Debut,
                                                  Nom = c.NOM,
                                                  Nuag = c.NUAG,
                                                  Ta = c.TA,
                                                  Tb = c.TB,
                                                  Tc = c.TC,
                                                  CodeRetrai = c.CODERETRAI,
                                                  NomRetrait = c.NOMRETRAIT,
                                                  ToTa = c.TOTA,
                                                  ToTb = c.TOTB,
                                                  ToTc = c.TOTC,
                                                  MtTa = c.MTTA,
                                                  MtTb = c.MTTB,
                                                  MtTc = c.MTTC,
                                                  MtForfait = c.MTFORFAIT,
                                                  MtAssiette = s.SALBAS
                                              }).ToList();

                // A base of exactly 100 is swapped for taux.SMIC, and any other base is kept. For
                // example, SALBAS 100 gives MtAssiette equal to SMIC, while SALBAS 1850 stays
                // 1850.
                return lstPrev.Select(c => new CotisationRetraiteV1
                {
                    Debut = c.Debut,
                    Fin = c.Fin,
                    Nom = c.Nom,
                    Nuag = c.Nuag,
                    Ta = c.Ta,
                    Tb = c.Tb,
                    Tc = c.Tc,
                    CodeRetrai = c.CodeRetrai,
                    NomRetrait = c.NomRetrait,
                    ToTa = c.ToTa,
                    ToTb = c.ToTb,
                    ToTc = c.ToTc,
                    MtTa = c.MtTa,
                    MtTb = c.MtTb,
                    MtTc = c.MtTc,
                    MtForfait = c.MtForfait,
                    MtAssiette = (c.MtAssiette.Equals(100) ? taux.SMIC : c.MtAssiette)
                }).ToList();

            }
        }

        /// <summary>
        /// Lists every employee's contribution lines for the period held in P_DebutPeriode and
        /// P_FinPeriode. As in the per-employee list, a flagged base of 100 is replaced by the
        /// minimum wage.
        /// </summary>
        internal List<CotisationRetraiteV1> F_GetListCotisationRetraiteV1()
        {
            // The same ownership rule applies here: the rows are read and materialised before the
            // context is disposed.
            using (var ctx = new C_Gestatio(this.P_ConnectionString))
            {
                // Its SMIC value is used by the projection at the end of the method.
                var taux = F_GetTauxV1();

                // This query has no employee filter, so lines for every agent in the period are
                // returned. The period bounds must match P_DebutPeriode and P_FinPeriode exactly.
                var lstPrev = (from c in ctx.PCotRetrs
                               join s in ctx.PAgents on c.NUAG equals s.Nuag
                               where DateTime.Compare(c.Debut, this.P_DebutPeriode) == 0
                               && DateTime.Compare(c.FIN, P_FinPeriode) == 0
                               select new
                               {
                                   Fin = c.FIN,
                                   Debut = c.Debut,
                                   Nom = c.NOM,
                                   Nuag = c.NUAG,
                                   Ta = c.TA,
                                   Tb = c.TB,
                                   Tc = c.TC,
                                   CodeRetrai = c.CODERETRAI,
                                   NomRetrait = c.NOMRETRAIT,
                                   ToTa = c.TOTA,
                                   ToTb = c.TOTB,
                                   ToTc = c.TOTC,
                                   MtTa = c.MTTA,
                                   MtTb = c.MTTB,
                                   MtTc = c.MTTC,
                                   MtForfait = c.MTFORFAIT,
                                   MtAssiette = s.SALBAS
                               }).ToList();

                // The substitution and field mapping match the per-employee method, so a change to
                // one should be mirrored in the other.
                return lstPrev.Select(c => new CotisationRetraiteV1
                {
                    Debut = c.Debut,
                    Fin = c.Fin,
                    Nom = c.Nom,
                    Nuag = c.Nuag,
                    Ta = c.Ta,
                    Tb = c.Tb,
                    Tc = c.Tc,
                    CodeRetrai = c.CodeRetrai,
                    NomRetrait = c.NomRetrait,
                    ToTa = c.ToTa,
                    ToTb = c.ToTb,
                    ToTc = c.ToTc,
                    MtTa = c.MtTa,
                    MtTb = c.MtTb,
                    MtTc = c.MtTc,
                    MtForfait = c.MtForfait,
                    MtAssiette = (c.MtAssiette.Equals(100) ? taux.SMIC : c.MtAssiette)
                }).ToList();

            }
        }
    }
}
