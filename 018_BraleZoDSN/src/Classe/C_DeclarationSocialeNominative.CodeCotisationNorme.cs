/*
 * Decides whether an individual contribution code may be used under a norm version by picking one
 * of three hard-coded switch lists from the version and reporting whether the code has a label in
 * it. A version whose enum value is at or above Annee2019V1 is checked against the first switch,
 * which holds 97 labels. Any lower value reaches the else switch, which holds 24. The middle
 * switch holds 91 labels, the first switch's set minus six. IsVailable is static and reads no
 * fields, so it keeps no state and needs no call order.
 */
using BraleZo.DSN;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeCotisationIndividuelle : C_SousGroupe
        {
            public partial class C_RubriqueCodeCotisation : C_Rubrique
            {
                /// <summary>
                /// Returns true only when the code is listed for the branch that matches the norm
                /// version. Any other value, including an integer cast to the enum that names no
                /// member, returns false. Nothing is thrown and no default is substituted.
                /// </summary>
                public static bool IsVailable(C_Enum.ENumeroVersionNormeUtilisee numeroVersionNormeUtilisee, C_Enum.ECodeCotisationIndividuelle valeur)
                {
                    // The version tests use >= on the enum, so they depend on
                    // ENumeroVersionNormeUtilisee being declared in ascending release order.
                    // Inserting a version out of order would send it to the wrong list.
                    if (numeroVersionNormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2019V1)
                    {
                        // This set is every V2019 code plus six more: the unified Agirc-Arrco-Apec
                        // amount, the general employer reduction on Agirc-Arrco, the three
                        // employer Lodeom exonerations, and the employee share on tranche T1. Keep
                        // the shared entries the same in both lists.
                        switch (valeur)
                        {
                            // The 88 labels from this apprentice code down to CotisationC2P each
                            // have a matching label in the middle switch, so keeping the two lists
                            // alike means editing both when one of these codes changes. The
                            // version test compares the enum's underlying numbers, so a cast
                            // integer that names no version still picks a branch: at or above
                            // Annee2019V1 it is checked here, and below it goes to the last
                            // switch.
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1979:
                            // Stacked labels with no statements between them share the return true
                            // at the end of the block. This is how C# lets many codes map to one
                            // outcome without a break after each label.
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1987:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1992:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratAccèsEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratAccompagnementEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratProfessionnalisation:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableAssociationsIntermédiaires:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesBassinsEmploiARedynamiser:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableCréateurEntreprise:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableDom:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesAssociationsAideADomicile:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationsCotisationsApplicableEntreprisesInnovantesUniversitaires:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesZonesFranchesUrbaines:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableOrganismesIntérêtGénéralZonesRevitalisationRurale:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableStructuresAgrééesAideSociale:
                            // RéductionCotisationsFillon is one of the 24 codes that both the
                            // first and the last switch accept. With a version at or above
                            // Annee2019V1 the first test passes and this label returns true. With
                            // a lower version both tests fail, the else switch also lists it, and
                            // the result is again true.
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsFillon:
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsApplicableEntreprisesZonesRestructurationDéfense:
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsTitreEmbauche1ErAu50ÈmeSalariéZonesRevitalisationRuraleRénovationUrbaine:
                            case C_Enum.ECodeCotisationIndividuelle.DéductionPatronaleTitreHeuresSupplémentaires:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableGratificationStage:
                            case C_Enum.ECodeCotisationIndividuelle.SommesProvenantCetRéaffectéesPercoOuRégimeRetraiteSupplémentaire:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationSommesUtiliséesAlimenterPercoOuContribuerFinancementPrestationsRetraiteSupplémentaireCollectiveObligatoire:
                            // This CDD insertion label closes the run of 23 codes that the first
                            // switch shares with the last switch. Every label below it, apart from
                            // the transport-levy base at the end, is absent from the else switch,
                            // so those codes return true only for versions at or above
                            // Annee2019V1.
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéCddInsertion:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationPersonnelTechniqueCumaHorsAteliers:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationTravailleursOccasionnels:
                            // The Camieg and Cnieg labels must use the enum member names exactly
                            // as declared in C_Enum, spelling included. Renaming a member means
                            // updating it in every switch that carries it, or the file no longer
                            // compiles.
                            case C_Enum.ECodeCotisationIndividuelle.CniegRéductionEmployeursPetitPool:
                            case C_Enum.ECodeCotisationIndividuelle.CamiegCotisationEmployeursRégimeSpécialComplémentaire:
                            case C_Enum.ECodeCotisationIndividuelle.CamiegCotisationSalariésRégimeSpécialComplémentaire:
                            case C_Enum.ECodeCotisationIndividuelle.CamiegCotisationSalariésRégimeSpécialSolidarité:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationEmployeursComplémentInvalidité:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationEmployeursRégimeDroitCommunPopulationAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationEmployeursRégimeSpécialPopulationAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationEmployeursRgimeSpécialPopulationNonAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationSalariésRégimeDroitCommunPopulationAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationSalariésRégimeSpécialPopulationNonAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationsEmployeursPetitPool:
                            // The four Ac labels are distinct members, and each case matches a
                            // single constant, so accepting one of them does not accept the
                            // others. A new Ac member added to the enum returns false until it
                            // gets its own label.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAcSurRémunérationsBrutesAprèsDéductionLimitées4FoisPlafondSs:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée1:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée2:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée3:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationChômagePourMoins26Ans:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAccidentTravail:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAefBourseEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAefCesa:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAgs:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAllocationLogementFnal:
                            // The eight labels from Adefa through Fafsea communes forestières are
                            // each a separate enum member. All eight are accepted here and in the
                            // middle switch, and none has a case in the else switch.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleAdefa:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAfncaAnefaProveaAscpa:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleAdditionnelleFafsea:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleArefa:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleCerefar:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleFafsea:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleFafseaCdd:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleFafseaCommunesForestières:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationIrcantecTrancheA:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationIrcantecTrancheB:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCrpcen:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCaisseCongésSpectacles:
                            // The contribution labels from here to CotisationAssuranceVieillesse
                            // appear in the same order in the middle switch. There, the retirement
                            // savings label sits just before this group instead of further down.
                            case C_Enum.ECodeCotisationIndividuelle.ContributionSolidaritéAutonomie:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionAvantagePréRetraiteEntrepriseADater11102007Cape:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionAvantagePréRetraiteEntrepriseTauxNormalCape:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionForfaitSocial:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionSocialeGénéraliséeSalairesPartiellementDéductibles:
                            case C_Enum.ECodeCotisationIndividuelle.CsgCrdsParticipationIntéressementEpargneSalariale:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAllocationFamiliale:
                            // CotisationAssuranceMaladie with version Annee2019V1 enters this
                            // switch, hits this label and returns true. The same code with a
                            // version below Annee2019V1 reaches the else switch, finds no label
                            // and returns false.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAssuranceMaladie:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAssuranceVieillesse:
                            case C_Enum.ECodeCotisationIndividuelle.MontantRetenueSourceEffectuéeSalairesVersésAuxPersonnesDomiciliéeHorsdeFrance:
                            case C_Enum.ECodeCotisationIndividuelle.Pénalité1PcEmploiSénior:
                            case C_Enum.ECodeCotisationIndividuelle.RemboursementDetteSociale:
                            // VersementTransport, VersementTransportAdditionnel and
                            // ExonérationVersementTransport have labels only here and in the
                            // middle switch, so they return false for versions below Annee2019V1.
                            // AssietteVersementTransport, listed at the end, also passes the else
                            // switch.
                            case C_Enum.ECodeCotisationIndividuelle.VersementTransport:
                            case C_Enum.ECodeCotisationIndividuelle.VersementTransportAdditionnel:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationVersementTransport:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationContratInitiativeEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationAccueillantsFamiliaux:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationServiceSantéTravail:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAssociationEmploiCadresIngénieursTechniciensAgricultureApecita:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionSurIndemnitésMiseRetraite:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsAllocationsFamilialesSicae:
                            // The three Crpnpac fund labels are separate members. Removing one
                            // would reject only that fund's code and leave the other two accepted.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCrpnpacFondsRetraite:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCrpnpacFondsAssurance:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCrpnpacFondsMajoration:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionStockOptionsActionsGratuites30Pc:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionFinancementOrganisationsSyndicalesSalariéOrganisationsProfessionnellesEmployeurs:
                            case C_Enum.ECodeCotisationIndividuelle.AssociationMutualisatioCoûtInaptitude:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationComplementAllocationFamiliale:
                            // CotisationC2P ends the block that mirrors the middle switch. Three
                            // of the nine labels below also have a label in the middle switch, so
                            // they are not among the additions: the employer tranche-T1 share,
                            // retirement savings and the transport-levy base.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationC2P:
                            // From here to line 114 are the codes that only this branch accepts.
                            // The V2019 branch rejects them.
                            case C_Enum.ECodeCotisationIndividuelle.MontantDeCotisationRégimeUnifiéAgirc_Arrco_Apec:
                            // RéductionGénéraleDesCotisationsPatronalesAgirc_Arrco with version
                            // Annee2019V1 passes the first test, matches here and returns true.
                            // With a lower version it reaches the else switch, which has no such
                            // label, so the result is false.
                            case C_Enum.ECodeCotisationIndividuelle.RéductionGénéraleDesCotisationsPatronalesAgirc_Arrco:
                            // The three Lodeom cases are separate enum members, so each one must
                            // be listed on its own to be accepted.
                            case C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_130_220_Agirc_Arrco:
                            // Each Lodeom label matches one exact member. A further Lodeom member
                            // added to C_Enum stays rejected for every version until a label for
                            // it is added to a switch.
                            case C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_170_270_Agirc_Arrco:
                            case C_Enum.ECodeCotisationIndividuelle.ExonerationPatronales_lodeom_170_350_Agirc_Arrco:
                            // The employer tranche-T1 share also has a label in the middle switch
                            // but none in the else switch, so a version below Annee2019V1 returns
                            // false for it.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationRegimeUnifiéAgircArrco_PartpatronaletrancheT1:
                            // Retirement savings is listed here after the Agirc-Arrco codes. It is
                            // absent from the else switch, so like the other contribution codes it
                            // is accepted only from Annee2019V1 on.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationEpargneRetraite:
                            // The employee share on tranche T1 is accepted only from V2019_1. The
                            // employer share on line 114 is already accepted from V2019.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationRegimeUnifiéAgircArrco_PartSalarialeTrancheT1:
                            // The base for the transport levy is accepted by all three branches.
                            // It is the only code the oldest list shares with this list that is
                            // not an exemption or reduction.
                            case C_Enum.ECodeCotisationIndividuelle.AssietteVersementTransport:

                                // This single return serves all 97 labels above, because labels
                                // with no statements between them fall through to it. To add a
                                // code, add one more label above this return. In C#, listing a
                                // member that already has a label in this switch, or two members
                                // with the same underlying value, is a compile error.
                                return true;
                        }
                        // Listed codes exit on the return above, so only codes missing from this
                        // version's list reach this line.
                        return false;
                    }
                    else if (numeroVersionNormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2019V1)
                    {
                        // This set is the oldest list plus the ordinary contribution codes. Those
                        // cover unemployment insurance, accident at work, AGS, training funds,
                        // Ircantec, CRPCEN, CRPNPAC, health, family, old age, CSG/CRDS, transport
                        // levy, occupational health, C2P, retirement savings, and the Agirc-Arrco
                        // employer share on tranche T1.
                        switch (valeur)
                        {
                            // The middle switch repeats the first switch label for label up to
                            // CotisationCaisseCongésSpectacles. Its membership differs only by the
                            // six missing codes, and its order differs only in where retirement
                            // savings and C2P sit.
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1979:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1987:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1992:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratAccèsEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratAccompagnementEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratProfessionnalisation:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableAssociationsIntermédiaires:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesBassinsEmploiARedynamiser:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableCréateurEntreprise:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableDom:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesAssociationsAideADomicile:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationsCotisationsApplicableEntreprisesInnovantesUniversitaires:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesZonesFranchesUrbaines:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableOrganismesIntérêtGénéralZonesRevitalisationRurale:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableStructuresAgrééesAideSociale:
                            // RéductionCotisationsFillon is in all three switches, so its result
                            // does not depend on which branch the version selects.
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsFillon:
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsApplicableEntreprisesZonesRestructurationDéfense:
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsTitreEmbauche1ErAu50ÈmeSalariéZonesRevitalisationRuraleRénovationUrbaine:
                            case C_Enum.ECodeCotisationIndividuelle.DéductionPatronaleTitreHeuresSupplémentaires:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableGratificationStage:
                            case C_Enum.ECodeCotisationIndividuelle.SommesProvenantCetRéaffectéesPercoOuRégimeRetraiteSupplémentaire:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationSommesUtiliséesAlimenterPercoOuContribuerFinancementPrestationsRetraiteSupplémentaireCollectiveObligatoire:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéCddInsertion:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationPersonnelTechniqueCumaHorsAteliers:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationTravailleursOccasionnels:
                            case C_Enum.ECodeCotisationIndividuelle.CniegRéductionEmployeursPetitPool:
                            case C_Enum.ECodeCotisationIndividuelle.CamiegCotisationEmployeursRégimeSpécialComplémentaire:
                            case C_Enum.ECodeCotisationIndividuelle.CamiegCotisationSalariésRégimeSpécialComplémentaire:
                            case C_Enum.ECodeCotisationIndividuelle.CamiegCotisationSalariésRégimeSpécialSolidarité:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationEmployeursComplémentInvalidité:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationEmployeursRégimeDroitCommunPopulationAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationEmployeursRégimeSpécialPopulationAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationEmployeursRgimeSpécialPopulationNonAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationSalariésRégimeDroitCommunPopulationAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationSalariésRégimeSpécialPopulationNonAdossée:
                            case C_Enum.ECodeCotisationIndividuelle.CniegCotisationsEmployeursPetitPool:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAcSurRémunérationsBrutesAprèsDéductionLimitées4FoisPlafondSs:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée1:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée2:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAcMajorée3:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationChômagePourMoins26Ans:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAccidentTravail:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAefBourseEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAefCesa:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAgs:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAllocationLogementFnal:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleAdefa:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAfncaAnefaProveaAscpa:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleAdditionnelleFafsea:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleArefa:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleCerefar:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleFafsea:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleFafseaCdd:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationFormationProfessionnelleFafseaCommunesForestières:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées:
                            // The two Ircantec tranche labels are separate members, and each needs
                            // its own case to be accepted, here as in the first switch.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationIrcantecTrancheA:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationIrcantecTrancheB:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCrpcen:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCaisseCongésSpectacles:
                            // The retirement savings contribution is listed here in a different
                            // position than in the V2019_1 list. Order within a switch does not
                            // affect the result, only membership does.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationEpargneRetraite:
                            // From ContributionSolidaritéAutonomie through
                            // CotisationAssuranceVieillesse the labels match the first switch's
                            // run in the same order, one code each.
                            case C_Enum.ECodeCotisationIndividuelle.ContributionSolidaritéAutonomie:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionAvantagePréRetraiteEntrepriseADater11102007Cape:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionAvantagePréRetraiteEntrepriseTauxNormalCape:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionForfaitSocial:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionSocialeGénéraliséeSalairesPartiellementDéductibles:
                            case C_Enum.ECodeCotisationIndividuelle.CsgCrdsParticipationIntéressementEpargneSalariale:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAllocationFamiliale:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAssuranceMaladie:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAssuranceVieillesse:
                            // C2P is accepted from V2019 onward and never by the oldest list.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationC2P:
                            // From this withholding code through
                            // CotisationComplementAllocationFamiliale the labels again match the
                            // first switch one for one. Here C2P is placed before them rather than
                            // after.
                            case C_Enum.ECodeCotisationIndividuelle.MontantRetenueSourceEffectuéeSalairesVersésAuxPersonnesDomiciliéeHorsdeFrance:
                            case C_Enum.ECodeCotisationIndividuelle.Pénalité1PcEmploiSénior:
                            case C_Enum.ECodeCotisationIndividuelle.RemboursementDetteSociale:
                            case C_Enum.ECodeCotisationIndividuelle.VersementTransport:
                            case C_Enum.ECodeCotisationIndividuelle.VersementTransportAdditionnel:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationVersementTransport:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationContratInitiativeEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationAccueillantsFamiliaux:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationServiceSantéTravail:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationAssociationEmploiCadresIngénieursTechniciensAgricultureApecita:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionSurIndemnitésMiseRetraite:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsAllocationsFamilialesSicae:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCrpnpacFondsRetraite:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCrpnpacFondsAssurance:
                            case C_Enum.ECodeCotisationIndividuelle.CotisationCrpnpacFondsMajoration:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionStockOptionsActionsGratuites30Pc:
                            case C_Enum.ECodeCotisationIndividuelle.ContributionFinancementOrganisationsSyndicalesSalariéOrganisationsProfessionnellesEmployeurs:
                            case C_Enum.ECodeCotisationIndividuelle.AssociationMutualisatioCoûtInaptitude:
                            // CotisationComplementAllocationFamiliale is the last label this
                            // switch shares in sequence with the first switch. The two labels
                            // below are also in the first switch, further down.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationComplementAllocationFamiliale:
                            // The employer share on tranche T1 starts at V2019. The matching
                            // employee share is accepted only from V2019_1.
                            case C_Enum.ECodeCotisationIndividuelle.CotisationRegimeUnifiéAgircArrco_PartpatronaletrancheT1:
                            // The transport-levy base has a label in all three switches, so a
                            // request for it returns true whichever branch the version selects.
                            case C_Enum.ECodeCotisationIndividuelle.AssietteVersementTransport:
                                // This return serves all 91 labels above through fall-through. A
                                // code without a label drops past the switch to the return false
                                // below.
                                return true;
                        }
                        // A code that has a case only in the V2019_1 list, such as the Lodeom
                        // exonerations, ends here and returns false for this version.
                        return false;
                    }
                    else
                    {
                        // The oldest list accepts only the exemption and reduction codes, from the
                        // apprentice codes through the CDD insertion code, plus the transport-levy
                        // base. Ordinary contribution codes are rejected for these versions.
                        switch (valeur)
                        {
                            // The 24 labels here match, in order, the first 23 labels of the first
                            // switch plus the transport-levy base, so a change to one of those 23
                            // codes has to be copied to all three switches to keep them alike. A
                            // version below Annee2019V1 with ExonérationCotisationsApplicableDom
                            // fails both version tests, matches here and returns true.
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1979:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1987:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiApprentiLoi1992:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratAccèsEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratAccompagnementEmploi:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéContratProfessionnalisation:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableAssociationsIntermédiaires:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesBassinsEmploiARedynamiser:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableCréateurEntreprise:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableDom:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesAssociationsAideADomicile:

                            // The blank lines around this group do not affect the result. Each
                            // case label simply falls through to the shared return true.
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationsCotisationsApplicableEntreprisesInnovantesUniversitaires:
                            // ExonérationCotisationsApplicableEntreprisesZonesFranchesUrbaines is
                            // accepted in all three switches, as is every label in this else
                            // switch.
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableEntreprisesZonesFranchesUrbaines:

                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableOrganismesIntérêtGénéralZonesRevitalisationRurale:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableStructuresAgrééesAideSociale:
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsFillon:
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsApplicableEntreprisesZonesRestructurationDéfense:
                            case C_Enum.ECodeCotisationIndividuelle.RéductionCotisationsTitreEmbauche1ErAu50ÈmeSalariéZonesRevitalisationRuraleRénovationUrbaine:
                            // A version below Annee2019V1 with
                            // DéductionPatronaleTitreHeuresSupplémentaires reaches this label and
                            // returns true. The same code with Annee2019V1 matches in the first
                            // switch and also returns true.
                            case C_Enum.ECodeCotisationIndividuelle.DéductionPatronaleTitreHeuresSupplémentaires:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsApplicableGratificationStage:
                            case C_Enum.ECodeCotisationIndividuelle.SommesProvenantCetRéaffectéesPercoOuRégimeRetraiteSupplémentaire:
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationSommesUtiliséesAlimenterPercoOuContribuerFinancementPrestationsRetraiteSupplémentaireCollectiveObligatoire:
                            // CDD insertion is the last exemption label here. Codes that follow it
                            // in the other two switches, such as the Cnieg and Camieg ones, have
                            // no case in this switch and return false below Annee2019V1.
                            case C_Enum.ECodeCotisationIndividuelle.ExonérationCotisationsTitreEmploiSalariéCddInsertion:
                            // The transport-levy base is the only code in this list that is not an
                            // exemption, reduction or reallocation. Removing it would reject that
                            // code for every version below V2019.
                            case C_Enum.ECodeCotisationIndividuelle.AssietteVersementTransport:
                                // This return covers all 24 labels above and is the only true
                                // result in this switch. Any other value, including a member with
                                // no label here, falls through to false.
                                return true;

                        }
                        // For versions below V2019 this line rejects contribution codes such as
                        // health or old-age insurance, even though the newer branches accept them.
                        return false;
                    }
                }
            }
        }
    }
}
