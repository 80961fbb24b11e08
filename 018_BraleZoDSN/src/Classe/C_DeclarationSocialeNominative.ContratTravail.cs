/*
 * Builds the employment-contract block of a nominative social declaration (group code S21.G00.40)
 * for one employee and one contract. The constructor stores the employee and contract on the
 * shared data service. It then creates one rubric object per field, passing each the group's
 * P_ListRubrique, and chooses which fields to emit from the declaration nature and the norm
 * version in C_DsnService.NormeUtilisee. Last, it attaches child sub-groups (changes, stoppages,
 * suspensions, contract ends, pension and provident funds) according to the nature. The two
 * private helpers append suspension and contract-end sub-groups to P_ListSousGroupe, using the
 * period bounds held by the data service and, for suspensions, a database query.
 */
using System;
using System.Linq;

using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using BraleZo.DSN.Forms;
using System.Data;
using BraleZo.DSN.Services;
using System.Windows.Forms;
using BraleZo.DSN.Classe;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Deployment.Application;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {

        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// Every field is filled here in a fixed order. A field left null is one that was not
            /// emitted for this nature, norm version or contract data, and the switch at the end
            /// tests some of them, such as DateFinPrevisionnelle.
            /// </summary>
            public C_SousGroupeContratTravail(Salarie salarie, ContratTravail ct, C_DataService dsnDataService)
                : base(dsnDataService)
            {
                LocalSalarie = salarie;
                // The contract is stored on the shared service before F_GetAgence and the later
                // lookups receive that service, so any of them that read P_ContratTravail sees
                // this contract.
                P_DsnDataService.P_ContratTravail = ct;
                Agence = C_DataService.F_GetAgence(P_DsnDataService);
                ContratTravail = ct;                
                ContratFin = P_DsnDataService.P_ContratFin;

                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.40";
                // The contract number is zero-padded to five digits. For example, employee 12 with
                // contract 7 gives "Contrat de travail-12-00007", which is also the text sent to
                // the splash-screen delegate on the next line.
                P_GroupeLibelle = "Contrat de travail-" + salarie.NumeroSalarie + "-" + ContratTravail.Numero.ToString("00000");
                P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));

                
                DateDebut = new C_RubriqueDateDebut(ContratTravail.DateDebut, P_ListRubrique);
                // Monthly declarations and FCTU signalements carry the full description of the
                // contract. Other natures get only the start date here, then the number and work
                // place further down.
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    if (ContratTravail.StatutConventionnel.HasValue)
                    {
                        StatutConventionnel = new C_RubriqueStatutConventionnel(ContratTravail.StatutConventionnel.Value, P_ListRubrique);
                    }
                    StatutCategorieAa = new C_RubriqueStatutCategorieAa(ContratTravail.StatutCategorieAa, P_ListRubrique);
                    // Tickect 16558  si ContratTravail.PcsEse vide on bloque l'utilisateur
                    if (string.IsNullOrEmpty(ContratTravail.PcsEse))
                    {
                        // An empty or null PCS ESE code stops construction of the whole block with
                        // an exception that names the employee, so no partial contract block is
                        // produced.
                        throw new Exception(string.Format("Le code PCS ESE n'est pas défini pour le salarié {0} {1}", salarie.NomFamille.Trim(), salarie.Prenoms.Trim()));
                    }
                    PcsEse = new C_RubriquePcsEse(ContratTravail.PcsEse, P_ListRubrique);
                    if (!string.IsNullOrEmpty(ContratTravail.ComplementPcsEse))
                    {
                        ComplementPcsEse = new C_RubriqueComplementPcsEse(ContratTravail.ComplementPcsEse, P_ListRubrique);
                    }
                    // This test must follow the one above. When the PCS value is "643A", the
                    // complement is replaced by "L643" whatever ContratTravail.ComplementPcsEse
                    // held.
                    if (PcsEse != null && PcsEse.P_Valeur == "643A")
                    {
                        ComplementPcsEse = new C_RubriqueComplementPcsEse("L643", P_ListRubrique);
                    }
                    LibelleEmploi = new C_RubriqueLibelleEmploi(ContratTravail.LibelleEmploi, P_ListRubrique);
                    Nature = new C_RubriqueNature(ContratTravail, P_ListRubrique);
                    DispositifPolitique = new C_RubriqueDispositifPolitique(ContratTravail.Nature, P_ListRubrique);
                }
                // The contract number is emitted for every declaration nature, with the same
                // five-digit padding as the label.
                Numero = new C_RubriqueNumero(ContratTravail.Numero.ToString("00000"), P_ListRubrique);

                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    if (ContratTravail.DateFinPrevisionnelle.HasValue)
                    {
                        DateFinPrevisionnelle = new C_RubriqueDateFinPrevisionnelle(ContratTravail.DateFinPrevisionnelle, P_ListRubrique);
                    }
                    // The flag is compared case-insensitively with "O". A forfait-jour employee is
                    // declared in days against C_constantes.NbJBase. Any other value, including
                    // null or empty, falls to hours against NbHBase. The same unit is passed to
                    // both the quotity and the time-mode rubrics so they agree.
                    if (!string.IsNullOrEmpty(salarie.Forfait_Jour) && salarie.Forfait_Jour.ToUpper() == "O") // dans le cas où le salarié est forfait jour
                    {
                        UniteQuotite = new C_RubriqueUniteQuotite(C_Enum.EUniteQuotite.ForfaitJour, P_ListRubrique);
                        QuotiteCategorie = new C_RubriqueQuotiteCategorie(F_NormaliserDecimal(C_constantes.NbJBase), P_ListRubrique);
                        QuotiteSalarie = new C_RubriqueQuotiteSalarie(ContratTravail.QuotiteSalarie, P_ListRubrique, C_Enum.EUniteQuotite.ForfaitJour);
                        ModaliteTemps = new C_RubriqueModaliteTemps(ContratTravail.QuotiteSalarie, P_ListRubrique, C_Enum.EUniteQuotite.ForfaitJour);
                    }
                    else
                    {
                        UniteQuotite = new C_RubriqueUniteQuotite(C_Enum.EUniteQuotite.Heure, P_ListRubrique);
                        QuotiteCategorie = new C_RubriqueQuotiteCategorie(F_NormaliserDecimal(C_constantes.NbHBase), P_ListRubrique);
                        QuotiteSalarie = new C_RubriqueQuotiteSalarie(ContratTravail.QuotiteSalarie, P_ListRubrique, C_Enum.EUniteQuotite.Heure);
                        ModaliteTemps = new C_RubriqueModaliteTemps(ContratTravail.QuotiteSalarie, P_ListRubrique, C_Enum.EUniteQuotite.Heure);
                    }

                    // The reference salary is emitted only for norm versions that order before
                    // Phase1V1 in the enum.
                    if (C_DsnService.NormeUtilisee < C_Enum.ENumeroVersionNormeUtilisee.Phase1V1)
                    {
                        SalaireReference = new C_RubriqueSalaireReference(ContratTravail.SalaireReference, P_ListRubrique);
                    }
                    RegimeLocal = new C_RubriqueRegimeLocal(C_Enum.ERegimeLocal.NonApplicable, P_ListRubrique);
                    Ccn = new C_RubriqueCcn(P_DsnDataService.F_GetCcn(P_DsnDataService), P_ListRubrique);
                    Regime = new C_RubriqueRegime(C_Enum.ECodeRegime.RégimeGénéralCnam, P_ListRubrique);
                }
                // The SIRET is resolved from the agency obtained in the constructor's first steps.
                // The work place is emitted for every nature.
                string siret = P_DsnDataService.F_GetSiret(Agence, P_DsnDataService);
                LieuTravail = new C_RubriqueLieuTravail(siret, P_ListRubrique);
                // Stoppage and return-to-work signalements skip this whole section and keep only
                // the rubrics already built. Their own content comes from
                // LoadSousGroupeArretTravail in the switch below.
                if (P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail && P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementArretTravail)
                {
                    if (dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        RegimeVieillesse = new C_RubriqueRegimeVieillesse(C_Enum.ERegimeVieillesse.RégimeGénéralCnav, P_ListRubrique);
                        string nature = ContratTravail.Nature.ToUpper();
                        // Open-ended contracts coded "CDI" or "CDL" get no recourse motive. Any
                        // other nature, for example "CDD", is passed as-is as the motive value.
                        if (nature != "CDI" && nature != "CDL")
                        {
                            MotifRecours = new C_RubriqueMotifRecours(nature, P_ListRubrique);
                        }
                    }
                    if (!string.IsNullOrEmpty(ContratTravail.CodeCaisseCongesPayes))
                    {
                        CodeCaisseCongesPayes = new C_RubriqueCodeCaisseCongesPayes(ContratTravail.CodeCaisseCongesPayes, P_ListRubrique);
                    }
                    if (dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        if (ContratTravail.TauxFraisProfessionnels.HasValue)
                        {
                            TauxFraisProfessionnels = new C_RubriqueTauxFraisProfessionnels(ContratTravail.TauxFraisProfessionnels.Value, P_ListRubrique);
                        }
                        DetacheExpatrie = new C_RubriqueDetacheExpatrie(C_Enum.EDetacheExpatrie.SalariéNonConcerné, P_ListRubrique);
                        if (ContratTravail.MotifExclusionDsn.HasValue)
                        {
                            MotifExclusionDsn = new C_RubriqueMotifExclusionDsn(ContratTravail.MotifExclusionDsn.Value, P_ListRubrique);
                        }
                    }

                    // The only difference between the norm versions is the enum value: Phase2V1
                    // uses NonConcernéP2 and every other version uses NonConcerné.
                    StatusEmploi = new C_RubriqueStatusEmploi(C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 ? C_Enum.EStatusEmploi.NonConcernéP2 : C_Enum.EStatusEmploi.NonConcerné, P_ListRubrique);


                    if (dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        if (!string.IsNullOrEmpty(ContratTravail.CodeAffectationAc))
                        {
                            CodeAffectationAc = new C_RubriqueCodeAffectationAc(ContratTravail.CodeAffectationAc, P_ListRubrique);
                        }
                        if (ContratTravail.NumeroInterne.HasValue)
                        {
                            NumeroInterne = new C_RubriqueNumeroInterne(ContratTravail.NumeroInterne.Value, P_ListRubrique);
                        }
                    }

                    // Unlike its neighbours, this rubric is emitted for every nature that reaches
                    // this section, including contract-end signalements, whenever the value is
                    // present.
                    if (ContratTravail.TypeGestionAc.HasValue)
                    {
                        TypeGestionAc = new C_RubriqueTypeGestionAc(ContratTravail.TypeGestionAc.Value, P_ListRubrique);
                    }

                    // The membership date is specific to monthly declarations. It is not emitted
                    // for FCTU.
                    if (dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                    {
                        if (ContratTravail.DateAdhesion.HasValue)
                        {
                            DateAdhesion = new C_RubriqueDateAdhesion(ContratTravail.DateAdhesion.Value, P_ListRubrique);
                        }
                    }
                    // The denunciation date is for contract-end and FCTU signalements only, so a
                    // monthly declaration never carries it.
                    if (dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFinContratTravail || dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        if (ContratTravail.DateDenonciation.HasValue)
                        {
                            DateDenonciation = new C_RubriqueDateDenonciation(ContratTravail.DateDenonciation.Value, P_ListRubrique);
                        }
                    }
                    if (dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || dsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        if (ContratTravail.DateConventionGestion.HasValue)
                        {
                            DateConventionGestion = new C_RubriqueDateConventionGestion(ContratTravail.DateConventionGestion.Value, P_ListRubrique);
                        }
                        if (!string.IsNullOrEmpty(ContratTravail.NumeroConventionGestion))
                        {
                            NumeroConventionGestion = new C_RubriqueNumeroConventionGestion(ContratTravail.NumeroConventionGestion, P_ListRubrique);
                        }

                        // Under norm Phase2V1 this whole set of rubrics is skipped, even when the
                        // contract holds values for them.
                        if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        {
                            if (ContratTravail.CodeGestionnaireRisque.HasValue)
                            {
                                CodeGestionnaireRisque = new C_RubriqueCodeGestionnaireRisque(ContratTravail.CodeGestionnaireRisque.Value, P_ListRubrique);
                            }
                            CodeEmploisMultiples = new C_RubriqueCodeEmploisMultiples(ContratTravail.CodeEmploisMultiples, P_ListRubrique);
                            CodeEmployeursMultiples = new C_RubriqueCodeEmployeursMultiples(ContratTravail.CodeEmployeursMultiples, P_ListRubrique);
                            if (!string.IsNullOrEmpty(ContratTravail.CodeMetier))
                            {
                                CodeMetier = new C_RubriqueCodeMetier(ContratTravail.CodeMetier, P_ListRubrique);
                            }
                            // The accident-at-work regime and risk code are left out of FCTU
                            // signalements and kept for monthly declarations.
                            if (dsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementFCTU)
                            {
                                CodeRegimeRisqueAccidentTravail = new C_RubriqueCodeRegimeRisqueAccidentTravail(ContratTravail.CodeRegimeRisqueAccidentTravail, P_ListRubrique);
                                if (ContratTravail.CodeRisqueAccidentTravail != null)
                                {
                                    CodeRisqueAccidentTravail = new C_RubriqueCodeRisqueAccidentTravail(ContratTravail.CodeRisqueAccidentTravail, P_ListRubrique);
                                }
                            }
                            if (!string.IsNullOrEmpty(ContratTravail.PositionnementConventionCollective))
                            {
                                PositionnementConventionCollective = new C_RubriquePositionnementConventionCollective(ContratTravail.PositionnementConventionCollective, P_ListRubrique);
                            }
                            if (ContratTravail.CodeStatutCategorielApecita.HasValue)
                            {
                                CodeStatutCategorielApecita = new C_RubriqueCodeStatutCategorielApecita(ContratTravail.CodeStatutCategorielApecita.Value, P_ListRubrique);
                            }
                            if (dsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementFCTU)
                            {
                                // A rate of exactly zero is treated as "not set" and produces no
                                // rubric.
                                if (ContratTravail.TauxAccidentTravail != 0m)
                                {
                                    TauxAccidentTravail = new C_RubriqueTauxAccidentTravail(ContratTravail.TauxAccidentTravail, P_ListRubrique);
                                }
                            }
                            if (ContratTravail.SalarieTempsPartielCotisantTempsPlein.HasValue)
                            {
                                SalarieTempsPartielCotisantTempsPlein = new C_RubriqueSalarieTempsPartielCotisantTempsPlein(ContratTravail.SalarieTempsPartielCotisantTempsPlein.Value, P_ListRubrique);
                            }
                            // Only a true flag is emitted. False is represented by the rubric
                            // being absent.
                            if (ContratTravail.RemunerationPourboire)
                            {
                                RemunerationPourboire = new C_RubriqueRemunerationPourboire(ContratTravail.RemunerationPourboire, P_ListRubrique);
                            }
                            if (!string.IsNullOrEmpty(ContratTravail.SiretEtablissementUtilisateur))
                            {
                                SiretEtablissementUtilisateur = new C_RubriqueSiretEtablissementUtilisateur(ContratTravail.SiretEtablissementUtilisateur, P_ListRubrique);
                            }

                            if (!string.IsNullOrEmpty(ContratTravail.CertificationSociale))
                            {
                                CertificationSociale = new C_RubriqueNumeroCertificationSociale(ContratTravail.CertificationSociale, P_ListRubrique);
                            }
                            if (!string.IsNullOrEmpty(ContratTravail.NumeroLabel))
                            {
                                NumeroLabel = new C_RubriqueNumeroLabel(ContratTravail.NumeroLabel, P_ListRubrique);
                            }
                            if (!string.IsNullOrEmpty(ContratTravail.NumeroLicenceEntrepreneurSpectacle))
                            {
                                NumeroLicenceEntrepreneurSpectacle = new C_RubriqueNumeroLicenceEntrepreneurSpectacle(ContratTravail.NumeroLicenceEntrepreneurSpectacle, P_ListRubrique);
                            }
                            if (!string.IsNullOrEmpty(ContratTravail.NumeroObjetSpectacle))
                            {
                                NumeroObjetSpectacle = new C_RubriqueNumeroObjetSpectacle(ContratTravail.NumeroObjetSpectacle, P_ListRubrique);
                            }
                            if (!string.IsNullOrEmpty(ContratTravail.StatutOrganisateurSpectacle))
                            {
                                StatutOrganisateurSpectacle = new C_RubriqueStatutOrganisateurSpectacle(ContratTravail.StatutOrganisateurSpectacle, P_ListRubrique);
                            }
                        }
                    }
                }

                // The child sub-groups depend on the nature. Any nature not listed here gets no
                // children.
                switch (P_DsnDataService.P_NatureDeclaration)
                {
                    case C_Enum.ENatureDeclaration.DsnMensuelle:
                    {
                        LoadSousGroupeChangementContrat();
                        LoadListeSousGroupeArretDeTravail();
                        // When P_Regulation_TEMP is set, absences and therapeutic part-time are
                        // not loaded, while stoppages, contract ends and suspensions still are.
                        if (!P_Regulation_TEMP)
                        {
                            LoadAbsenceArretDeTravail();
                            LoadTempsPartielTherapeutique();
                        }
                        // Both numbers are narrowed to short because the helpers take short
                        // parameters.
                        LoadListeSousGroupeFinDeContrat(salarie.NumeroSalarie, (short)ContratTravail.Numero);
                        LoadListeSousGroupeAutreSupspensionContrat(salarie.NumeroSalarie, (short)ContratTravail.Numero);
                        // The provident-fund affiliation is skipped only when a planned end date
                        // exists, falls before the period start held by FormCreerDeclaration, and
                        // regulation mutual declaration is off. For example, an end on 15 January
                        // with a period starting 1 February skips it, unless
                        // Declarer_Mutuelle_Dans_Regulation is true.
                        if (DateFinPrevisionnelle == null || !(DateFinPrevisionnelle.F_ValeurToDateTime() < FormCreerDeclaration.P_DebutPeriode) || FormCreerDeclaration.Declarer_Mutuelle_Dans_Regulation)
                        {
                            LoadSousGroupeAffiliationPrevoyance();
                        }
                        LoadSousGroupeCaisseRetraiteComplement(ContratTravail.StatutCategorieAa);

                        // For Phase1V1 and later, the part-time rate comes from the employee's
                        // hourly percentage. A value of 80 produces a rubric of 80, while 100 or
                        // more produces none.
                        if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase1V1)
                        {
                            decimal pourcentageHoraire = dsnDataService.F_getPourcentageHoraire(salarie.NumeroSalarie.ToString(), P_ClassBd);

                            if (pourcentageHoraire < 100)
                            {
                                TauxTravailTempsPartiel = new C_RubriqueTauxTravailTempsPartiel(pourcentageHoraire, P_ListRubrique);
                            }
                        }

                        // The BOETH status is emitted only when the value exists and its string
                        // form is not empty.
                        if (ContratTravail.StatutBoeth != null && !string.IsNullOrEmpty(ContratTravail.StatutBoeth.ToString()) )
                        {
                            StatutBoeth = new C_RubriqueStatusBoeth(ContratTravail.StatutBoeth, P_ListRubrique);
                        }
                        break;
                    }
                    // Contract-end and FCTU signalements build the same two children. They use
                    // ContratFin, which was read from the data service in the constructor.
                    case C_Enum.ENatureDeclaration.SignalementFinContratTravail:
                    {
                        LoadSousGroupeContratTravailFin(ContratFin);
                        LoadSousGroupeCaisseRetraiteComplement(ContratTravail.StatutCategorieAa);
                        break;
                    }
                    case C_Enum.ENatureDeclaration.SignalementFCTU:
                    {
                        LoadSousGroupeContratTravailFin(ContratFin);
                        LoadSousGroupeCaisseRetraiteComplement(ContratTravail.StatutCategorieAa);
                        break;
                    }
                    // Stoppage and return-to-work signalements both take their single stoppage
                    // from P_DsnDataService.P_ArretTravail.
                    case C_Enum.ENatureDeclaration.SignalementArretTravail:
                    {
                        LoadSousGroupeArretTravail(P_DsnDataService.P_ArretTravail);
                        break;
                    }
                    case C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail:
                    {
                        LoadSousGroupeArretTravail(P_DsnDataService.P_ArretTravail);
                        break;
                    }
                }
            }

            /// <summary>
            /// Adds suspension sub-groups from three sources in turn: the partial-unemployment
            /// period held by the data service, rows of the suspension_contrat table that overlap
            /// the period, and partial-activity data on matching contracts. A failure in the
            /// database part is reported and swallowed, so sub-groups added before it remain and
            /// construction continues.
            /// </summary>
            private void LoadListeSousGroupeAutreSupspensionContrat(short num_sal, short num_contrat)
            {
                if (P_DsnDataService.P_PeriodeChomagePartiel != null)
                {
                    // Element 0 of P_PeriodeChomagePartiel is used as the start and element 1 as
                    // the end.
                    C_SousGroupeSuspension ssgpSuspension = new C_SousGroupeSuspension(C_Enum.EMotifSuspensionContrat.ChômageSansRuptureDeContrat, P_DsnDataService.P_PeriodeChomagePartiel[0], P_DsnDataService.P_PeriodeChomagePartiel[1], P_DsnDataService);
                    P_ListSousGroupe.Add(ssgpSuspension);
                }

                try
                {
                    // The command object is shared through P_ClassBd, so parameters left by
                    // earlier queries are cleared before these are added.
                    P_ClassBd.Cmd.Parameters.Clear();
                    DateTime deb = P_DsnDataService.P_DebutPeriode;
                    DateTime fin = P_DsnDataService.P_FinPeriode;
                    P_ClassBd.AjouterParam("@deb", deb);
                    P_ClassBd.AjouterParam("@fin", fin);
                    P_ClassBd.AjouterParam("@sal", num_sal);
                    P_ClassBd.AjouterParam("@emploi", num_contrat);
                    // The table-existence check lets databases without suspension_contrat return
                    // no rows instead of an error. A row is kept when it overlaps the period: a
                    // suspension from 10 to 20 January against a period from 1 to 31 January
                    // passes, because 10 ≤ 31 and 20 ≥ 1.
                    P_ClassBd.Cmd.CommandText = "if exists (SELECT * FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'suspension_contrat' AND TABLE_SCHEMA = 'dbo' ) "
                                               +" begin "
                                                +" select * from suspension_contrat "
                                                +" join suspension_motif on sm_code=sp_motif_code "
                                                +" where sp_num_sala=@sal and sp_num_emploi=@emploi "
                                                +" and ( sp_debut<=@fin and sp_fin>=@deb )"
                                                +" end ";
                    DataTable dt = new DataTable();
                    P_ClassBd.DataAdapter.SelectCommand = P_ClassBd.Cmd;
                    P_ClassBd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow drsp in dt.Rows)
                        {
                            DateTime debsp = Convert.ToDateTime(drsp["sp_debut"]);
                            DateTime finsp = Convert.ToDateTime(drsp["sp_fin"]);
                            // The motive code column is read as text, converted to an integer and
                            // cast directly to the suspension-motive enum.
                            C_SousGroupeSuspension ssgpSuspension = new C_SousGroupeSuspension((C_Enum.EMotifSuspensionContrat)Convert.ToInt32(drsp["sp_motif_code"].ToString()), debsp, finsp, P_DsnDataService);
                            P_ListSousGroupe.Add(ssgpSuspension);
                        }

                    }


                    // A contract matches when either its employment number or its contract number
                    // equals num_contrat. It counts as partial activity when it has a positive
                    // number of hours or a positive amount.
                    foreach (ContratTravail c in P_DsnDataService.P_Salarie.ListContrat)
                    {
                        if (num_contrat == c.NumeroEmploi || num_contrat == c.Numero)
                        {
                            if (c.NombreHeuresActivitePartielle > 0 || c.MontantActivitePartielle > 0)
                            {
                                C_SousGroupeSuspension ssgpSuspension = new C_SousGroupeSuspension(C_Enum.EMotifSuspensionContrat.ChômageSansRuptureDeContrat, c.DebutActivitePartielle.Value, c.FinActivitePartielle.Value, P_DsnDataService);
                                P_ListSousGroupe.Add(ssgpSuspension);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged with the current company name and version, and the
                    // method returns normally.
                    ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);

                }

            }

            /// <summary>
            /// Turns each contract-end record whose end date equals the contract's planned end
            /// date, and is not before its start, into a contract-end sub-group. For example, with
            /// a start on 1 March and a planned end on 30 June, a record ending 30 June is kept and
            /// one ending 31 May is ignored.
            /// </summary>
            private void LoadListeSousGroupeFinDeContrat(short num_sal, short num_contrat)
            {
                foreach (DSN_Fin_Contrat item in ContratTravail.ListeFinDeContrat)
                {
                    if (item.Date_Fin_Contrat >= ContratTravail.DateDebut && ContratTravail.DateFinPrevisionnelle.HasValue &&
                        ContratTravail.DateFinPrevisionnelle == item.Date_Fin_Contrat)
                    {
                        // Optional dates are copied only when present, so properties of cf whose
                        // source is null keep their initial values.
                        C_ContratTravailFin cf = new C_ContratTravailFin();
                        if (item.Date_Signature_Convention_Rupture.HasValue)
                        {
                            cf.DateConvention = item.Date_Signature_Convention_Rupture;                            
                        }
                        if (item.Date_Fin_Contrat.HasValue)
                        {
                            cf.DateFin = item.Date_Fin_Contrat.Value;                            
                        }
                        if (item.Date_Engagement_Procedure_Licenciement.HasValue)
                        {
                            cf.DateLicenciement = item.Date_Engagement_Procedure_Licenciement;                            
                        }
                        if (item.Date_Notification_Rupture_Contrat.HasValue)
                        {
                            cf.DateNotificationRupture = item.Date_Notification_Rupture_Contrat;                            
                        }
                        if (item.Dernier_Jour_Travaille_Paye_Salaire_Habituel.HasValue)
                        {
                            cf.Djtp = item.Dernier_Jour_Travaille_Paye_Salaire_Habituel;                         
                        }
                        // The notice duration, indemnity amount, DIF hours and net hourly wage are
                        // copied without any test, including null values.
                        cf.DureePreavis = item.Nombre_Mois_Preavis_Utilise_Cadre_Calcul_CSP;                        
                        cf.MontantIndemnite = item.Montant_Indemnite_Preavis;                        
                        if (!String.IsNullOrEmpty(item.Motif_Rupture_Contrat))
                        {
                            // Text codes for the break motive and the special status are mapped to
                            // enum values through the lookups of C_SousGroupeContratTravailFin.
                            // Empty codes are not mapped.
                            C_Enum.EMotifRuptureContrat enumMotifRupture = C_SousGroupeContratTravailFin.C_RubriqueMotif.GetEnumByCode(item.Motif_Rupture_Contrat).Value;
                            cf.MotifRuptureContrat = enumMotifRupture;                            
                        }
                        cf.NbHeuresDif = item.Nombre_Heures_DIF;                        
                        cf.SalaireHoraireNet = item.Salaire_Net_Horaire_Salarie;
                        if (!String.IsNullOrEmpty(item.Statut_Particulier_Salarie))
                        {
                            C_Enum.EStatutParticulier enumStatutPart = C_SousGroupeContratTravailFin.RubriqueStatutParticulier.GetEnumByCode(item.Statut_Particulier_Salarie).Value;
                            cf.StatutParticulier = enumStatutPart;                            
                        }
                        // Only the code "01" marks a transaction in progress. Any other value,
                        // including null, gives false.
                        cf.Transaction = item.Transaction_En_Cours == "01" ? true : false;                        
                        C_SousGroupeContratTravailFin ssgpConTraFin = new C_SousGroupeContratTravailFin(cf, P_DsnDataService);
                        P_ListSousGroupe.Add(ssgpConTraFin);
                    }
                }
            }
        }
    }
}
