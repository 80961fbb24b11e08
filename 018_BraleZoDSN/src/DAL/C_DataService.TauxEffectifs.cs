/*
 * Reads payroll reference data for the declaration period and computes an URSSAF total. The
 * methods share the period fields P_DebutPeriode and P_FinPeriode. F_GetTauxV2 can overwrite
 * P_FinPeriode, which changes what every later call selects. The Entity queries load whole tables
 * through AsEnumerable and then filter, sort and join in memory. The URSSAF total sums and rounds
 * per-field amounts from a list of contribution objects, combines them with fixed signs, and then
 * adds partial-unemployment amounts read through the shared ClassBd command.
 */
using BraleZo.BD;
using iTextSharp.text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using static BraleZo.DSN.DAL.TablesFoxPro;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        #region TAUX
        /// <summary>
        /// Returns the latest PTaux whose DAT is in the same calendar year as P_DebutPeriode and
        /// strictly before P_FinPeriode, or null if none matches. Example: with a period from
        /// 2023-03-01 to 2023-03-31, rows dated 2023-01-01 and 2023-03-15 give 2023-03-15. A row
        /// dated 2023-03-31 is excluded because the comparison is strict.
        /// </summary>
        internal PTaux F_GetTauxV1()
        {
            using (C_Gestatio gestatio = new C_Gestatio(P_ConnectionString))
            {
                // AsEnumerable loads every PTaux row, so the year test, the date comparison and
                // the ordering all run in memory and not in SQL.
                return gestatio.PTauxs
                    .AsEnumerable()
                    .Where(p => p.DAT.Year.Equals(P_DebutPeriode.Year)
                        && DateTime.Compare(p.DAT, P_FinPeriode) < 0)
                    .OrderByDescending(p => p.DAT)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Same selection as F_GetTauxV1 but over taux_cotisation keyed on tc_debut_periode, with
        /// the year taken from the debutPeriode argument instead of P_DebutPeriode.
        /// </summary>
        internal taux_cotisation F_GetTauxV2(DateTime debutPeriode)
        {

            // If the stored end is before debutPeriode, P_FinPeriode is reset to the last day of
            // debutPeriode's month: 2024-02-10 minus 9 days gives 2024-02-01, plus one month gives
            // 2024-03-01, minus one day gives 2024-02-29. The change stays in the shared field
            // after the method returns.
            using (DsnEntities gestatio = new DsnEntities())
            {
                //mettre la fin de la période en lien avec la date du début période
                //et trouver le premier taux pour cette fin de periode
                if (P_FinPeriode < debutPeriode)
                    P_FinPeriode = debutPeriode.AddDays(-(debutPeriode.Day - 1)).AddMonths(1).AddDays(-1);

                // Returns null when no row of that year lies before the (possibly updated) end
                // date.
                return gestatio.taux_cotisation
                    .AsEnumerable()
                    .Where(p => p.tc_debut_periode.Year.Equals(debutPeriode.Year)
                        && DateTime.Compare(p.tc_debut_periode, P_FinPeriode) < 0)
                    .OrderByDescending(p => p.tc_debut_periode)
                    .FirstOrDefault();
            }
        }
        #endregion
         
        #region MIGRATION CIEL FYI

        /// <summary>
        /// Recupère la liste effectif
        /// </summary>
        /// <returns></returns>
        internal List<C_Effectif> GetListEffectif()
        {
            // Builds two lists and merges them. The first joins agents to PCotSalas rows. The
            // second joins agents that have a matching SCodPosts code to PCotSa12S rows. Both keep
            // rows whose DAT is between P_DebutPeriode and P_FinPeriode inclusive, giving one
            // entry per matching row. The first query is deferred: effectif.ToList() runs it
            // inside this using block, before the context is disposed. Union then removes
            // duplicates according to C_Effectif's equality.
            using (C_Gestatio gestatio = new C_Gestatio(P_ConnectionString))
            {
                //employé avec contrat
                var effectif = gestatio.PAgents
                    .AsEnumerable()
                    .Join(gestatio.PCotSalas,
                    a => a.Nuag,
                    p => p.NUAG,
                    (a, p) => new { a, p })
                .Where(a => DateTime.Compare(a.p.DAT, P_DebutPeriode) >= 0
                    && !(DateTime.Compare(a.p.DAT, P_FinPeriode) > 0))
                .Select(a => new C_Effectif()
                {
                    Dnais = a.a.Dnais,
                    Nuag = a.a.Nuag,
                    Entree = a.a.ENTREE,
                    Cat = a.a.CAT,
                    Contrat = a.p.CONTRAT,
                    Sortie = a.a.SORTIE,
                    Nbh = a.a.NBH,
                });

                //employé avec code poste
                return gestatio.PAgents
                           .AsEnumerable()
                           .Join(gestatio.SCodPosts,
                           a => a.CPOS,
                           c => c.COD,
                           (a, c) => new { a, c })
                       .Join(gestatio.PCotSa12S,
                       a => a.a.Nuag,
                       p => p.NUAG,
                       (a, p) => new { a, p })
                   .Where(a => DateTime.Compare(a.p.DAT, P_DebutPeriode) >= 0
                   && !(DateTime.Compare(a.p.DAT, P_FinPeriode) > 0))
                   .Select(a => new C_Effectif()
                   {
                       Dnais = a.a.a.Dnais,
                       Nuag = a.a.a.Nuag,
                       Entree = a.a.a.ENTREE,
                       Cat = a.a.a.CAT,
                       Contrat = a.p.CONTRAT,
                       Sortie = a.a.a.SORTIE,
                       Nbh = a.a.a.NBH,
                   }).ToList()
                   .Union(effectif.ToList()).ToList();
            }

        }
        #endregion
        #region MAJ v1

        /// <summary>
        /// recupere les informations société pour la DSN
        /// </summary>
        /// <returns></returns>
        public PSoc F_GetInfosPayeV1()
        {
            using (C_Gestatio gestatio = new C_Gestatio(P_ConnectionString))
            {
                // Loads all PSoc rows and returns the one with the lowest NURSAF, or null when the
                // table is empty.
                return gestatio.PSocs
                    .AsEnumerable()
                    .OrderBy(s => s.NURSAF)
                    .ToList()
                    .FirstOrDefault();
            }
        }



        /// <summary>
        /// recuperation du montant de l'urssaf  sur la version2
        /// </summary>
        /// <param name="listCotisationV2"></param>
        /// <returns></returns>
        public decimal F_GetMontantTotalUrssafV2_old(List<C_CotisationSalarieV2> listCotisationV2)
        {
            // Running total. It receives the signed combination of the rounded sums, then the
            // partial-unemployment amounts.
            var montantCTI = 0M;

            // Each figure is the sum of one field over every item, so an empty list yields 0
            // throughout.
            var ctp055_anciennete = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtFnalPpPlaf));
            var ctp056_cotisation_anciennete = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtFnalPpDeplaf));
            var ctp055_transport_ac = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtTransportPp));
            var ctp081_assurance_maladie_comp_obli = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtCpltAf));
            var ctp039_accident_plafonne_ouvr_accid_typecont12 = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtHLopomPlaf));
            var ctp213_assur_maladie_compl_obli_type1_part_sal = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtDedAf));
            var ctp222_cotisation_CSE = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtSyndicat));
            var ctp032_forfait_social_plafonne = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtForfsoc));
            var ctp033_forfait_social_deplafonne = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtForfsocbis));
            var ctp037_assurance_chomage = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtAssChomage));
            var ctp001_Cotisation_AccidentTravailMaladiePro_BurracoMdp = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtAt));
            var ctp019_vieillesse_plafonnee_salariale = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtPlaf));
            var ctp020_vieillesse_pld_sal = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtDeplaf));
            var ctp002_Csg_Crds = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtCsgRds));
            // Here and on the next two lines .Value throws InvalidOperationException for an item
            // whose field holds no value.
            var reductionddl = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtPenUniv.Value));
            var ctp748 = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtPen1Fac.Value));
            var ctp891_penibilite_plus = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtPenPlusFac.Value));
            var cotisationAgs = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtAgs));
            var reductionHeureSupp = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtRedHsupPat));
            var reductionLodeom = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.RedLodeom));
            var reductionFillon = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.ReductionFillon));
            var ctp635_compl_maladie = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.Ctp635_complementaire_maladie_montant));
            var ctp003_Heure_Supp_PO = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.Ctp003_Heure_Supp_PO));



            // Each sum is rounded to whole units, with midpoints moved away from zero: 12.5 gives
            // 13, -12.5 gives -13 and 12.49 gives 12. Rounding each category before combining can
            // differ from rounding the total: 0.5 and 0.5 give 1 + 1 = 2, whereas rounding 1.0
            // gives 1.
            var montantConsolide = Math.Round(ctp055_anciennete, MidpointRounding.AwayFromZero);
            ctp056_cotisation_anciennete = Math.Round(ctp056_cotisation_anciennete, MidpointRounding.AwayFromZero);
            ctp055_transport_ac = Math.Round(ctp055_transport_ac, MidpointRounding.AwayFromZero);
            ctp081_assurance_maladie_comp_obli = Math.Round(ctp081_assurance_maladie_comp_obli, MidpointRounding.AwayFromZero);
            ctp039_accident_plafonne_ouvr_accid_typecont12 = Math.Round(ctp039_accident_plafonne_ouvr_accid_typecont12, MidpointRounding.AwayFromZero);
            ctp213_assur_maladie_compl_obli_type1_part_sal = Math.Round(ctp213_assur_maladie_compl_obli_type1_part_sal, MidpointRounding.AwayFromZero);
            ctp222_cotisation_CSE = Math.Round(ctp222_cotisation_CSE, MidpointRounding.AwayFromZero);
            ctp032_forfait_social_plafonne = Math.Round(ctp032_forfait_social_plafonne, MidpointRounding.AwayFromZero);
            ctp033_forfait_social_deplafonne = Math.Round(ctp033_forfait_social_deplafonne, MidpointRounding.AwayFromZero);
            ctp037_assurance_chomage = Math.Round(ctp037_assurance_chomage, MidpointRounding.AwayFromZero);
            ctp001_Cotisation_AccidentTravailMaladiePro_BurracoMdp = Math.Round(ctp001_Cotisation_AccidentTravailMaladiePro_BurracoMdp, MidpointRounding.AwayFromZero);
            ctp019_vieillesse_plafonnee_salariale = Math.Round(ctp019_vieillesse_plafonnee_salariale, MidpointRounding.AwayFromZero);
            ctp020_vieillesse_pld_sal = Math.Round(ctp020_vieillesse_pld_sal, MidpointRounding.AwayFromZero);
            ctp002_Csg_Crds = Math.Round(ctp002_Csg_Crds, MidpointRounding.AwayFromZero);
            reductionddl = Math.Round(reductionddl, MidpointRounding.AwayFromZero);
            ctp748 = Math.Round(ctp748, MidpointRounding.AwayFromZero);
            ctp891_penibilite_plus = Math.Round(ctp891_penibilite_plus, MidpointRounding.AwayFromZero);
            cotisationAgs = Math.Round(cotisationAgs, MidpointRounding.AwayFromZero);
            reductionHeureSupp = Math.Round(reductionHeureSupp, MidpointRounding.AwayFromZero);
            reductionLodeom = Math.Round(reductionLodeom, MidpointRounding.AwayFromZero);
            reductionFillon = Math.Round(reductionFillon, MidpointRounding.AwayFromZero);
            ctp635_compl_maladie = Math.Round(ctp635_compl_maladie, MidpointRounding.AwayFromZero);
            ctp003_Heure_Supp_PO = Math.Round(ctp003_Heure_Supp_PO, MidpointRounding.AwayFromZero);

            // ctp213, reductionHeureSupp, reductionLodeom, reductionFillon and
            // ctp003_Heure_Supp_PO are subtracted. Every other rounded figure, reductionddl
            // included, is added.
            montantCTI = montantConsolide + ctp056_cotisation_anciennete + ctp055_transport_ac + ctp081_assurance_maladie_comp_obli + ctp039_accident_plafonne_ouvr_accid_typecont12 -
                ctp213_assur_maladie_compl_obli_type1_part_sal + ctp222_cotisation_CSE + ctp032_forfait_social_plafonne + ctp033_forfait_social_deplafonne + ctp037_assurance_chomage +
                ctp001_Cotisation_AccidentTravailMaladiePro_BurracoMdp + ctp019_vieillesse_plafonnee_salariale + ctp020_vieillesse_pld_sal + ctp002_Csg_Crds + reductionddl + ctp748 + ctp891_penibilite_plus +
                cotisationAgs - reductionHeureSupp - reductionLodeom - reductionFillon + ctp635_compl_maladie - ctp003_Heure_Supp_PO;


            // This step runs only when the cotisation_chomage_partiel table exists. Otherwise the
            // rounded combination is returned as is.
            if (F_TableExists("cotisation_chomage_partiel"))
            {
                // ClassBd.Cmd is shared, so parameters left by an earlier query are cleared before
                // this query's are added.
                ClassBd.Cmd.Parameters.Clear();
                // Selects pay records whose whole period lies inside the declaration period,
                // joined to their partial-unemployment contribution rows.
                ClassBd.Cmd.CommandText = "select * from paye join cotisation_chomage_partiel on paye_id=ccp_num_paye " +
                    " and paye_debut_periode>=@deb and paye_fin_periode<=@fin";
                ClassBd.AjouterParam("@deb", P_DebutPeriode);
                ClassBd.AjouterParam("@fin", P_FinPeriode);

                DataTable dtPie = new DataTable();
                // The adapter reuses the shared command just prepared, so the command text and
                // parameters must be set before Fill.
                ClassBd.DataAdapter.SelectCommand = ClassBd.Cmd;
                ClassBd.DataAdapter.Fill(dtPie);
                foreach (DataRow row in dtPie.Rows)
                {
                    // The RDS and both CSG amounts of each row are added without rounding, after
                    // the rounding applied to the other figures.
                    montantCTI += Convert.ToDecimal(row["ccp_montant_rds"]) +
                                  Convert.ToDecimal(row["ccp_montant_csg_ded"]) +
                                  Convert.ToDecimal(row["ccp_montant_csg_non_ded"]);
                }
            }
            // Returns the rounded, signed combination plus any partial-unemployment amounts.
            return montantCTI;
        }


        #endregion
    }
}
