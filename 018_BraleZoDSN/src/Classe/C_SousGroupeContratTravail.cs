/*
 * Holds the state of one work-contract subgroup as settable auto-properties with no logic of its
 * own. The state covers one property per contract rubric, the data-access records it is built
 * from, and the nested subgroups that belong under the contract. Every instance property starts as
 * null until code elsewhere assigns it, so readers must check for null before use. The one static
 * flag is shared by all instances.
 */
using BraleZo.DSN.DAL;
using System.Collections.Generic;


namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {

        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// End-of-contract data, kept as its own object rather than as a rubric.
            /// </summary>
            public C_ContratTravailFin ContratFin { get; set; }

            /// <summary>
            /// Data-access records for the agency, employee and contract, kept alongside the
            /// rubrics they feed.
            /// </summary>
            public agence Agence { get; set; }

            public Salarie LocalSalarie { get; set; }

            public ContratTravail ContratTravail { get; set; }

            public C_RubriqueDateDebut DateDebut { get; set; }

            public C_RubriqueStatutConventionnel StatutConventionnel { get; set; }

            public C_RubriqueStatutCategorieAa StatutCategorieAa { get; set; }

            public C_RubriquePcsEse PcsEse { get; set; }

            public C_RubriqueComplementPcsEse ComplementPcsEse { get; set; }

            public C_RubriqueLibelleEmploi LibelleEmploi { get; set; }

            public C_RubriqueNature Nature { get; set; }

            public C_RubriqueDispositifPolitique DispositifPolitique { get; set; }

            public C_RubriqueNumero Numero { get; set; }

            public C_RubriqueDateFinPrevisionnelle DateFinPrevisionnelle { get; set; }

            public C_RubriqueUniteQuotite UniteQuotite { get; set; }

            public C_RubriqueQuotiteCategorie QuotiteCategorie { get; set; }

            public C_RubriqueQuotiteSalarie QuotiteSalarie { get; set; }

            public C_RubriqueModaliteTemps ModaliteTemps { get; set; }

            public C_RubriqueTauxTravailTempsPartiel TauxTravailTempsPartiel { get; set; }
            /// <summary>
            /// Reference salary rubric; it is a separate rubric from the part-time rate declared
            /// just above it.
            /// </summary>
            public C_RubriqueSalaireReference SalaireReference { get; set; }

            public C_RubriqueRegimeLocal RegimeLocal { get; set; }

            public C_RubriqueCcn Ccn { get; set; }

            public C_RubriqueRegime Regime { get; set; }

            public C_RubriqueLieuTravail LieuTravail { get; set; }

            public C_RubriqueRegimeVieillesse RegimeVieillesse { get; set; }

            public C_RubriqueMotifRecours MotifRecours { get; set; }

            public C_RubriqueCodeCaisseCongesPayes CodeCaisseCongesPayes { get; set; }

            public C_RubriqueTauxFraisProfessionnels TauxFraisProfessionnels { get; set; }

            public C_RubriqueDetacheExpatrie DetacheExpatrie { get; set; }

            public C_RubriqueMotifExclusionDsn MotifExclusionDsn { get; set; }

            public C_RubriqueStatusEmploi StatusEmploi { get; set; }

            public C_RubriqueCodeAffectationAc CodeAffectationAc { get; set; }

            public C_RubriqueNumeroInterne NumeroInterne { get; set; }

            public C_RubriqueTypeGestionAc TypeGestionAc { get; set; }

            public C_RubriqueDateAdhesion DateAdhesion { get; set; }

            public C_RubriqueDateDenonciation DateDenonciation { get; set; }

            public C_RubriqueDateConventionGestion DateConventionGestion { get; set; }

            public C_RubriqueNumeroConventionGestion NumeroConventionGestion { get; set; }

            public C_RubriqueCodeGestionnaireRisque CodeGestionnaireRisque { get; set; }

            public C_RubriqueCodeEmploisMultiples CodeEmploisMultiples { get; set; }

            public C_RubriqueCodeEmployeursMultiples CodeEmployeursMultiples { get; set; }

            public C_RubriqueCodeMetier CodeMetier { get; set; }

            public C_RubriqueCodeRegimeRisqueAccidentTravail CodeRegimeRisqueAccidentTravail { get; set; }

            public C_RubriqueCodeRisqueAccidentTravail CodeRisqueAccidentTravail { get; set; }

            public C_RubriquePositionnementConventionCollective PositionnementConventionCollective { get; set; }

            public C_RubriqueCodeStatutCategorielApecita CodeStatutCategorielApecita { get; set; }

            public C_RubriqueTauxAccidentTravail TauxAccidentTravail { get; set; }

            public C_RubriqueSalarieTempsPartielCotisantTempsPlein SalarieTempsPartielCotisantTempsPlein { get; set; }

            public C_RubriqueRemunerationPourboire RemunerationPourboire { get; set; }

            public C_RubriqueSiretEtablissementUtilisateur SiretEtablissementUtilisateur { get; set; }

            /// <summary>
            /// The property name CertificationSociale differs from its type name
            /// C_RubriqueNumeroCertificationSociale, so a search by type name will not find it.
            /// </summary>
            public C_RubriqueNumeroCertificationSociale CertificationSociale { get; set; }

            public C_RubriqueNumeroLabel NumeroLabel { get; set; }

            public C_RubriqueNumeroLicenceEntrepreneurSpectacle NumeroLicenceEntrepreneurSpectacle { get; set; }

            public C_RubriqueNumeroObjetSpectacle NumeroObjetSpectacle { get; set; }

            public C_RubriqueStatutOrganisateurSpectacle StatutOrganisateurSpectacle { get; set; }

            /// <summary>
            /// The property is named StatutBoeth while its type is C_RubriqueStatusBoeth.
            /// </summary>
            public C_RubriqueStatusBoeth StatutBoeth { get; set; }

            /// <summary>
            /// Child subgroup collections are never created here; each is null until assigned, and
            /// the subgroup can hold any number of them.
            /// </summary>
            public List<C_SousGroupeInstitutionRetraitreComplementaire> ListIrc { get; set; }

            /// <summary>
            /// Unlike the two subgroup lists around it, this list holds AffiliationPrevoyance
            /// entities directly rather than subgroup objects.
            /// </summary>
            public List<AffiliationPrevoyance> ListAp { get; set; }

            public List<C_SousGroupeVersementIndividu> ListVersementIndividu { get; set; }

            /// <summary>
            /// A single work-stoppage subgroup, so at most one can be attached to a contract.
            /// </summary>
            public C_SousGroupeArretTravail ArretTravail { get; set; }

            /// <summary>
            /// Static, so a single value is shared by every contract subgroup and by every thread;
            /// setting it while building one contract changes it for all the others.
            /// </summary>
            public static bool Regulation { get; set; }

        }//C_SousGroupeContratTravail

    }//C_DeclarationSocialeNominative

}//Namespace
