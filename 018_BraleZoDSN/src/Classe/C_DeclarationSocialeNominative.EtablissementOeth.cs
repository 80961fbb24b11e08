/*
 * Builds the establishment-level OETH contribution sub-groups and provides URSSAF total amount
 * helpers for the nested establishment-assignment sub-group class. LoadSousGroupeOETH82 turns four
 * OETH amounts into four cotisation sub-groups, each with the same attachment period and
 * regulatory reference. It adds each sub-group both to the generic P_ListSousGroupe and to the
 * typed ListSousGroupeCotisationEtablissement. GetMontantTotalUrssafV2 adds up the charge amounts
 * of every ListCotisationV2 row and subtracts the reductions, while GetMontantTotalUrssafV1 yields
 * zero.
 */
using System;
using System.Collections.Generic;
using BraleZo.DSN.DAL;
using System.Linq;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        #region Classe SousGroupeEtablissementAffectation

        public partial class C_SousGroupeEtablissementAffectation : C_SousGroupe
        {
            /// <summary>
            /// Permet de charger le définir le sous-groupe
            /// OETH (ligne 82)
            /// </summary>
            public void LoadSousGroupeOETH82()
            {
                // Any exception is turned into text and passed to ClassErreur.Erreur under "DSN"
                // and is not rethrown, so sub-groups already added before the failure stay in both
                // lists.
                try
                {

                    // Si un montant sur l'obligation OETH est présenté, alors on injecte les données
                    if (!(P_oeth_brut_avant_ded == 0 && P_oeth_net_avant_ecr == 0 && P_oeth_net_apres_ecr == 0 && P_oeth_cont_reelle_due == 0))
                    {
                        // By default the attachment year is the one before the current year, for
                        // example a run in 2024 gives "2023".
                        string annee = (DateTime.Now.Year - 1).ToString();
                        if (P_oeth_regul)
                        {
                            // For a regularisation the year comes from P_oeth_mois_regul instead
                            // of the clock: a regularisation month in March 2025 gives "2024".
                            annee = (P_oeth_mois_regul.Year - 1).ToString();
                        }

                        // The strings are day-first ("31/12/2023"), so parsing relies on the
                        // current culture reading dates as day/month/year; both bounds cover the
                        // full calendar year.
                        DateTime RattachementDebut = Convert.ToDateTime("01/01/" + annee);
                        DateTime RattachementFin = Convert.ToDateTime("31/12/" + annee);

                        // The typed list is created on demand and then emptied, so after this call
                        // it holds only the four sub-groups built here.
                        if (ListSousGroupeCotisationEtablissement == null)
                        {
                            ListSousGroupeCotisationEtablissement = new List<C_SousGroupeCotisationEtablissement>();
                        }
                        ListSousGroupeCotisationEtablissement.Clear();

                        // Each sub-group hands its own P_ListRubrique to every rubrique
                        // constructor, so listrubrique must be re-read from each new instance
                        // before its rubriques are built.
                        var cotisation = new C_SousGroupeCotisationEtablissement(P_DsnDataService);
                        var listrubrique = cotisation.P_ListRubrique;
                        // First entry: gross contribution before deductions, from
                        // P_oeth_brut_avant_ded.
                        cotisation.Valeur = new C_SousGroupeCotisationEtablissement.C_RubriqueValeur(P_oeth_brut_avant_ded, listrubrique);
                        cotisation.CodeCotisation = new C_SousGroupeCotisationEtablissement.C_RubriqueCodeCotisation(C_Enum.ECodeCotisation.ContributionOETHbruteavantdéductions, listrubrique);
                        cotisation.RattachementDebut = new C_SousGroupeCotisationEtablissement.C_RubriqueRattachementDebut(RattachementDebut, listrubrique);
                        cotisation.RattachementFin = new C_SousGroupeCotisationEtablissement.C_RubriqueRattachementFin(RattachementFin, listrubrique);
                        cotisation.ReferenceReglementaireContractuelle = new C_SousGroupeCotisationEtablissement.C_RubriqueReferenceReglementaireContractuelle(P_oeth_ref_regl, listrubrique);
                        // The sub-group goes into the generic P_ListSousGroupe as well as the
                        // typed list, keeping the same order in both.
                        P_ListSousGroupe.Add(cotisation);
                        ListSousGroupeCotisationEtablissement.Add(cotisation);

                        var cotisation2 = new C_SousGroupeCotisationEtablissement(P_DsnDataService);
                        listrubrique = cotisation2.P_ListRubrique;
                        // Second entry: net contribution before capping, from
                        // P_oeth_net_avant_ecr, with the same period and reference as the first.
                        cotisation2.Valeur = new C_SousGroupeCotisationEtablissement.C_RubriqueValeur(P_oeth_net_avant_ecr, listrubrique);
                        cotisation2.CodeCotisation = new C_SousGroupeCotisationEtablissement.C_RubriqueCodeCotisation(C_Enum.ECodeCotisation.ContributionOETHnetteavantécrêtement, listrubrique);
                        cotisation2.RattachementDebut = new C_SousGroupeCotisationEtablissement.C_RubriqueRattachementDebut(RattachementDebut, listrubrique);
                        cotisation2.RattachementFin = new C_SousGroupeCotisationEtablissement.C_RubriqueRattachementFin(RattachementFin, listrubrique);
                        cotisation2.ReferenceReglementaireContractuelle = new C_SousGroupeCotisationEtablissement.C_RubriqueReferenceReglementaireContractuelle(P_oeth_ref_regl, listrubrique);
                        P_ListSousGroupe.Add(cotisation2);
                        ListSousGroupeCotisationEtablissement.Add(cotisation2);

                        var cotisation3 = new C_SousGroupeCotisationEtablissement(P_DsnDataService);
                        listrubrique = cotisation3.P_ListRubrique;
                        // Third entry: net contribution after capping, from P_oeth_net_apres_ecr.
                        cotisation3.Valeur = new C_SousGroupeCotisationEtablissement.C_RubriqueValeur(P_oeth_net_apres_ecr, listrubrique);
                        cotisation3.CodeCotisation = new C_SousGroupeCotisationEtablissement.C_RubriqueCodeCotisation(C_Enum.ECodeCotisation.ContributionOETHnetteaprèsécrêtement, listrubrique);
                        cotisation3.RattachementDebut = new C_SousGroupeCotisationEtablissement.C_RubriqueRattachementDebut(RattachementDebut, listrubrique);
                        cotisation3.RattachementFin = new C_SousGroupeCotisationEtablissement.C_RubriqueRattachementFin(RattachementFin, listrubrique);
                        cotisation3.ReferenceReglementaireContractuelle = new C_SousGroupeCotisationEtablissement.C_RubriqueReferenceReglementaireContractuelle(P_oeth_ref_regl, listrubrique);
                        P_ListSousGroupe.Add(cotisation3);
                        ListSousGroupeCotisationEtablissement.Add(cotisation3);

                        var cotisation4 = new C_SousGroupeCotisationEtablissement(P_DsnDataService);
                        listrubrique = cotisation4.P_ListRubrique;
                        // Fourth entry: contribution actually due, from P_oeth_cont_reelle_due;
                        // all four are written even if only one amount is non-zero, because the
                        // guard above skips the block only when all four are zero.
                        cotisation4.Valeur = new C_SousGroupeCotisationEtablissement.C_RubriqueValeur(P_oeth_cont_reelle_due, listrubrique);
                        cotisation4.CodeCotisation = new C_SousGroupeCotisationEtablissement.C_RubriqueCodeCotisation(C_Enum.ECodeCotisation.ContributionOETHréelledue, listrubrique);
                        cotisation4.RattachementDebut = new C_SousGroupeCotisationEtablissement.C_RubriqueRattachementDebut(RattachementDebut, listrubrique);
                        cotisation4.RattachementFin = new C_SousGroupeCotisationEtablissement.C_RubriqueRattachementFin(RattachementFin, listrubrique);
                        cotisation4.ReferenceReglementaireContractuelle = new C_SousGroupeCotisationEtablissement.C_RubriqueReferenceReglementaireContractuelle(P_oeth_ref_regl, listrubrique);
                        P_ListSousGroupe.Add(cotisation4);
                        ListSousGroupeCotisationEtablissement.Add(cotisation4);
                    }

                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), "DSN");
                }
            }

            /// <summary>
            /// Adds, row by row over ListCotisationV2, every charge amount and subtracts the three
            /// reductions; an empty list gives 0.
            /// </summary>
            private decimal GetMontantTotalUrssafV2()
            {
                // Only the three pension amounts are tested for null and counted as 0. Example
                // row: MtPlaf 100, MtDeplaf 20, ReductionFillon 30, all others 0, gives 100 + 20 -
                // 30 = 90.
                var result = ListCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtFnalPpPlaf) +
                              Convert.ToDecimal(dro.MtFnalPpDeplaf)
                            + Convert.ToDecimal(dro.MtTransportPp)
                            + Convert.ToDecimal(dro.MtCpltAf)
                            + Convert.ToDecimal(dro.MtHLopomDeplaf)
                            + Convert.ToDecimal(dro.MtHLopomPlaf)
                            + Convert.ToDecimal(dro.MtDedAf)
                            + Convert.ToDecimal(dro.MtSyndicat)
                            + Convert.ToDecimal(dro.MtForfsoc)
                            + Convert.ToDecimal(dro.MtForfsocbis)
                            + Convert.ToDecimal(dro.MtAssChomage)
                            + Convert.ToDecimal(dro.MtAt)
                            + Convert.ToDecimal(dro.MtPlaf)
                            + Convert.ToDecimal(dro.MtDeplaf)
                            + Convert.ToDecimal(dro.MtCsgRds)
                            + (dro.MtPenUniv == null ? 0 : Convert.ToDecimal(dro.MtPenUniv))
                            + (dro.MtPen1Fac == null ? 0 : Convert.ToDecimal(dro.MtPen1Fac))
                            + (dro.MtPenPlusFac == null ? 0 : Convert.ToDecimal(dro.MtPenPlusFac))
                            + Convert.ToDecimal(dro.MtAgs)
                            - Convert.ToDecimal(dro.MtRedHsupPat)
                            - Convert.ToDecimal(dro.RedLodeom)
                            - Convert.ToDecimal(dro.ReductionFillon));

                // The result is the sum over all rows; individual row values are not rounded.
                return result;
            }

            /// <summary>
            /// new decimal() is zero, so this version returns 0 whatever the data.
            /// </summary>
            private decimal GetMontantTotalUrssafV1()
            {
                return new decimal();
            }
        }
        #endregion
    }
}
