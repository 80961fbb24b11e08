/*
 * Defines DSN code lists as public enums nested in C_Enum. There are no methods, fields or shared
 * state, so nothing needs to be called or initialised before use. In most members the integer
 * value is the nomenclature code written in hexadecimal. A DescriptionAttribute holds a label that
 * starts with that code in decimal: 0x63 is 99 and pairs with a label beginning "99 -". Some
 * labels start with one or two ENumeroVersionNormeUtilisee member names, each followed by "¤",
 * before the code. A few enums have no labels or number their members implicitly, so their values
 * follow declaration order.
 */
using System.ComponentModel;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Acts only as a container: callers reach each list as C_Enum.ESexe, C_Enum.ENatureContrat and
    /// so on, since nested types are named through their enclosing type. The class is not static,
    /// so an instance can be created, but it holds nothing. Each enum keeps the default int
    /// underlying type, which easily holds the largest value declared here, 0x3E7 (999).
    /// </summary>
    public class C_Enum
    {
        /// <summary>
        /// Values 1, 2 and 4 look like bit flags, but the enum has no [Flags] attribute. Its last
        /// value, 0x63, is simply 99 to match the "99" of its label, so members are plain codes
        /// rather than combinable bits. Combining two of them, as 0x01 | 0x04 = 5, produces a
        /// number no member defines, and Enum.IsDefined reports false for it.
        /// </summary>
        public enum ECategorieAgircArrco
        {
            [Description("01 - cadre article 4 et 4bis")]
            CadreArticle4Et4Bis = 0x01,
            [Description("02 - extension cadre pour retraite complémentaire")]
            ExtensionCadrePourRetraiteComplémentaire = 0x02,
            [Description("04 - non cadre")]
            NonCadre = 0x04,
            [Description("99 - pas de retraite complémentaire")]
            PasRetraiteComplémentaire = 0x63
        }

        /// <summary>
        /// Three consecutive codes, 1 to 3, each equal to the two-digit prefix of its label. No
        /// member has the value 0, so default(EChampDeclaration), which an unassigned field of this
        /// type holds, names no member, has no label and prints as "0" through ToString.
        /// </summary>
        public enum EChampDeclaration
        {
            [Description("01 - déclaration totale")]
            Totale = 0x01,
            [Description("02 - déclaration partielle régime agricole")]
            PartielleRegimeAgricole = 0x02,
            [Description("03 - déclaration partielle régime général")]
            PartielleRegimeGeneral = 0x03
        }

        // Phase 2
        // Reprise des codes de base spécifique exonérée ou plafonnée pour les retraites complémentaires Agirc Arrco
        public enum ECodeBaseSpecifique
        {
            /// <summary>
            /// Each label in this enum opens with Annee2019V1 and the separator ¤, the name of an
            /// ENumeroVersionNormeUtilisee member, so the code digits sit after that prefix rather
            /// than at the start of the string. Values still carry the code: 0x17 is 23, 0x2b is
            /// 43, and 0x32 through 0x35 are 50 through 53, which leaves 44 to 49 without a member.
            /// </summary>
            [Description("Annee2019V1¤23 - Base exceptionnelle Agirc Arrco")]
            BaseExceptionnelleAgircArrco = 0x17,
            [Description("Annee2019V1¤43 - Base plafonnée exceptionnelle Agirc Arrco")]
            BasePlafonnéeExceptionnelleAgircArrco = 0x2b,

            [Description("Annee2019V1¤50 - Assiette brute déplafonnée")]
            AssietteBruteDéplafonnée = 0x32,
            [Description("Annee2019V1¤51 - Assiette brute plafonnée")]
            AssietteBrutePlafonnée = 0x33,
            [Description("Annee2019V1¤52 - Assiette de la contribution libératoire")]
            AssietteDeLaContributionLibératoire = 0x34,
            [Description("Annee2019V1¤53 - Assiette de la contribution sociale généralisée")]
            AssietteDeLaContributionSocialeGénéralisée = 0x35,
        }

        // Valeurs de code civilite ou nature de la personne morale dans une déformalisation de message de type RecupererIdentifiant
        public enum ECodeCivilite
        {
            /// <summary>
            /// Two members, 1 and 2, whose labels start with the matching two-digit code. As in
            /// most enums here, 0 is not a member, so a cast from 0 or an unassigned field gives an
            /// ECodeCivilite value with no label. Enum.IsDefined detects such a value before its
            /// Description is read.
            /// </summary>
            [Description("01 - Monsieur")]
            Monsieur = 0x01,
            [Description("02 - Madame")]
            Madame = 0x02
        }

        // Référentiel Institutions
        // Reprise de la valeur de code de cotisation pour le signalement des cotisations du message fin de preavis CTRLPREV
        public enum ECodeCotisation
        {
            /// <summary>
            /// Values are the three-digit label codes in hexadecimal: 0x01 is "001", 0x0A is "010",
            /// 0x2F is "047" and 0x5A is "090". The list has gaps, for instance 008, 013 to 016 and
            /// 048 to 064 have no member, so casting one of those numbers to this enum compiles and
            /// runs but yields an undefined value. Members are not declared in numeric order
            /// either: 0x4C (076) sits after 0x50 (080).
            /// </summary>
            [Description("001 - Cotisation ADPFA (Association pour le Développement du Paritarisme des Fleuristes et Animaliers)")]
            Adfpa = 0x01,

            [Description("002 - Cotisation APNAB (Association Paritaire Nationale pour le développement de la négociation collective dans l'Artisanat du Bâtiment)")]
            Apnab = 0x02,

            [Description("003 - Cotisation sur assiette avec congés payés CCCA-BTP (Comité de Concertation et de Coordination de l'apprentissage du Bâtiment et des Travaux Publics)")]
            AssietteCongesPayesCccaBtp = 0x03,

            [Description("004 - Cotisation CPPNTT (Commission Paritaire Professionnelle Nationale du Travail Temporaire)")]
            Cppntt = 0x04,

            [Description("005 - Cotisation Développement du paritarisme")]
            DeveloppementParitarisme = 0x05,

            [Description("006 - Cotisation Dialogue social")]
            DialogueSocial = 0x06,

            [Description("007 - Cotisation FAF (Fonds d'Assurance formation)")]
            Faf = 0x07,

            [Description("009 - Cotisation FAPS (Fonds d'action professionnelle et sociale)")]
            Faps = 0x09,

            [Description("010 - Cotisation FASTT (Fonds d'Action Sociale du Travail Temporaire)")]
            Fastt = 0x0A,

            [Description("011 - Cotisation Fonds de péréquation")]
            FondsPerequation = 0x0B,

            [Description("012 - Cotisation IFC (Indemnités de fin de carrière)")]
            Ifc = 0x0C,

            /// <summary>
            /// Value 0x11 (17) follows 0x0C (12), so codes 013 to 016 are not members here.
            /// Enum.GetValues returns only declared values, whereas counting through consecutive
            /// integers would pass through undefined ones.
            /// </summary>
            [Description("017 - Cotisation ORGA (Organisations Syndicales du Travail Temporaire)")]
            Orga = 0x11,

            [Description("018 - Cotisation Promotion et recrutement")]
            PromotionRecrutement = 0x12,

            [Description("019 - Cotisations attachées à une population de non salariés ayants-droit")]
            AttacheesPopulationNonSalariesAyantDroit = 0x13,

            [Description("020 - Cotisations attachées à une population de non salariés retraités")]
            AttacheesPopulationNonSalariesRetraites = 0x14,

            [Description("021 - Cotisations FMSE (Fond national agricole de mutualisation des risques sanitaires et environnementaux)")]
            Fmse = 0x15,

            [Description("022 - Cotisations VAL'HOR (association française pour la valorisation des produits et métiers de l'horticulture et du paysage)")]
            ValHor = 0x16,

            /// <summary>
            /// 0x17 is 23 for label "023"; the same number is BaseExceptionnelleAgircArrco in
            /// ECodeBaseSpecifique, but equal integers in different enums create no link between
            /// the members.
            /// </summary>
            [Description("023 - Chiffre d'affaire")]
            ChiffreAffaire = 0x17,

            [Description("024 - Nombre d'heures d'intérim")]
            NombreHeuresInterim = 0x18,

            [Description("025 - Contribution aux régimes supplémentaires de retraite à prestations définies - Rente")]
            ContributionRegimesSupplementaireRetraiteRente = 0x19,

            [Description("026 - Contribution aux régimes supplémentaires de retraite à prestations définies - Prime")]
            ContributionRegimesSupplementaireRetraitePrime = 0x1A,

            [Description("027 - Contribution aux régimes supplémentaires de retraite à prestations définies - Dotations")]
            ContributionRegimesSupplementaireRetraiteDotation = 0x1B,

            [Description("028 - Contribution additionnelle sur les rentes liquidées")]
            ContributionAdditionnelleRentesLiquidees = 0x1C,

            [Description("029 - Contribution aux régimes supplémentaires de retraite à prestations définies. Rente à taux 7%")]
            ContributionRegimesSupplementaireRetraiteRente7Pourcent = 0x1D,

            [Description("030 - Contribution aux régimes supplémentaires de retraite à prestations définies. Rente à taux 14%")]
            ContributionRegimesSupplementaireRetraiteRente14Pourcent = 0x1E,

            [Description("031 - Contribution additionnelle de solidarité pour l'autonomie")]
            ContributionAdditionnelleSolidariteAutonomie = 0x1F,

            [Description("032 - Contribution sociale généralisée + RDS sur revenus de remplacement aux taux de 3,80%")]
            ContributionSocialeGeneRdsTaux380Pourcent = 0x20,

            [Description("033 - Contribution sociale généralisée + RDS sur revenus de remplacement aux taux de 6,20%")]
            ContributionSocialeGeneRdsTaux620Pourcent = 0x21,

            [Description("034 - Contribution sociale généralisée + RDS sur revenus de remplacement aux taux de 6,60%")]
            ContributionSocialeGeneRdsTaux660Pourcent = 0x22,

            [Description("035 - Contribution sociale généralisée + RDS sur revenus de remplacement aux taux de 7,50%")]
            ContributionSocialeGeneRdsTaux750Pourcent = 0x23,

            [Description("036 - Cotisation TTC sur assiette CDD avec congés payés pour le secteur du BTP (Constructys Organisme Paritaire Collecteur Agréé pour le BTP)")]
            TtcAssietteCddAvecCongesPayesBtp = 0x24,

            [Description("037 - Cotisation TTC sur assiette avec congés payés pour le secteur du BTP (Constructys Organisme Paritaire Collecteur Agréé pour le BTP)")]
            TtcAssietteAvecCongesPayesBtp = 0x25,

            [Description("038 - Cotisation TTC sur assiette sans congés payés (Constructys Organisme Paritaire Collecteur Agréé pour le BTP)")]
            TtcAssietteSansCongesPayes = 0x26,

            [Description("039 - Cotisation TTC sur assiette avec congés payés pour les salariés non soumis à la cotisation CCCABTP (Constructys Organisme Paritaire Collecteur Agréé pour le BTP)")]
            TtcAssietteCongesPayesSalariesNonSoumisCccabtp = 0x27,

            [Description("040 - Cotisation TTC sur assiette hors congés payés pour les salariés non soumis à la cotisation CCCABTP (Constructys Organisme Paritaire Collecteur Agréé pour le BTP)")]
            TtcAssietteHorsCongesPayesSalariesNonSoumiscccabtp = 0x28,

            [Description("041 - Cotisation maladie sur les avantages de préretraite")]
            MaladieAvantagesPreretraite = 0x29,

            [Description("042 - Cotisation maladie sur les avantages de retraite")]
            MaladieAvantageRetraite= 0x2A,

            [Description("043 - Cotisation maladie Alsace-Moselle sur les avantages de retraite")]
            MaladieAlsaceMoselleAvantageRetraite = 0x2B,

            [Description("044 - Cotisation forfait social à 8%")]
            ForfaitSocial8Pourcent = 0x2C,

            [Description("045 - Cotisation forfait social à 20%")]
            ForfaitSocial20Pourcent = 0x2D,

            [Description("046 - Cotisations organismes ou syndicats professionnels recouvrées par Audiens (Culture communication Médias)")]
            CotisationsOrganismesOuSyndicatsProfessionnelsRecouvrésParAudiens = 0x2E,

            // Absent de la nomenclature "fin de preavis de Fev 2016"; présent dans la nomenclature fournie pour 2019
            [Description("Annee2019V1¤047 - Cotisation forfait social à 16%")]
            CotisationForfaitSocialA16Pourcent = 0x2F,

            // Ajout 2021, issu de la Maj Nomchorus du 29 Juil
            [Description("Annee2021V1¤065 - Contribution OETH brute avant déductions")]
            ContributionOETHbruteavantdéductions = 0x41,

            /// <summary>
            /// Codes 065 to 068 (0x41 to 0x44) each carry the Annee2021V1¤ prefix. The 069 (0x45),
            /// 071 (0x47) and 074 (0x4A) entries that follow have none, so within this one enum the
            /// presence of a prefix cannot be predicted from the code alone.
            /// </summary>
            [Description("Annee2021V1¤066 - Contribution OETH nette avant écrêtement")]
            ContributionOETHnetteavantécrêtement = 0x42,

            [Description("Annee2021V1¤067 - Contribution OETH nette après écrêtement")]
            ContributionOETHnetteaprèsécrêtement = 0x43,

            [Description("Annee2021V1¤068 - Contribution OETH réelle due")]
            ContributionOETHréelledue = 0x44,

            [Description("069 - Dépenses OETH prévues par l’accord et non réalisées")]
            DépensesOETHprévuesparlaccordetnonréalisées = 0x45,

            [Description("071 - Dépense déductible liée à la participation à des événements")]
            Dépensedéductibleliéeàlaparticipationàdesévénements = 0x47,

            [Description("074 - Exonération Taxe d’apprentissage pour un employeur d’apprenti(s), dont la masse salariale est inférieure à 6 SMICs")]
            ExonérationTaxedapprentissagepourunemployeurdapprentdontlamassesalarialeestinférieureà6SMICs = 0x4A,

            // Issus de nomenclature 2022
            [Description("075 - Déductions relatives aux CFA d’entreprise et/ou au financement des offres nouvelles de formation par apprentissage")]
            DéductionsrelativesauxCFAdentrepriseetouaufinancementdesoffresnouvelledeformationparapprentissage = 0x4B,

            [Description("079 - Contribution supplémentaire à l’apprentissage ")]
            Contributionsupplémentaireàlapprentissage = 0x4F,

            [Description("080 - Exonération de la contribution supplémentaire à l’apprentissage (CSA) ")]
            ExonérationdelacontributionsupplémentaireàlapprentissageCSA = 0x50,

            // Maj Nomenclature 2023
            [Description("Annee2023V1¤076 - Versement libératoire de la taxe d'apprentissage")]
            VersementLiberatoireTaxeApprentissage = 0x4C,

            /// <summary>
            /// 0x5A is 90 and matches label "090". The same number 0x5A recurs in other enums here,
            /// for example ELienParente and ENatureContrat. This causes no clash, because each enum
            /// is a distinct type and an integer only takes meaning together with the enum it is
            /// cast to.
            /// </summary>
            [Description("090 - Cotisation spécifique Prévoyance")]
            SpecifiquePrevoyance = 0x5A,
        }
        /// <summary>
        /// The largest list in the class. Values equal the label codes: 0x12 is 18, 0x72 is 114,
        /// 0xe2 is 226 and 0x385 is 901, so some values exceed 255 and storing them needs more than
        /// one byte. Declaration order is not numeric order: 0x72 sits between 0x15 and 0x16, and
        /// 0x82, 0x81, 0x80 are declared in falling order. Enum.GetValues returns members sorted by
        /// value, not in the order written here.
        /// </summary>
        public enum ECodeCotisationIndividuelle
        {
            [Description("001 - Exonération de cotisations au titre de l'emploi d'un apprenti (loi de 1979)")]
            ExonérationCotisationsTitreEmploiApprentiLoi1979 = 0x01,

            [Description("002 - Exonération de cotisations au titre de l'emploi d'un apprenti (loi de 1987)")]
            ExonérationCotisationsTitreEmploiApprentiLoi1987 = 0x02,

            [Description("003 - Exonération de cotisations au titre de l'emploi d'un apprenti (loi de 1992)")]
            ExonérationCotisationsTitreEmploiApprentiLoi1992 = 0x03,

            [Description("004 - Exonération de cotisations au titre de l'emploi d'un salarié en contrat d'accès à l'emploi")]
            ExonérationCotisationsTitreEmploiSalariéContratAccèsEmploi = 0x04,

            [Description("006 - Exonération de cotisations au titre de l'emploi d'un salarié en contrat d'accompagnement dans l'emploi")]
            ExonérationCotisationsTitreEmploiSalariéContratAccompagnementEmploi = 0x06,

            [Description("008 - Exonération de cotisations au titre de l'emploi d'un salarié en contrat de professionnalisation")]
            ExonérationCotisationsTitreEmploiSalariéContratProfessionnalisation = 0x08,

            [Description("009 - Exonération de cotisations applicable aux associations intermédiaires")]
            ExonérationCotisationsApplicableAssociationsIntermédiaires = 0x09,

            [Description("010 - Exonération de cotisations applicable aux entreprises des bassins d'emploi à redynamiser")]
            ExonérationCotisationsApplicableEntreprisesBassinsEmploiARedynamiser = 0x0A,

            [Description("011 - Exonération de cotisations applicable au créateur d'entreprise")]
            ExonérationCotisationsApplicableCréateurEntreprise = 0x0B,

            [Description("012 - Exonération de cotisations applicable dans les DOM")]
            ExonérationCotisationsApplicableDom = 0x0C,

            [Description("013 - Exonération de cotisations applicable aux entreprises et associations d'aide à domicile")]
            ExonérationCotisationsApplicableEntreprisesAssociationsAideADomicile = 0x0D,

            [Description("014 - Exonérations de cotisations applicable aux entreprises innovantes ou universitaires")]
            ExonérationsCotisationsApplicableEntreprisesInnovantesUniversitaires = 0x0E,

            [Description("015 - Exonération de cotisations applicable aux entreprises en zones franches urbaines")]
            ExonérationCotisationsApplicableEntreprisesZonesFranchesUrbaines = 0x0F,

            [Description("016 - Exonération de cotisations applicable aux organismes d'intérêt général en zones de revitalisation rurale")]
            ExonérationCotisationsApplicableOrganismesIntérêtGénéralZonesRevitalisationRurale = 0x10,

            [Description("017 - Exonération de cotisations applicable aux structures agréées de l'aide sociale")]
            ExonérationCotisationsApplicableStructuresAgrééesAideSociale = 0x11,

            [Description("018 - Réduction générale des cotisations patronales de sécurité sociale et d'assurance chômage")]
            RéductionCotisationsFillon = 0x12,

            [Description("019 - Réduction de cotisations applicable aux entreprises des zones de restructuration de la défense")]
            RéductionCotisationsApplicableEntreprisesZonesRestructurationDéfense = 0x13,

            [Description("020 - Réduction de cotisations au titre de l'embauche du 1er au 50ème salarié en zones de revitalisation rurale et de rénovation urbaine")]
            RéductionCotisationsTitreEmbauche1ErAu50ÈmeSalariéZonesRevitalisationRuraleRénovationUrbaine = 0x14,

            [Description("021 - Déduction patronale au titre des heures supplémentaires")]
            DéductionPatronaleTitreHeuresSupplémentaires = 0x15,

            /// <summary>
            /// Declared beside code 021, yet its value 0x72 (114) places it much later by number.
            /// Anything sorted by value, such as the array from Enum.GetValues, shows it right
            /// after 0x71 (113) and before 0x80 (128).
            /// </summary>
            [Description("114 - Déduction salarialee au titre des heures supplémentaires")]
            DéductionSalarialeTitreHeuresSupplémentaires = 0x72,

            [Description("022 - Exonération de cotisations applicable à une gratification de stage")]
            ExonérationCotisationsApplicableGratificationStage = 0x16,

            [Description("023 - Sommes provenant d'un CET et réaffectées à un PERCO ou à un régime de retraite supplémentaire")]
            SommesProvenantCetRéaffectéesPercoOuRégimeRetraiteSupplémentaire = 0x17,

            [Description("024 - Exonération des sommes utilisées pour alimenter un PERCO ou contribuer au financement de prestations de retraite supplémentaire collective et obligatoire")]
            ExonérationSommesUtiliséesAlimenterPercoOuContribuerFinancementPrestationsRetraiteSupplémentaireCollectiveObligatoire = 0x18,

            [Description("025 - Exonération de cotisations au titre de l’emploi d’un salarié en contrat à durée déterminée d’insertion")]
            ExonérationCotisationsTitreEmploiSalariéCddInsertion = 0x19,

            [Description("027 - Exonération Personnel technique CUMA, hors ateliers")]
            ExonérationPersonnelTechniqueCumaHorsAteliers = 0x1B,

            [Description("028 - Exonération Travailleurs Occasionnels")]
            ExonérationTravailleursOccasionnels = 0x1C,

            [Description("029 - CNIEG - Réduction employeurs petit pool")]
            CniegRéductionEmployeursPetitPool = 0x1D,

            [Description("030 - Camieg - Cotisation employeurs Régime spécial Complémentaire")]
            CamiegCotisationEmployeursRégimeSpécialComplémentaire = 0x1E,

            [Description("031 - Camieg - Cotisation salariés Régime spécial Complémentaire")]
            CamiegCotisationSalariésRégimeSpécialComplémentaire = 0x1F,

            [Description("032 - Camieg - Cotisation salariés Régime spécial Solidarité")]
            CamiegCotisationSalariésRégimeSpécialSolidarité = 0x20,

            [Description("033 - CNIEG - Cotisation employeurs complément d'invalidité")]
            CniegCotisationEmployeursComplémentInvalidité = 0x21,

            [Description("034 - CNIEG - Cotisation employeurs régime de droit commun (population adossée)")]
            CniegCotisationEmployeursRégimeDroitCommunPopulationAdossée = 0x22,

            [Description("035 - CNIEG - Cotisation employeurs Régime spécial (population adossée)")]
            CniegCotisationEmployeursRégimeSpécialPopulationAdossée = 0x23,

            [Description("036 - CNIEG - Cotisation employeurs régime spécial (population non adossée)")]
            CniegCotisationEmployeursRgimeSpécialPopulationNonAdossée = 0x24,

            [Description("037 - CNIEG - Cotisation salariés régime de droit commun (population adossée)")]
            CniegCotisationSalariésRégimeDroitCommunPopulationAdossée = 0x25,

            [Description("038 - CNIEG - Cotisation salariés régime spécial (population non adossée)")]
            CniegCotisationSalariésRégimeSpécialPopulationNonAdossée = 0x26,

            [Description("039 - CNIEG - Cotisations employeurs petit pool")]
            CniegCotisationsEmployeursPetitPool = 0x27,

            /// <summary>
            /// Codes 040 to 043 are the consecutive values 0x28 to 0x2B. The rates, ceilings and
            /// contract lengths quoted in these labels are text only; nothing in this enum computes
            /// or checks them.
            /// </summary>
            [Description("040 - Cotisation AC : assurance chômage sur rémunérations brutes après déduction, limitées à 4 fois le plafond de la SS")]
            CotisationAcSurRémunérationsBrutesAprèsDéductionLimitées4FoisPlafondSs = 0x28,

            [Description("041 - Cotisation AC majorée 1 : application d’une majoration AC + 0,5% sur les contrats d’usage inférieurs ou égaux à 3 mois")]
            CotisationAcMajorée1 = 0x29,

            [Description("042 - Cotisation AC majorée 2 : application d’une majoration AC + 3% sur les contrats d’accroissement temporaire d’activité inférieurs ou égaux à 1 mois")]
            CotisationAcMajorée2 = 0x2A,

            [Description("043 - Cotisation AC majorée 3 : application d’une majoration AC + 1,5% sur les contrats d’accroissement temporaire d’activité supérieurs à 1 mois mais inférieurs ou égaux à 3 mois")]
            CotisationAcMajorée3 = 0x2B,

            [Description("044 - Exonération de cotisation chômage pour les moins de 26 ans")]
            ExonérationCotisationChômagePourMoins26Ans = 0x2C,

            [Description("045 - Cotisation Accident du travail")]
            CotisationAccidentTravail = 0x2D,

            [Description("046 - Cotisation AEF Bourse de l'emploi")]
            CotisationAefBourseEmploi = 0x2E,

            [Description("047 - Cotisation AEF CESA")]
            CotisationAefCesa = 0x2F,

            [Description("048 - Cotisation AGS : assurance garantie des salaires sur rémunérations brutes après déduction, limitées à 4 fois le plafond de la sécurité sociale")]
            CotisationAgs = 0x30,

            [Description("049 - Cotisation Allocation de logement (FNAL)")]
            CotisationAllocationLogementFnal = 0x31,

            [Description("051 - Cotisation Formation professionnelle ADEFA")]
            CotisationFormationProfessionnelleAdefa = 0x33,

            [Description("052 - Cotisation AFNCA, ANEFA, PROVEA, ASCPA")]
            CotisationAfncaAnefaProveaAscpa = 0x34,

            [Description("053 - Cotisation Formation professionnelle additionnelle FAFSEA")]
            CotisationFormationProfessionnelleAdditionnelleFafsea = 0x35,

            [Description("054 - Cotisation Formation professionnelle AREFA")]
            CotisationFormationProfessionnelleArefa = 0x36,

            [Description("055 - Cotisation Formation professionnelle CEREFAR")]
            CotisationFormationProfessionnelleCerefar = 0x37,

            [Description("056 - Cotisation Formation professionnelle FAFSEA")]
            CotisationFormationProfessionnelleFafsea = 0x38,

            [Description("057 - Cotisation Formation professionnelle FAFSEA CDD")]
            CotisationFormationProfessionnelleFafseaCdd = 0x39,

            [Description("058 - Cotisation Formation professionnelle FAFSEA des communes forestières")]
            CotisationFormationProfessionnelleFafseaCommunesForestières = 0x3A,

            [Description("059 - Cotisation individuelle Prévoyance-Assurance-Mutuelle pour la période et l'affiliation concernées")]
            CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées = 0x3B,

            [Description("060 - Cotisation IRCANTEC Tranche A")]
            CotisationIrcantecTrancheA = 0x3C,

            [Description("061 - Cotisation IRCANTEC Tranche B")]
            CotisationIrcantecTrancheB = 0x3D,

            /// <summary>
            /// After 061 (0x3D) the next value is 065 (0x41), so 062 to 064 have no member. Similar
            /// gaps follow at 067, 080, 083 to 087, 095 and 103. A number from one of those gaps
            /// cast to this enum is undefined and has no label.
            /// </summary>
            [Description("065 - Cotisation CRPCEN")]
            CotisationCrpcen = 0x41,

            [Description("066 - Cotisation caisse de congés spectacles")]
            CotisationCaisseCongésSpectacles = 0x42,

            [Description("068 - Contribution solidarité autonomie")]
            ContributionSolidaritéAutonomie = 0x44,

            [Description("069 - Contribution sur avantage de pré-retraite entreprise à dater du 11/10/2007 (CAPE)")]
            ContributionAvantagePréRetraiteEntrepriseADater11102007Cape = 0x45,

            [Description("070 - Contribution sur avantage de pré-retraite entreprise aux taux normal (CAPE)")]
            ContributionAvantagePréRetraiteEntrepriseTauxNormalCape = 0x46,

            [Description("071 - Contribution forfait social")]
            ContributionForfaitSocial = 0x47,

            [Description("072 - Contribution sociale généralisée/salaires partiellement déductibles")]
            ContributionSocialeGénéraliséeSalairesPartiellementDéductibles = 0x48,

            [Description("073 - CSG/CRDS sur participation intéressement épargne salariale")]
            CsgCrdsParticipationIntéressementEpargneSalariale = 0x49,

            [Description("074 - Cotisation Allocation familiale - taux reduit")]
            CotisationAllocationFamiliale = 0x4A,

            [Description("075 - Cotisation Assurance Maladie")]
            CotisationAssuranceMaladie = 0x4B,

            [Description("076 - Cotisation Assurance Vieillesse")]
            CotisationAssuranceVieillesse = 0x4C,

            [Description("077 - Montant de la retenue à la source effectuée sur les salaires versés aux personnes domiciliées hors de France")]
            MontantRetenueSourceEffectuéeSalairesVersésAuxPersonnesDomiciliéeHorsdeFrance = 0x4D,

            [Description("078 - Pénalité de 1% emploi sénior")]
            Pénalité1PcEmploiSénior = 0x4E,

            [Description("079 - Remboursement de la dette sociale")]
            RemboursementDetteSociale = 0x4F,

            [Description("081 - Versement transport")]
            VersementTransport = 0x51,

            [Description("082 - Versement transport additionnel")]
            VersementTransportAdditionnel = 0x52,

            [Description("088 - Exonération versement transport")]
            ExonérationVersementTransport = 0x58,

            [Description("089 - Exonération Contrat Initiative Emploi")]
            ExonérationContratInitiativeEmploi = 0x59,

            [Description("090 - Exonération accueillants familiaux")]
            ExonérationAccueillantsFamiliaux = 0x5A,

            [Description("091 - Cotisation Service de santé au travail")]
            CotisationServiceSantéTravail = 0x5B,

            [Description("092 - Cotisation Association pour l'emploi des cadres ingénieurs et techniciens de l'agriculture (APECITA)")]
            CotisationAssociationEmploiCadresIngénieursTechniciensAgricultureApecita = 0x5C,

            [Description("093 - Contribution sur indemnités de mise à la retraite")]
            ContributionSurIndemnitésMiseRetraite = 0x5D,

            [Description("094 - Exonération cotisations Allocations familiales (SICAE)")]
            ExonérationCotisationsAllocationsFamilialesSicae = 0x5E,

            [Description("096 - Cotisation CRPNPAC au fonds de retraite")]
            CotisationCrpnpacFondsRetraite = 0x60,

            [Description("097 - Cotisation CRPNPAC au fonds d'assurance")]
            CotisationCrpnpacFondsAssurance = 0x61,

            [Description("098 - Cotisation CRPNPAC au fonds de majoration")]
            CotisationCrpnpacFondsMajoration = 0x62,

            [Description("099 - Contribution stock options et actions gratuites 30%")]
            ContributionStockOptionsActionsGratuites30Pc = 0x63,

            [Description("100 - Contribution pour le financement des organisations syndicales de salariés et organisations professionnelles d'employeurs")]
            ContributionFinancementOrganisationsSyndicalesSalariéOrganisationsProfessionnellesEmployeurs = 0x64,

            [Description("101 - Association Mutualisation du Coût Inaptitude")]
            AssociationMutualisatioCoûtInaptitude = 0x65,

            [Description("102 -Complément Cotisation Allocation Familiale ")]
            CotisationComplementAllocationFamiliale = 0x66,

            [Description("104 - Cotisation Pénibilité universelle")]
            CotisationPenibiliteUniv = 0x68,

            // Valeurs 105 à 107 : ajoutées en 2019
            [Description("Annee2019V1¤105 - Montant de cotisation Régime Unifié Agirc-Arrco, y compris Apec")]
            MontantDeCotisationRégimeUnifiéAgirc_Arrco_Apec = 0x69,

            /// <summary>
            /// Value 0x6A is 106, one above the preceding 0x69 (105). Both labels begin with the
            /// Annee2019V1¤ prefix, so their code digits come after it.
            /// </summary>
            [Description("Annee2019V1¤106 - Réduction générale des cotisations patronales Agirc-Arrco")]
            RéductionGénéraleDesCotisationsPatronalesAgirc_Arrco = 0x6A,

            [Description("226 - Assiette du Versement Transport")]
            AssietteVersementTransport = 0xe2,

            /// <summary>
            /// 0x385 is 901 and 0x386, declared next, is 902; these are the first values in this
            /// enum above 255. 0xe2 just before them is 226 and still fits in one byte.
            /// </summary>
            [Description("901 - Cotisation épargne retraite")]
            CotisationEpargneRetraite = 0x385,

            [Description("Annee2019V1¤902 - Contribution à la formation professionnelle des Artisans assimilés salariés")]
            ContributionALaFormationProfessionnelleDesArtisansAssimilésSalariés = 0x386,

            //Ajout pour exonérations LODELOM
            [Description("Annee2020V1¤110 - Exonération cotisations patronales Agirc-Arrco LODEOM 130 a 220 %")]
            ExonerationPatronales_lodeom_130_220_Agirc_Arrco = 0x6E,

            /// <summary>
            /// The three codes in this group are 110 (0x6E), 112 (0x70) and 113 (0x71). 111 (0x6F)
            /// has no member, so a bounds test from 0x6E to 0x71 would also accept an undefined
            /// value. Each label starts with the Annee2020V1¤ prefix.
            /// </summary>
            [Description("Annee2020V1¤112 - Exonération cotisations patronales Agirc-Arrco LODEOM 170 a 270 %")]
            ExonerationPatronales_lodeom_170_270_Agirc_Arrco = 0x70,

            [Description("Annee2020V1¤113 - Exonération cotisations patronales Agirc-Arrco LODEOM 170 a 350 %")]
            ExonerationPatronales_lodeom_170_350_Agirc_Arrco = 0x71,

            // Maj nomenclature 2022
            [Description("Annee2022V1¤130 - TAXE D APPRENTISSAGE")]
            TaxeDApprentissage = 0x82,

            /// <summary>
            /// Codes 130, 129 and 128 (0x82, 0x81, 0x80) are written in descending order. Each
            /// value is explicit, so the order in which they appear does not change any integer.
            /// </summary>
            [Description("Annee2022V1¤129 - FORMATION PROFESSIONNELLE CDD")]
            FormationProfessionnelleCDD = 0x81,

            [Description("Annee2022V1¤128 - FORMATION PROFESSIONNELLE")]
            FormationProfessionnelle = 0x80,

            // Maj nomenclature 2025
            [Description("913 - Potentielle nouvelle cotisation C")]
            PotentiellleNouvelleCotisation = 0x391,

            // MAJ Nomenclature 2026
            [Description("142 - Cotisation régime unifié Agirc-Arrco (part patronale tranche T1)")]
            CotisationRegimeUnifiéAgircArrco_PartpatronaletrancheT1 = 0x8E,

            /// <summary>
            /// 0x8E is 142 and 0x8F is 143. Although declared after 913 (0x391), by value they sit
            /// between 130 (0x82) and 226 (0xe2). Neither label carries a version prefix.
            /// </summary>
            [Description("143 - Cotisation Contribution au compte professionnel de prévention (C2P)")]
            CotisationC2P = 0x8F,
        }
        /// <summary>
        /// Three consecutive codes, 1 to 3, with labels starting "01" to "03". The last member's
        /// label covers any domain other than the first two, and 0 is not a member.
        /// </summary>
        public enum ECodeDomaineIntervention
        {
            [Description("01 - domaine administratif")]
            DomaineAdministratif = 0x01,
            [Description("02 - domaine informatique")]
            DomaineInformatique = 0x02,
            [Description("03 - autre domaine")]
            AutreDomaine = 0x03
        }
        /// <summary>
        /// Codes 1 to 3 with matching labels. Member 3 is the one whose label says the situation is
        /// not known, which is distinct from the unassigned value 0 that no member defines.
        /// </summary>
        public enum ECodeEmploisMultiples
        {
            [Description("01 - emploi unique")]
            EmploiUnique = 0x01,
            [Description("02 - emplois multiples")]
            EmploisMultiples = 0x02,
            [Description("03 - situation non connue")]
            SituationNonConnue = 0x03
        }
        /// <summary>
        /// Codes 1 and 2 mark a trial or a real file. EModeDSN further down uses the same numbers
        /// with members Test and Reel, but the two enums are separate types. Moving a value from
        /// one to the other needs an explicit cast, such as (EModeDSN)(int)ECodeEnvoiFichier.Essai,
        /// which gives Test because both hold 1.
        /// </summary>
        public enum ECodeEnvoiFichier
        {
            [Description("01 - Essai")]
            Essai = 0x01,
            [Description("02 - Réel")]
            Reel = 0x02
        }
        /// <summary>
        /// Three-digit codes from 501 to 689 stored as they are: 0x1F5 is 501, 0x200 is 512, 0x25A
        /// is 602 and 0x2B1 is 689. The enum holds nothing per member besides the code and its
        /// label. Every member carries the same preceding remark, so those remarks do not tell
        /// members apart.
        /// </summary>
        public enum ECodeGestionnaireRisque
        {
            // Se déclare chez l'URSSAF
            [Description("501 - MGEN - Section Extra-Métropolitaine")]
            MgenSectionExtraMétropolitaine = 0x1F5,

            // Se déclare chez l'URSSAF
            [Description("505 - MAGE - CPAM75 - Mutuelle autonome générale de l'éducation")]
            MageCpam75MutuelleAutonomeGénéraleEducation = 0x1F9,

            // Se déclare chez l'URSSAF
            [Description("506 - MGEN")]
            Mgen = 0x1FA,

            // Se déclare chez l'URSSAF
            [Description("512 - MG - Mutuelle Générale")]
            MgMutuelleGénérale = 0x200,

            // Se déclare chez l'URSSAF
            [Description("516 - MNAM - Mutuelle Nationale Aviation Marine")]
            MnamMutuelleNationaleAviationMarine = 0x204,

            // Se déclare chez l'URSSAF
            [Description("523 - MCF - Mutuelle Centrale des Finances")]
            McfMutuelleCentraleFinances = 0x20B,

            // Se déclare chez l'URSSAF
            [Description("533 - Mutuelle des Relations Extérieures (MAE)")]
            MutuelleRelationsExtérieuresMae = 0x215,

            // Se déclare chez l'URSSAF
            [Description("537 - MGP - Mutuelle Générale de la Police")]
            MgpMutuelleGénéralePolice = 0x219,

            // Se déclare chez l'URSSAF
            [Description("555 - SMPPN - Société Mutualiste du Personnel de la Police Nationale")]
            SmppnSociétéMutualistePersonnelPoliceNationale = 0x22B,

            // Se déclare chez l'URSSAF
            [Description("599 - MFP - Mutuelle de la fonction publique et MGAS - Mutuelle Générale des Affaires Sociales")]
            MfpMutuelleFonctioPubliqueMgasMutuelleGénéraleAffairesSociales = 0x257,

            // Se déclare chez l'URSSAF
            [Description("601 - LMDE - La Mutuelle des Étudiants")]
            LmdeLaMutuelleÉtudiants = 0x259,

            // Se déclare chez l'URSSAF
            [Description("602 - MCVPAP - Mutuelle Complémentaire de la Ville de Paris. de l'Assistance Publique et des Administrations Annexes")]
            McvpapMutuelleComplémentaireVilleParisAssistancePubliqueAdministrationsAnnexes = 0x25A,

            // Se déclare chez l'URSSAF
            [Description("604 - MMI - Mutuelle du Ministère de l'Intérieur et MPN- Mutuelle de la Police Nationale de Strasbourg")]
            MmiMutuelleMinistèreIntérieurMpnMutuellePoliceNationaleStrasbourg = 0x25C,

            // Se déclare chez l'URSSAF
            [Description("606 - MNFCT - Mutuelle Nationale des fonctionnaires des collectivités territoriales")]
            MnfctMutuelleNationaleFonctionnairesCollectivitésTerritoriales = 0x25E,

            // Se déclare chez l'URSSAF
            [Description("607 - SLTC -Transports en Commun de Lyon")]
            SltcTransportsCommunLyon = 0x25F,

            // Se déclare chez l'URSSAF
            [Description("609 - MNT- Mutuelle Nationale Territoriale")]
            MntMutuelleNationaleTerritoriale = 0x261,

            // Se déclare chez l'URSSAF
            [Description("610 - HCL - Hospices Civils de Lyon")]
            HclHospicesCivilsLyon = 0x262,

            // Se déclare chez l'URSSAF
            [Description("612 - UPBTP - Bâtiments et Travaux Publics de Lyon et Mutuelle Boissière du Bâtiment (Dieppe et Rouen)")]
            UpbtpBâtimentsTravauxPublicsLyonMutuelleBoissièreBâtimentDieppeRouen = 0x264,

            // Se déclare chez l'URSSAF
            [Description("613 - MGAT Chartres et MUTAME Nantes - Mutuelle des Personnels municipaux")]
            MgatChartresMutameNantesMutuellePersonnelsMunicipaux = 0x265,

            // Se déclare chez l'URSSAF
            [Description("614 - MICILS - UMIGA SOGIREL. UPES - Mutuelle Interprofessionnelle des Cadres. Ingénieurs de la région Lyonnaise et stéphanoise")]
            MicilsUmigaSogirelUpesMutuelleInterprofessionnelleCadresIngénieursRégionLyonnaiseStéphanoise = 0x266,

            // Se déclare chez l'URSSAF
            [Description("616 - Mutuelle de municipaux de Marseille")]
            MutuelleMunicipauxMarseille = 0x268,

            // Se déclare chez l'URSSAF
            [Description("617 - Sociétés d'Étudiants Mutualistes (SMEBA - SMERRA - SMESO - SMENO - MEP - MGEL –SMEREB - SMECO - SMEREP - SMERE)")]
            SociétésÉtudiantsMutualistesSmebaSmerraSmesoSmenoMepMgelSmerebSmecoSmerepSmere = 0x269,

            // Se déclare chez l'URSSAF
            [Description("618 - VITTAVI pour DOM")]
            VittaviPourDom = 0x26A,

            // Se déclare chez l'URSSAF
            [Description("619 - MNH - Mutuelle Nationale des Hospitalier, y compris certaines mutuelles des personnels municipaux")]
            MnhMutuelleNationaleHospitalierComprisCertainesMutuellesPersonnelsMunicipaux = 0x26B,

            // Se déclare chez l'URSSAF
            [Description("651 - Mutuelle des Personnels Municipaux et Hospitaliers de Tours. Mulhouse. Poitiers")]
            MutuellePersonnelsMunicipauxHospitaliersToursMulhousePoitiers = 0x28B,

            // Se déclare chez l'URSSAF
            [Description("652 - COVIMUT - Poitiers (Transports en commun)")]
            CovimutPoitiersTransportsCommun = 0x28C,

            // Se déclare chez l'URSSAF
            [Description("654 - Mutuelle de la Mairie de Toulouse CGFTE - Bordeaux (Transports en commun)")]
            MutuelleMairieToulouseCgfteBordeauxTransportsCommun = 0x28E,

            // Se déclare chez l'URSSAF
            [Description("689 - Mutuelle de l'Est - Section de Strasbourg")]
            MutuelleEstSectionStrasbourg = 0x2B1
        }
        /// <summary>
        /// Codes 1 to 3 with labels starting "01" to "03"; no member has value 0, so an unassigned
        /// field of this type has no label.
        /// </summary>
        public enum ECodeModaliteIndemnites
        {
            [Description("01 - allocations forfaitaires")]
            AllocationForfaitaire = 0x01,
            [Description("02 - remboursement")]
            Remboursement = 0x02,
            [Description("03 - prise en charge par l'employeur")]
            PriseEnChargeParEmployeur = 0x03
        }
        /// <summary>
        /// Unlike most enums here, members carry no Description, and their values are positions
        /// from 0 to 12 rather than numbers read from a label, so ToString yields the member name
        /// and no label lookup is possible. The first member has value 0, which makes it
        /// default(ECodePays) and the value of any unassigned field of this type. Each value is
        /// written out, so a new member does not shift the others but needs its own unused number.
        /// </summary>
        public enum ECodePays
        {
        
            // Référentiel Pôle emploi - Codes pays des DOM-TOM

            Fr = 0,
            Gp = 1,
            Bl = 2,
            Mf = 3,
            Mq = 4,
            Gf = 5,
            Re = 6,
            Pm =7,
            Yt = 8,
            Wf=9,
            Pf=10,
            Nc=11,
            Mc=12
        }
        /// <summary>
        /// Codes 137, 200 and 300 written as 0x89, 0xc8 and 0x12c. The same three numbers also
        /// appear in ERegimeVieillesse, so casting one enum to the other through int keeps the
        /// number: (ERegimeVieillesse)(int)ECodeRegime.RégimeGénéralCnam is RégimeGénéralCnav, both
        /// 200.
        /// </summary>
        public enum ECodeRegime
        {
            [Description("137 - mineurs ou assimilés (CANSSM)")]
            MineursOuAssimilésCanssm = 0x89,

            [Description("200 - régime général (CNAM)")]
            RégimeGénéralCnam = 0xc8,

            [Description("300 - régime agricole (MSA)")]
            RégimeAgricoleCcmsa = 0x12c
        }
        /// <summary>
        /// Codes 1 to 8 run consecutively, then the last member jumps to 11 (0x0B). 9 and 10 have
        /// no member, so these values cannot be treated as an unbroken range.
        /// </summary>
        public enum ECodeRemunerations
        {
            [Description("01 - honoraires, vacations")]
            HonorairesVacations = 0x01,
            [Description("02 - commissions")]
            Commissions = 0x02,
            [Description("03 - courtages")]
            Courtages = 0x03,
            [Description("04 - ristournes")]
            Ristournes = 0x04,
            [Description("05 - jetons de présence")]
            JetonsPresence = 0x05,
            [Description("06 - droits d'auteur")]
            DroitsAuteur = 0x06,
            [Description("07 - droits d'inventeur")]
            DroitsInventeur = 0x07,
            [Description("08 - autres rémunérations")]
            AutresRemunerations = 0x08,
            [Description("11 - retenue impôt sur le revenu")]
            RetenueImpotSurRevenu = 0x0B
        }
        // ATTENTION Nomenclature figée dans les logiciels.
        // Les Codes ne doivent pas être modifiés.
        // Il faut obligatoirement ajouter des codes à la fin
        // Valeurs de codifications : "Caracteristiques des regimes de retraite complementaire"
        public enum ECodeRetraiteComplementaire
        {

            // ATTENTION Nomenclature figée dans les logiciels.

            // Les Codes ne doivent pas être modifiés.
            // Il faut obligatoirement ajouter des codes à la fin

            [Description("RETA : Retraite complémentaire ARRCO")]
            RetaRetraiteComplémentaireArrco = 1,
            /// <summary>
            /// Only the member above has an explicit value, 1; each later member takes the previous
            /// value plus one, so this one is 2, I0001Ircantec is 6 and RégimeUnifiéAGIRC_ARRCO is
            /// 8. The labels carry letter or digit identifiers rather than these integers, so here
            /// an integer is just a position. Inserting a member before the end would raise every
            /// later value by one and change what already stored integers refer to.
            /// </summary>
            [Description("RETC : Retraite complémentaire AGIRC")]
            RetcRetraiteComplémentaireAgirc,
            [Description("CNBF : Caisse nationale des Barreaux Français")]
            CnbfCaisseNationaleBarreauxFrançais,
            [Description("CRPCEN : Clercs et employés de notaire")]
            CrpcenClercsEmployésNotaire,
            [Description("CRPNPAC : Caisse de Retraite des Personnels Navigants de l’Aviation Commerciale")]
            CrpnpacCaisseRetraitePersonnelsNavigantsAviationCommerciale,
            [Description("I0001 : IRCANTEC")]
            I0001Ircantec,
            /// <summary>
            /// Its label carries the identifier 90000 as text, but its integer is 7, fixed only by
            /// its place in the list.
            /// </summary>
            [Description("90000 : pas de régime complémentaire")]
            PasRégimeComplémentaire90000,

            /// <summary>
            /// Value 8 by position. Its label starts with the Annee2019V1¤ prefix before the RUAA
            /// identifier, so the identifier is not at the start of the string.
            /// </summary>
            [Description("Annee2019V1¤RUAA - Régime unifié AGIRC-ARRCO")]
            RégimeUnifiéAGIRC_ARRCO
        }
        /// <summary>
        /// Codes 1 and 2 with matching label prefixes. ECategorieAgircArrco also uses 1 for a cadre
        /// case but 4 for non-cadre. Casting ECategorieAgircArrco.NonCadre (4) to this enum
        /// therefore gives an undefined value rather than SalriéNonCadre (2).
        /// </summary>
        public enum ECodeStatutCategorielApecita
        {
            [Description("01 - salarié cadre")]
            SalariéCadre = 0x01,
            [Description("02 - salarié non cadre")]
            SalriéNonCadre = 0x02
        }
        /// <summary>
        /// Labels start with the letters D and R, not numbers, so here the integers 1 and 2 are not
        /// the codes shown in the text. The letter is available only from the label, not from the
        /// value.
        /// </summary>
        public enum ECodeTauxReduitDispense
        {
            [Description("D - dispense de retenue à la source")]
            DispenseRetenueSource = 0x01,
            [Description("R - taux réduit de retenue à la source")]
            TauxReduitRetenueSource = 0x02
        }
        /// <summary>
        /// Codes 001 to 017 are consecutive, from 0x01 to 0x11. Up to 014 they come in pairs: an
        /// odd code marks being subject to a levy and the next even code marks not being subject to
        /// the same levy, as with 1 and 2 or 13 and 14. Codes 015 to 017 break that pattern and
        /// name tax bases at three rates.
        /// </summary>
        public enum ECodeTaxe
        {
            [Description("001 - Assujettissement à la taxe à l'apprentissage")]
            AssujettisTaxeApprentissage = 0x01,
            [Description("002 - Non assujettissement à la taxe à l'apprentissage")]
            NonAssujettisTaxeApprentissage = 0x02,

            // Issus de nomenclature 2022
            [Description("003 - Assujettissement à la contribution supplémentaire à l’apprentissage")]
            AssujettisContributionSupplementaireApprentissage = 0x03,
            [Description("004 - Non assujettissement à la contribution supplémentaire à l’apprentissage")]
            NonAssujettisContributionSupplementaireApprentissage = 0x04,

            [Description("005 - Assujettissement à la participation des employeurs à l'effort de construction (PEEC)")]
            AssujettisPeec = 0x05,
            [Description("006 - Non assujettissement à la participation des employeurs à l'effort de construction (PEEC)")]
            NonAssujettisPeec = 0x06,
            [Description("007 - Assujettissement à la participation à la formation professionnelle continue (FPC)")]
            AssujettisFpc = 0x07,
            [Description("008 - Non assujettissement à la participation à la formation professionnelle continue")]
            NonAssujettisFpc = 0x08,
            [Description("009 - Assujettissement à la taxe sur les salaires")]
            AssujettisTaxeSalaires = 0x09,
            [Description("010 - Non assujettissement à la taxe sur les salaires")]
            NonAssujettisTaxeSalaires = 0x0A,
            [Description("011 - Assujettissement à la CVAE")]
            AssujettisCvae = 0x0B,
            [Description("012 - Non assujettissement à la CVAE")]
            NonAssujettisCvae = 0x0C,
            [Description("013 - Assujettissement à la participation des employeurs à la formation continue des CDD")]
            AssujettisParticipationEmployeurFormationContinueCdd = 0x0D,
            [Description("014 - Non assujettissement à la participation des employeurs à la formation continue des CDD")]
            NonAssujettisParticipationEmployeurFormationContinueCdd = 0x0E,
            [Description("015 - Assiette de la taxe sur les salaires au premier taux")]
            AssietteTaxeSalairesPremierTaux = 0x0F,
            [Description("016 - Assiette de la taxe sur les salaires au deuxième taux")]
            AssietteTaxeSalairesDeuxiemeTaux = 0x10,
            [Description("017 - Assiette de la taxe sur les salaires au troisième taux")]
            AssietteTaxeSalairesTroisiemeTaux = 0x11
        }
        /// <summary>
        /// Codes 1 to 4 then 9. 5 to 8 have no member, and 9 labels any other benefit, so a value
        /// from that gap cast to this enum is undefined rather than falling into Autre.
        /// </summary>
        public enum ECodeTypeAvantage
        {
            [Description("01 - nourriture")]
            Nourriture = 0x01,
            [Description("02 - logement")]
            Logement = 0x02,
            [Description("03 - voiture")]
            Voiture = 0x03,
            [Description("04 - nouvelles technologies de l'Informatique et de la Communication")]
            Ntic = 0x04,
            [Description("09 - autre avantage")]
            Autre = 0x09
        }
        /// <summary>
        /// 0x63 (99) is declared before 0x04 (4), so declaration order differs from numeric order.
        /// Enum.GetValues, and any sort by value, returns ResteDumonde before RessortissantHorsEee.
        /// </summary>
        public enum ECodificationUe
        {
            [Description("01 - français")]
            Français = 0x01,
            [Description("02 - ressortissant de l'UE")]
            RessortissantUe = 0x02,
            [Description("03 - Ressortissant de l'EEE")]
            RessortissantEee = 0x03,
            [Description("99 - Ressortissants hors EEE")]
            RessortissantHorsEee = 0x63,
            [Description("04 - Reste du monde")]
            ResteDumonde = 0x04
        }
        /// <summary>
        /// Codes 1 to 9 run without gaps. The label of 08 is defined by exclusion from codes 1 to 7
        /// and 9, which are the other eight members of this enum; that relationship exists only in
        /// the text.
        /// </summary>
        public enum EContactDeclareType
        {
            [Description("01 - Contact chez le déclaré pour les IJ")]
            PourLesIj = 0x01,
            [Description("02 - Contact chez le déclaré pour les fins de contrats de travail (Pôle emploi)")]
            PourFinsContratsTravail = 0x02,
            [Description("03 - Contact chez le déclaré pour les acteurs statistiques (DARES, INSEE, etc …)")]
            PourActeursStatistiques = 0x03,
            [Description("04 - Contact chez le déclaré recouvrant, entre autres, des cotisations de Sécurité Sociale (Urssaf CN, MSA, Pôle emploi)")]
            RecouvrantEntreAutresCotisationsSecuriteSociale = 0x04,
            [Description("05 - Contact chez le déclaré pour le recouvrement des cotisations (retraite complémentaires et autres)")]
            PourRecouvrementCotisations = 0x05,
            [Description("06 - Contact sur l’identification des salariés (NIR)")]
            ContactSurIdentificationDesSalariés = 0x06,
            [Description("07 - Contact sur l’identification de l’établissement (SIRET)")]
            ContactSurIdentificationEtablissement = 0x07,
            [Description("08 - Contextualisable à l’ensemble des organismes, hors typologies 1 à 7, et 9")]
            ContextualisableEnsembleDesOrganismes = 0x08,
            [Description("09 - Contact chez l'établissement centralisateur pour les IJ")]
            ContactChezEtablissementCentralisateurPourIj = 0x09
        }
        /// <summary>
        /// Codes 1 to 3 then 99 (0x63) for employees not concerned, so 4 to 98 are undefined.
        /// </summary>
        public enum EDetacheExpatrie
        {
            [Description("01 - Détache")]
            Détache = 0x01,
            [Description("02 - Expatrié")]
            Expatrié = 0x02,
            [Description("03 - Frontalier")]
            Frontalier = 0x03,
            [Description("99 - Salarié non concerné")]
            SalariéNonConcerné = 0x63
        }
        /// <summary>
        /// Two currency codes, 1 and 2, with no 0 member, so an unassigned field of this type
        /// matches neither currency.
        /// </summary>
        public enum EDevise
        {
            [Description("01 - Euro")]
            Euro = 0x01,
            [Description("02 - Franc Pacifique")]
            FrancPacifique = 0x02
        }
        /// <summary>
        /// Seven consecutive codes, 1 to 7. Their labels rise in level of training, from compulsory
        /// schooling to five years or more after the bac, so numeric comparisons between members
        /// follow that order: Bac (4) &lt; Bac2 (5) is true.
        /// </summary>
        public enum EDiplomeApprenti
        {
            [Description("01 - Formation n'allant pas au-delà de la scolarité obligatoire (16 ans)")]
            FormationObligatoire16 = 0x01,
            [Description("02 - Formation d'une durée maximale d'un an après le collège")]
            FormationCollege1an = 0x02,
            [Description("03 - Niveau de formation équivalent au CAP (certificat d'aptitude professionnelle) ou au BEP (brevet d'études professionnelles)")]
            CapBep = 0x03,
            [Description("04 - Formation de niveau du bac (général, technologique ou professionnel), du brevet de technicien (BT) ou du brevet professionnel")]
            Bac = 0x04,
            [Description("05 - Formation de niveau bac+2 : licence 2, BTS (brevet de technicien supérieur), DUT (diplôme universitaire de technologie), etc.")]
            Bac2 = 0x05,
            [Description("06 - Formation de niveau bac+3 et bac+4 : licence 3, licence professionnelle, master 1, etc.")]
            Bac34 = 0x06,
            [Description("07 - Formation de niveau bac+5 et plus : master 2, doctorat, diplômes d'école, etc.")]
            Bac5 = 0x07
        }
        /// <summary>
        /// Two-digit codes stored as values: 0x15 is 21, 0x29 is 41, 0x3D is 61, 0x5C is 92 and
        /// 0x63 is 99. Only the member with the Annee2019V1¤ prefix on its label departs from the
        /// plain "NN - label" pattern.
        /// </summary>
        public enum EDispositifPublic
        {
            [Description("21 - CUI - Contrat Initiative Emploi")]
            CuiContratInitiativeEmploi = 0x15,
            [Description("41 - CUI - Contrat d'Accompagnement dans l'Emploi")]
            CuiContratAccompagnementDansEmploi = 0x29,
            [Description("42 - CUI - Contrat d'accès à l'emploi - DOM")]
            CuiContratAccèsEmploiDom = 0x2A,
            [Description("50 - Emploi d'avenir secteur marchand")]
            EmploiAvenirSecteurMarchand = 0x32,
            [Description("51 - Emploi d'avenir secteur non marchand")]
            EmploiAvenirSecteurNonMarchand = 0x33,
            [Description("61 - Contrat de Professionnalisation")]
            ContratProfessionnalisation = 0x3D,
            [Description("64 - Contrat d'apprentissage entreprises artisanales ou de moins de 11 salariés (loi du 3 janvier 1979)")]
            ContratApprentissageEntreprisesArtisanalesOuMoins11Salariés = 0x40,
            [Description("65 - Contrat d’apprentissage entreprises non inscrites au répertoire des métiers d’au moins 11 salariés (loi de 1987)")]
            ContratApprentissageEntreprisesNonInscritesAuRépertoireMétiersPlus11Salariés = 0x41,
            [Description("70 - Contrat à durée déterminée pour les séniors")]
            ContratDuréeDéterminéePourSéniors = 0x46,
            [Description("71 - Contrat à durée déterminée d’insertion")]
            ContratDuréeDéterminéeInsertion = 0x47,
            [Description("80 - Contrat de génération")]
            ContratDeGénération = 0x50,
            [Description("81 - Contrat d'apprentissage secteur public (Loi de 1992)")]
            ContratApprentissageSecteurPublic = 0x51,
            [Description("82 - Contrat à durée indéterminée intérimaire")]
            ContratDuréeIndéterminéeIntérimaire = 0x52,

            // Ajout 2019
            [Description("Annee2019V1¤92 - Stage formation professionnelle")]
            StageFormationProfessionelle = 0x5C,

            /// <summary>
            /// 99 (0x63) is the largest value here and is written last, after 92 (0x5C).
            /// </summary>
            [Description("99 - Non concerné")]
            NonConcerné = 0x63
        }
        /// <summary>
        /// No labels here. The four values 1 to 4 are known by member name only, so ToString
        /// returns Structure, Groupe, SousGroupe or Rubrique and there is no Description to read.
        /// </summary>
        public enum EDsnTypeElement
        {
            Structure = 0x01,
            Groupe = 0x02,
            SousGroupe = 0x03,
            Rubrique = 0x04
        }
        /// <summary>
        /// Codes 1 to 3 with matching label prefixes. 2 and 3 both concern combined employment and
        /// retirement and differ in whether it is an entry or a new hire.
        /// </summary>
        public enum EEmbauche
        {
            [Description("01 - Nouvelle embauche sans cumul emploi retraite")]
            NouvelleEmbaucheSansCumulEmploiRetraite = 0x01,
            [Description("02 - Entrée en cumul emploi retraite")]
            EntréeCumulEmploiRetraite = 0x02,
            [Description("03 - Nouvelle embauche en cumul emploi retraite")]
            NouvelleEmbaucheCumulEmploiRetraite = 0x03
        }
        // Codification des états du projet de fichier après sa prise en compte pa Net-Entreprises
        public enum EEtatPriseEnCompteFichier
        {
            // Phrases exactes de la nomenclature
            [Description("Déclaration contrôlée conforme")]
            OK = 0x01,
            /// <summary>
            /// Labels in this enum are full phrases with no leading code. Unlike most enums here,
            /// the value 1, 2 or 3 cannot be read back from the label text; ToString yields the
            /// short names OK, KO and ANO instead.
            /// </summary>
            [Description("Déclaration contrôlée avec anomalie(s)")]
            KO = 0x02,
            [Description("Déclaration contrôlée conforme ayant des anomalie(s) non bloquant(s)")]
            ANO = 0x03
        }
        /// <summary>
        /// Codes 1 to 10 name exposure factors and 99 (0x63) cancels. The name Annulation has no
        /// single value across the class: it is 99 here, in EMotifArret and in
        /// EMotifRuptureContrat, but 998 (0x3E6) in EMotifSuspensionContrat.
        /// </summary>
        public enum EFacteurExposition
        {
            [Description("01 - les manutentions manuelles de charges")]
            ManutentionsManuellesDeCharge = 0x01,
            [Description("02 - les postures pénibles (positions forcées des articulations)")]
            PosturesPenibles = 0x02,
            [Description("03 - les vibrations mécaniques")]
            VibrationsMecaniques = 0x03,
            [Description("04 - les agents chimiques dangereux")]
            AgentsChimiquesDangereux = 0x04,
            [Description("05 - les activités exercées en milieu hyperbare")]
            ActivitesExerceesMilieuHyperbare = 0x05,
            [Description("06 - les températures extrêmes")]
            TemperaturesExtremes = 0x06,
            [Description("07 - le bruit")]
            Bruit = 0x07,
            [Description("08 - le travail de nuit")]
            TravailNuit = 0x08,
            [Description("09 - le travail en équipes successives alternantes")]
            TravailEquipesSuccessivesAlternances = 0x09,
            [Description("10 - le travail répétitif (répétition d'un même geste, à une cadence contrainte avec un temps de cycle défini)")]
            TravailRepetitif = 0x0A,
            [Description("99 - Annulation")]
            Annulation = 0x63
        }
        /// <summary>
        /// No labels. Values 1 to 5, then 0x5a, which is 90, for any other kinship, so 6 to 89 are
        /// undefined. ToString returns member names such as PèreMèreOuEnfant, accented characters
        /// included, since C# identifiers allow them.
        /// </summary>
        public enum ELienParente
        {
            PèreMèreOuEnfant = 0x01,
            FrèreOuSoeur = 0x02,
            Conjoint = 0x03,
            Pacs = 0x04,
            Concubin = 0x05,
            AutreLienDeParenté = 0x5a,
        }

        /// <summary>
        /// Codes 1 and 2, applying the derogatory circuit or not; 0 is not a member.
        /// </summary>
        public enum EModaliteDeclarationFinContratUsage
        {
            [Description("01 - Application du circuit dérogatoire ")]
            ApplicationDuCircuitDerogatoire = 0x01,
            [Description("02 - Non application du circuit dérogatoire")]
            NonApplicationDuCircuitDérogatoire = 0x02
        }

        /// <summary>
        /// Codes 10, 20, 21, 30 and 99 (0x0A, 0x14, 0x15, 0x1E, 0x63). 30 is declared before 21, so
        /// Enum.GetValues returns TempsPartielThérapeutique (21) before
        /// TempsAlternéPersonnelNavigantAéronautiqueCivile (30) even though the source lists them
        /// the other way round.
        /// </summary>
        public enum EModaliteTemps
        {
            [Description("10 - temps plein")]
            TempsPlein = 0x0A,
            [Description("20 - temps partiel")]
            TempsPartiel = 0x14,

            /// <summary>
            /// Value 0x1E is 30, and its label opens with Annee2019V1¤ before that code. It is
            /// written between 20 and 21, which does not affect its value.
            /// </summary>
            [Description("Annee2019V1¤30 - Temps Alterné Personnel Navigant Aéronautique Civile")]
            TempsAlternéPersonnelNavigantAéronautiqueCivile = 0x1E,

            [Description("21 - temps partiel thérapeutique")]
            TempsPartielThérapeutique = 0x15,
            [Description("99 - salarié non concerné")]
            SalariéNonConcerné = 0x63
        }
        /// <summary>
        /// No labels; fourteen members numbered 1 to 14 (0x0E) in the order written. Each value is
        /// explicit, so inserting a member in the middle would not shift the others but would need
        /// its own unused number.
        /// </summary>
        public enum EModaliteValorisation
        {
            AgircArrco = 0x01,
            CaisseCibtp = 0x02,
            Camieg = 0x03,
            Ccvrp = 0x04,
            Cnieg = 0x05,
            CongésSpectaclesAudiens = 0x06,
            Crpcen = 0x07,
            Crpnpac = 0x08,
            OrganismeComplémentaire = 0x09,
            DgfiP = 0x0A,
            Ircantec = 0x0B,
            Msa = 0x0C,
            PôleEmploi = 0x0D,
            Urssaf = 0x0E,
        }
        /// <summary>
        /// Test and Reel use 1 and 2, the same numbers as Essai and Reel in ECodeEnvoiFichier. The
        /// two types are distinct and convert only through an explicit cast; no labels are attached
        /// here.
        /// </summary>
        public enum EModeDSN
        {
            Test = 0x01,
            Reel = 0x02
        }
        /// <summary>
        /// Six consecutive codes, 1 to 6, each equal to its label prefix; 0 is not a member.
        /// </summary>
        public enum EModePaiement
        {
            [Description("01 - chèque")]
            Cheque = 0x01,
            [Description("02 - virement")]
            Virement = 0x02,
            [Description("03 - prélèvement")]
            Prelevement = 0x03,
            [Description("04 - titre inter-bancaire de paiement")]
            TitreInterBancaireDePaiement = 0x04,
            [Description("05 - prélèvement SEPA")]
            PrelevementSepaInterentreprise = 0x05,
            [Description("06 - versement réalisé par un autre établissement")]
            VersementRealiseParAutreEtablissement = 0x06
        }
        /// <summary>
        /// No labels; Normal is 1 and Degrade is 2. 0 is not a member, so an unassigned
        /// EModeService field is neither.
        /// </summary>
        public enum EModeService
        {
            Normal = 0x01,
            Degrade = 0x02
        }
        /// <summary>
        /// Codes 1 to 7, 9, 10 to 19 and 99. Values 15 to 18 carry the same numbers and labels as
        /// EMotifTempsPartielTherapeutique. Codes 1 to 6, 9 and 19 reuse the numbers of
        /// EMotifArretTravail, though the labels for 2 and 9 differ: here 2 reads maternité /
        /// adoption and 9 reads Adoption. The enums stay separate types, so a cast through int
        /// keeps only the number.
        /// </summary>
        public enum EMotifArret
        {
            [Description("01 - maladie")]
            Maladie = 0x01,
            [Description("02 - maternité / adoption")]
            MaternitéAdoption = 0x02,
            [Description("03 - paternité / accueil de l’enfant")]
            PaternitéAccueilEnfant = 0x03,
            [Description("04 - congé suite à un accident de trajet")]
            CongéSuiteAccidentTrajet = 0x04,
            [Description("05 - congé suite à maladie professionnelle")]
            CongéSuiteMaladieProfessionnelle = 0x05,
            [Description("06 - congé suite à accident de travail ou de service")]
            CongéSuiteAccidentTravailOuDeService = 0x06,
            [Description("07 - femme enceinte dispensée de travail")]
            FemmeEnceinteDispenséeTravail = 0x07,
            [Description("09 - Adoption")]
            Adoption = 0x09,
            /// <summary>
            /// Codes 10 to 14 (0x0A to 0x0E) have "[FP]" right after the dash, and that marker is
            /// part of the label text returned by the attribute.
            /// </summary>
            [Description("10 - [FP] Congé suite à une maladie imputable au service")]
            Congésuiteàunemaladieimputable = 0x0A,
            [Description("11 - [FP] Congé de maladie des victimes ou réformés de guerre (art 41)")]
            Congémaladievicitmeguerre = 0x0B,
            [Description("12 - [FP] Congé de longue durée")]
            Congélonguedurée = 0x0C,
            [Description("13 - [FP] Congé de longue maladie")]
            Congélonguemaladie = 0x0D,
            [Description("14 - [FP] Congé pour invalidité temporaire imputable au service")]
            Congéinvaliditetemp = 0x0E,
            [Description("15 - temps partiel thérapeutique (risque maladie)")]
            Tempsptmaladie = 0x0F,
            [Description("16 - temps partiel thérapeutique (risque accident de travail)")]
            Tempsptat = 0x10,
            [Description("17 - temps partiel thérapeutique (risque accident de trajet)")]
            Tempspttrajet = 0x11,
            [Description("18 - temps partiel thérapeutique (risque maladie professionnelle)")]
            Tempsptmalprof = 0x12,
            [Description("19 - Deuil d'enfant")]
            Deuilenfant = 0x13,
            [Description("99 - annulation")]
            Annulation = 0x63
        }
        /// <summary>
        /// A narrower list than EMotifArret: codes 1 to 6, 9 and 19 (0x13). Casting
        /// EMotifArret.FemmeEnceinteDispenséeTravail (7) to this enum gives an undefined value,
        /// because 7 has no member here.
        /// </summary>
        public enum EMotifArretTravail
        {
            [Description("01 - maladie")]
            Maladie = 0x01,
            [Description("02 - maternité")]
            Maternité = 0x02,
            [Description("03 - paternité / accueil de l’enfant")]
            PaternitéAccueilEnfant = 0x03,
            [Description("04 - congé suite à un accident de trajet")]
            CongéSuiteAccidentTrajet = 0x04,
            [Description("05 - congé suite à maladie professionnelle")]
            CongéSuiteMaladieProfessionnelle = 0x05,
            [Description("06 - congé suite à accident de travail ou de service")]
            CongéSuiteAccidentTravailOuDeService = 0x06,
            [Description("09 - naissance / adoption")]
            NaissanceAdoption = 0x09,
            [Description("19 - Deuil d'enfant")]
            DeuilEnfant = 0x13,
        }

        // Phase 2
        public enum EMotifExclusionDsn
        {
            /// <summary>
            /// Values are written in decimal, 1 to 8, rather than hexadecimal. For numbers below 10
            /// the two notations give the same integers, so the different style has no effect.
            /// </summary>
            [Description("01 - Agents titulaires de l’une des trois fonctions publiques (Etat, Territoriale, Hospitalière) sauf admission spécifique")]
            AgentsTitulairesUneDesTroisFonctionsPubliquesEtatTerritorialeHospitalière = 1,
            [Description("02 - Personnels navigants de la marine marchande")]
            PersonnelsNavigantsMarineMarchande = 2,
            [Description("03 - Marins-pêcheurs")]
            MarinsPêcheurs = 3,
            [Description("04 - Ouvriers dockers")]
            OuvriersDockers = 4,
            [Description("05 - Ouvriers et techniciens de l’édition d’enregistrement sonore, de la production cinématographique et audiovisuelle, de la radio, de la diffusion et du spectacle")]
            OuvriersTechniciensEditionEnregSonoreProdCinéAudioRadioDiffusionSpectacle = 5,
            [Description("06 - Artistes du spectacle")]
            ArtistesDuSpectacle = 6,
            [Description("07 - Contrat conclu avec une entreprise ne comportant pas d’établissement en France")]
            ContratConcluAvecEntrepriseNeComportantPasEtablissementEnFrance = 7,
            [Description("08 - Contrat conclu avec un organisme international, une ambassade ou un consulat")]
            ContratConcluAvecOrganismeInternationalAmbassadeConsulat = 8
        }

        /// <summary>
        /// Thirteen consecutive codes, 1 to 13 (0x0D), each matching its label prefix. The longer
        /// labels quote their legal wording but remain plain text.
        /// </summary>
        public enum EMotifRecours
        {
            [Description("01 - Remplacement d'un salarié")]
            RemplacementSalarié = 0x01,
            [Description("02 - Accroissement temporaire de l'activité de l'entreprise")]
            AccroissementTemporaireActivitéEntreprise = 0x02,
            [Description("03 - Emplois à caractère saisonnier")]
            EmploisCaractèreSaisonnier = 0x03,
            [Description("04 - Contrat vendanges")]
            ContratVendanges = 0x04,
            [Description("05 - Contrat à durée déterminée d’usage")]
            ContratDuréeDéterminéeDUsage = 0x05,
            [Description("06 - Contrat à durée déterminée à objet défini")]
            ContratDuréeDéterminéeObjetDéfini = 0x06,
            [Description("07 - Remplacement d'un chef d'entreprise (« artisanale, industrielle ou commerciale, d'une personne exerçant une profession libérale, de son conjoint participant effectivement à l'activité de l'entreprise à titre professionnel et habituel ou d'un associé non salarié d'une société civile professionnelle, d'une société civile de moyens ou d'une société d'exercice libéral »)")]
            RemplacementChefEntreprise = 0x07,
            [Description("08 - Remplacement du chef d'une exploitation agricole (« ou d'une entreprise mentionnée aux 1° à 4° de l'article L. 722-1 du code rural et de la pêche maritime, d'un aide familial, d'un associé d'exploitation, ou de leur conjoint mentionné à l'article L. 722-10 du même code dès lors qu'il participe effectivement à l'activité de l'exploitation agricole ou de l'entreprise »)")]
            RemplacementChefExploitationAgricole = 0x08,
            [Description("09 - Recrutement de personnes sans emploi rencontrant des difficultés sociales et professionnelles particulières")]
            RecrutementPersonnesSansEmploiRencontrantDifficultésSocialesProfessionnellesParticulières = 0x09,
            [Description("10 - Complément de formation professionnelle au salarié")]
            ComplémentFormationProfessionnelleSalarié = 0x0A,
            [Description("11 - Formation professionnelle au salarié par la voie de l'apprentissage, en vue de l'obtention d'une qualification professionnelle sanctionnée par un diplôme ou un titre à finalité professionnelle enregistré au répertoire national des certifications professionnelles")]
            FormationProfessionnelleSalariéParVoieApprentissage = 0x0B,
            [Description("12 - Remplacement d’un salarié passé provisoirement à temps partiel")]
            RemplacementSalariéPasséProvisoirementTempsPartiel = 0x0C,
            [Description("13 - Attente de la suppression définitive du poste du salarié ayant quitté définitivement l’entreprise")]
            AttenteSuppressionDéfinitivePosteSalariéAyantQuittéDéfinitivementEntreprise = 0x0D
        }

        /// <summary>
        /// Codes 1 to 3 with matching label prefixes; 0 is not a member.
        /// </summary>
        public enum EMotifReprise
        {
            [Description("01 - reprise normale")]
            RepriseNormale = 0x01,
            [Description("02 - reprise temps partiel thérapeutique")]
            RepriseTempsPartielThérapeutique = 0x02,
            [Description("03 - reprise temps partiel raison personnelle")]
            RepriseTempsPartielRaisonPersonnelle = 0x03
        }
        /// <summary>
        /// Three-digit codes stored as they are: 0x0B is 11, 0x2B is 43, 0x3A is 58, 0x63 is 99 and
        /// 0x3E7 is 999. The list has many gaps, for example 13, 16 to 19 and 44 to 57. The values
        /// are not contiguous, so a range test cannot stand in for Enum.IsDefined.
        /// </summary>
        public enum EMotifRuptureContrat
        {
            [Description("011 - licenciement suite à liquidation judiciaire ou à redressement judiciaire")]
            LicenciementSuiteLiquidationJudiciaireOuRedressementJudiciaire = 0x0B,
            [Description("012 - licenciement suite à fermeture définitive de l'établissement")]
            LicenciementSuiteFermetureDéfinitiveEtablissement = 0x0C,
            [Description("014 - licenciement pour motif économique")]
            LicenciementPourMotifEconomique = 0x0E,
            [Description("015 - licenciement pour fin de chantier ou d'opération")]
            LicenciementPourFinChantier = 0x0F,
            [Description("020 - licenciement pour autre motif")]
            LicenciementPourAutreMotif = 0x14,
            [Description("025 - autre fin de contrat pour motif économique")]
            AutreFinDeContratPourMotifEconomique = 0x19,
            [Description("026 - rupture pour motif économique dans le cadre d’un contrat de sécurisation professionnelle CSP")]
            RupturePourMotifEconomiqueDansCadreContratSécurisationProfessionnelleCsp = 0x1A,
            [Description("031 - fin de contrat à durée déterminée ou fin d'accueil occasionnel")]
            FinContratDuréeDéterminéeOuFinAccueilOccasionnel = 0x1F,
            [Description("032 - fin de mission d'intérim")]
            FinMissionIntérim = 0x20,
            [Description("033 - rupture anticipée d’un CDD ou d’un contrat de mission en cas d’inaptitude physique constatée par le médecin du travail")]
            RuptureAnticipéeCddOuContratMissionCasInaptitudePhysiqueConstatéeParMédecinDuTravail = 0x21,
            [Description("034 - fin de période d'essai à l'initiative de l'employeur")]
            FinPériodeEssaiInitiativeEmployeur = 0x22,
            [Description("035 - fin de période d'essai à l'initiative du salarié")]
            FinPériodeEssaiInitiativeSalarié = 0x23,
            [Description("036 - rupture anticipée d'un CDD, d'un contrat d'apprentissage ou d’un contrat de mission à l'initiative de l'employeur")]
            RuptureAnticipéeCddContratApprentissageContratMissionInitiativeEmployeur = 0x24,
            [Description("037 - rupture anticipée d'un CDD, d'un contrat d'apprentissage ou d’un contrat de mission à l'initiative du salarié")]
            RuptureAnticipéeCddContratApprentissageContratMissionInitiativeSalarié = 0x25,
            [Description("038 - mise à la retraite par l'employeur")]
            MiseRetraiteParEmployeur = 0x26,
            [Description("039 - départ à la retraite à l'initiative du salarié")]
            DépartRetraiteInitiativeSalarié = 0x27,
            [Description("043 - rupture conventionnelle")]
            RuptureConventionnelle = 0x2B,
            [Description("058 - prise d'acte de la rupture de contrat de travail")]
            PriseActeRuptureContratTravail = 0x3A,
            [Description("059 - démission")]
            Démission = 0x3B,
            [Description("065 - décès de l'employeur ou internement / conduit à un licenciement autre motif")]
            DécèsEmployeurInternementConduitLicenciementAutreMotif = 0x41,
            [Description("066 - décès du salarié / rupture force majeure")]
            DécèsSalariéRuptureForceMajeure = 0x42,
            [Description("081 - fin de contrat d'apprentissage")]
            FinContratApprentissage = 0x51,
            [Description("082 - résiliation judiciaire du contrat de travail")]
            RésiliationJudiciaireDuContratDeTravail = 0x52,
            [Description("083 - rupture de contrat de travail ou d’un contrat de mission pour force majeure")]
            RuptureContratTravailOuContratMissionPourForceMajeure = 0x53,
            [Description("084 - rupture d'un commun accord du CDD, du contrat d'apprentissage ou d’un contrat de mission")]
            RuptureUnCommunAccordCddContratApprentissageOuContratMission = 0x54,
            [Description("085 - fin de mandat")]
            FinDeMandat = 0x55,
            [Description("086 - licenciement convention CATS")]
            LicenciementConventionCats = 0x56,
            [Description("087 - licenciement pour faute grave")]
            LicenciementPourFauteGrave = 0x57,
            [Description("088 - licenciement pour faute lourde")]
            LicenciementPourFauteLourde = 0x58,
            [Description("089 - licenciement pour force majeure")]
            LicenciementPourForceMajeure = 0x59,
            [Description("091 - licenciement pour inaptitude physique d'origine non professionnelle")]
            LicenciementPourInaptitudePhysiqueOrigineNonProfessionnelle = 0x5B,
            [Description("092 - licenciement pour inaptitude physique d'origine professionnelle")]
            LicenciementPourInaptitudePhysiqueOrigineProfessionnelle = 0x5C,
            [Description("093 - licenciement suite à décision d'une autorité administrative")]
            LicenciementSuiteDécisionAutoritéAdministrative = 0x5D,
            [Description("094 - rupture anticipée du contrat de travail pour arrêt de tournage")]
            RuptureAnticipéeContratTravailPourArrêtDeTournage = 0x5E,
            [Description("095 - rupture anticipée du contrat de travail ou d’un contrat de mission pour faute grave")]
            RuptureAnticipéeContratTravailContratMissionPourFauteGrave = 0x5F,
            [Description("096 - rupture anticipée du contrat de travail ou d’un contrat de mission pour faute lourde")]
            RuptureAnticipéeContratTravailContratMissionPourFauteLourde = 0x60,
            [Description("097 - rupture anticipée d’un contrat de travail ou d’un contrat de mission suite à fermeture de l'établissement")]
            RuptureAnticipéeContratTravailContratMissionSuiteFermetureEtablissement = 0x61,
            [Description("098 - retrait d'enfant")]
            RetraitEnfant = 0x62,
            [Description("099 - Annulation")]
            Annulation = 0x63,

            /// <summary>
            /// Codes 100 (0x64) and 110 to 115 (0x6E to 0x73) carry the Annee2019V1¤ prefix in
            /// their labels; 101 to 109 have no member.
            /// </summary>
            [Description("Annee2019V1¤100 - Mutation au sein du même groupe sans rupture du contrat")]
            MutationAuSeinDuMêmeGroupeSansRuptureDuContrat = 0x64,
            [Description("Annee2019V1¤110 - Rupture conventionnelle collective")]
            RuptureConventionnelleCollective = 0x6E,
            [Description("Annee2019V1¤111 - Rupture amiable dans le cadre d’un congé de mobilité")]
            RuptureAmiableDansLeCadreDUnCongéDeMobilité = 0x6F,
            [Description("Annee2019V1¤112 - Rupture dans le cadre d’un accord de performance collective")]
            RuptureDansLeCadreDUnAccordDePerformanceCollective = 0x70,
            [Description("Annee2019V1¤113 - Licenciement pour motif spécifique")]
            LicenciementPourMotifSpécifique = 0x71,
            [Description("Annee2019V1¤114 - Rupture d’un commun accord pour entrée en PAP")]
            RuptureDUnCommunAccordPourEntréeEnPAP = 0x72,
            [Description("Annee2019V1¤115 - Licenciement au titre des articles 18 et 19 de la loi n° 2017 - 1339 du 15 septembre 2017")]
            LicenciementArticles18Et19Loi2017_1339Du15Septembre2017 = 0x73,

            // Modifs phase 3
            [Description("118 - Fin de contrat d'appui au projet d'entreprise")]
            Findecontratdappuiauprojetdentreprise = 0x76,

            [Description("118 - Fin d'affectation")]
            Findaffectation = 0x77,

            // Modifs V1 Dec 23 - Ajouts de valeurs
            [Description("998 - transfert du contrat de travail sans rupture du contrat vers un autre établissement n'effectuant pas encore de DSN")]
            TransfertContratTravailSansRuptureContratVersAutreEtablissementEffectuantPasDsn = 0x3E6,


            /// <summary>
            /// 999 (0x3E7) follows 998 (0x3E6) declared just above; these two are the largest
            /// values in this enum.
            /// </summary>
            [Description("999 - fin de relation avec l’employeur (autres que contrat de travail) pour les cas ne portant aucun impact sur l’Assurance chômage")]
            FinRelationAvecEmployeurPourCasAucunImpactAssuranceChômage = 0x3E7
        }
        /// <summary>
        /// Three-digit codes ranging from 112 (0x70) to 998 (0x3E6). Many values exceed 255; for
        /// instance 0x259 is 601 and 0x28E is 654. Codes such as 113, 115 and 604 have no member.
        /// </summary>
        public enum EMotifSuspensionContrat
        {
            [Description("112 - invalidité catégorie 1")]
            InvaliditéCatégorie1 = 0x70,
            [Description("114 - invalidité catégorie 2")]
            InvaliditéCatégorie2 = 0x72,
            [Description("116 - invalidité catégorie 3")]
            InvaliditéCatégorie3 = 0x74,
            [Description("200 - COP (congés payés)")]
            CopCongésPayés = 0xc8,
            [Description("301 - congé de formation professionnelle")]
            CongéDeFormationProfessionnelle = 0x12d,
            [Description("501 - congé divers non rémunéré")]
            CongéDiversNonRémunéré = 0x1f5,
            [Description("507 - chômage intempéries")]
            ChômageIntempéries = 0x1fb,
            [Description("601 - Mobilité volontaire sécurisée")]
            MobilitéVolontaireSécurisée = 0x259,
            [Description("602 - chômage sans rupture de contrat")]
            ChômageSansRuptureDeContrat = 0x25A,
            [Description("603 - détention provisoire")]
            DétentionProvisoire = 0x25B,
            [Description("605 - Congé statutaire")]
            CongéStatutaire = 0x25D,
            [Description("606 - Détachement d'un salarié IEG en France")]
            DétachementDUnSalariéIEGEnFrance = 0x25E,
            [Description("607 - Congé de présence parentale")]
            CongéDePrésenceParentale = 0x25F,
            [Description("608 - CASA-CATS (Cessation d'Activité des Travailleurs Salariés)")]
            CASA_CATS = 0x260,
            [Description("609 - CIF (Congé Individuel de Formation)")]
            CIF = 0x261,
            [Description("611 - Congé de bilan de compétences")]
            CongéDeBilanDeCompétences = 0x263,
            [Description("612 - Congé de candidat parlementaire ou élu à un mandat local")]
            CongéCandidatParlementaireOuEluAUnMandatLocal = 0x264,
            [Description("615 - Congé de formation de cadres et d'animateurs pour la jeunesse")]
            CongéFormationDeCadresEtDAnimateursPourLaJeunesse = 0x267,
            [Description("617 - Congé de formation pour les salariés de moins de 25 ans")]
            CongéDeFormationPourLesSalariésDeMoinsDe25Ans = 0x269,
            [Description("618 - Congé de formation économique, sociale et syndicale")]
            CongéDeFormationEconomiqueSocialeEtSyndicale = 0x26A,
            [Description("620 - Congé de mobilité")]
            CongéDeMobilité = 0x26C,
            [Description("621 - Congé de participation aux instances d'emploi ou de formation professionnelle")]
            CongéParticipationInstancesDEmploiOuDeFormationProfessionnelle = 0x26D,
            [Description("625 - Congé de reclassement")]
            CongéDeReclassement = 0x271,
            [Description("626 - Congé de représentation")]
            CongéDeReprésentation = 0x272,
            [Description("627 - Congé de solidarité familiale")]
            CongéDeSolidaritéFamiliale = 0x273,
            [Description("628 - Congé de solidarité internationale")]
            CongéDeSolidaritéInternationale = 0x274,
            [Description("630 - Congé d'enseignement ou de recherche")]
            CongéEnseignementOuDeRecherche = 0x276,
            [Description("631 - Congé mutualiste de formation")]
            CongéMutualisteDeFormation = 0x277,
            [Description("632 - Congé parental d'éducation")]
            CongéParentalEducation = 0x278,
            [Description("633 - Congé pour acquisition de la nationalité")]
            CongéPourAcquisitionDeLaNationalité = 0x279,
            [Description("634 - Congé pour catastrophe naturelle")]
            CongéPourCatastropheNaturelle = 0x27A,
            [Description("635 - Congé pour création ou reprise d'entreprise")]
            CongéPourCréationOuRepriseDEntreprise = 0x27B,
            [Description("636 - Congé pour enfant malade")]
            CongéPourEnfantMalade = 0x27C,
            [Description("637 - Congé pour évènement familial")]
            CongéPourEvènementFamilial = 0x27D,
            [Description("638 - Congé pour validation des acquis de l'expérience")]
            CongéPourValidationDesAcquisDeLExpérience = 0x27E,
            [Description("639 - Congé sabbatique")]
            CongéSabbatique = 0x27F,
            [Description("642 - Convention FNE d'aide au passage à temps partiel")]
            ConventionFNEAideAuPassageATempsPartiel = 0x282,
            [Description("643 - Congé de conversion avec prise en charge par l'Etat")]
            CongéDeConversionAvecPriseEnChargeParLEtat = 0x283,
            [Description("644 - Congé de conversion sans prise en charge par l'Etat")]
            CongéDeConversionSansPriseEnChargeParLEtat = 0x284,
            [Description("645 - Préretraite progressive")]
            PréretraiteProgressive = 0x285,
            [Description("646 - Préretraite d'entreprise sans rupture de contrat de travail")]
            PréretraiteDEntrepriseSansRuptureDeContratDeTravail = 0x286,
            [Description("647 - Réduction temps d'emploi")]
            RéductionTempsDEmploi = 0x287,
            [Description("648 - Conventions d'Allocations Spéciales du FNE (ASFNE)")]
            ConventionsDAllocationsSpécialesDuFNE = 0x288,
            [Description("650 - Congé de proche aidant")]
            CongéDeProcheAidant = 0x28A,
            [Description("651 - Congé pour mandat parlementaire")]
            CongéPourMandatParlementaire = 0x28B,

            // Maj 2019
            [Description("652 - Inaptitude temporaire liée à la grossesse")]
            InaptitudeTemporaireLiéeALaGrossesse = 0x28C,

            [Description("653 - Maintien de salaire – personnel navigant de l’aéronautique civile")]
            MaintienDeSalairePersonnelNavigantDdeLAéronautiqueCivile = 0x28D,

            [Description("654 - Inactivité temps alterné – personnel navigant de l’aéronautique civile")]
            InactivitéTempsAlternéPersonnelNavigantDeLAéronautiqueCivile = 0x28E,

            /// <summary>
            /// Here the cancel code is 998 (0x3E6), not 99 as in EMotifArret, EMotifRuptureContrat
            /// and EFacteurExposition.
            /// </summary>
            [Description("998 - annulation")]
            Annulation = 0x3E6,
        }
        /// <summary>
        /// The third member has no explicit value and takes the previous one plus one: 0x10 + 1 =
        /// 0x11, which is 17 and matches its label "17". The last member is set to 0x12 explicitly,
        /// the same number it would have received implicitly.
        /// </summary>
        public enum EMotifTempsPartielTherapeutique
        {
            [Description("15 - temps partiel thérapeutique (risque maladie)")]
            TempsPartielTherapeutique_RisqueMaladie = 0x0F,
            [Description("16 - temps partiel thérapeutique (risque accident de travail)")]
            TempsPartielTherapeutique_RisqueAccidentDeTravail = 0x10,
            [Description("17 - temps partiel thérapeutique (risque accident de trajet)")]
            TempsPartielTherapeutique_RisqueAccidentDeTrajet,
            [Description("18 - temps partiel thérapeutique (risque maladie professionnelle)")]
            TempsPartielTherapeutique_RisqueMaladieProfessionnelle = 0x12
        }
        /// <summary>
        /// Two-digit codes in hexadecimal, 0x01 up to 0x63 (99), then 0x64 (100). Labels mix plain
        /// prefixes with Annee2019V1¤ prefixes, so the code digits do not always open the string;
        /// 0x14 (20) and 0x15 (21) are two such tagged entries.
        /// </summary>
        public enum ENatureContrat
        {
            [Description("01 - Contrat de travail à durée indéterminée")]
            ContratTravailDuréeIndéterminéeDroitPrivé = 0x01,
            [Description("02 - Contrat de travail à durée déterminée")]
            ContratTravailDuréeDéterminéeDroitPrivé = 0x02,
            [Description("03 - Contrat de mission (contrat de travail temporaire)")]
            ContratMissionContratTravailTemporaire = 0x03,
            [Description("04 - Contrat d'apprentissage")]
            ContratApprentissage = 0x04,
            [Description("07 - Contrat à durée indéterminée intermittent")]
            ContratDuréeIndéterminéeIntermittent = 0x07,
            [Description("08 - Contrat à durée indéterminée intérimaire")]
            ContratDuréeIndéterminéeIntérimaire = 0x08,
            [Description("09 - Contrat de travail à durée indéterminée de droit public")]
            ContratTravailDuréeIndéterminéeDroitPublic = 0x09,
            [Description("10 - Contrat de travail à durée déterminée de droit public")]
            ContratTravailDuréeDéterminéeDroitPublic = 0x0A,
            [Description("Annee2019V1¤20 – [FP] Détachement  d’un  agent  d’une  Fonction Publique donnant lieu à pension (ECP)")]
            Detachement_agent_Fonction_publique_donnant_lieu_a_la_pension_ECP = 0x14,
            [Description("Annee2019V1¤21 – [FP]  Détachement  d’un  agent  d’une  Fonction Publique ne donnant pas lieu à pension(ENCP)")]
            Detachement_agent_Fonction_publique_donnant_lieu_a_la_pension_ENCP = 0x15,
            [Description("29 - Convention de stage")]
            ConventionStageHorsFormationProfessionnelle = 0x1D,

            [Description("32 - Contrat d’appui au projet d’entreprise")]
            ContratAppuiProjetEntreprise = 0x20,
            [Description("53 - Contrat d'emploi pénitentiaire")]
            ContratEmploiPenitentiaire = 0x35,
            [Description("54 - Contrat d'apprentissage detenu")]
            ContratApprentissageDetenu = 0x36,
            [Description("60 - Contrat d'engagement éducatif")]
            ContratEngagementEducatif = 0x3C,
            [Description("70 - Contrat de soutien et d'aide par le travail")]
            ContratSoutienAideTravail = 0x46,

            [Description("80 - Mandat social")]
            MandatSocial = 0x50,
            [Description("81 - Mandat d'élu")]
            MandatElu = 0x51,
            /// <summary>
            /// 0x52 is 82 and its label carries the Annee2019V1¤ prefix. The same value 0x52 is
            /// used in EDispositifPublic for a different member.
            /// </summary>
            [Description("Annee2019V1¤82 - Contrat de travail à durée indéterminée de Chantier ou d'opération")]
            CDI_Chantier_ou_Opération = 0x52,

            [Description("89 - Volontariat de service civique")]
            VolontariatServiceCivique = 0x59,
            [Description("90 - Autre nature de contrat, convention, mandat")]
            AutreNatureContratConventionMandat = 0x5A,
            [Description("99 - Sans contrat de travail ou convention ou mandat")]
            SansContratTravailConventionOuMandat = 0x63,

            // Ajouts 2019
            [Description("Annee2019V1¤100 - Contrat de Travail Durée Indéterminée De Chantier Ou D'Opération")]
            ContratTravailDuréeIndéterminéeDeChantierOuDOpération = 0x64
        }

        /// <summary>
        /// Codes 1, 2, 4, 5, 6 and 7; 3 has no member, so casting 3 gives an undefined value. Only
        /// code 7 carries the Annee2019V1¤ prefix.
        /// </summary>
        public enum ENatureDeclaration
        {
            [Description("01 - DSN Mensuelle")]
            DsnMensuelle = 0x01,
            [Description("02 - Signalement Fin du contrat de travail")]
            SignalementFinContratTravail = 0x02,
            [Description("04 - Signalement Arrêt de travail")]
            SignalementArretTravail = 0x04,
            [Description("05 - Signalement Reprise suite à arrêt de travail")]
            SignalementRepriseSuiteArrêtTravail = 0x05,
            [Description("06 - DSN reprise d'historique")]
            DsnRepriseHistorique = 0x06,

            [Description("Annee2019V1¤07 - Signalement Fin du contrat de travail Unique")]
            SignalementFCTU = 0x07
        }
        /// <summary>
        /// Two codes, 1 for private and 2 for public, each matching its label prefix.
        /// </summary>
        public enum ENatureJuridique
        {
            [Description("01 - Privée")]
            Privée = 0x01,
            [Description("02 - Publique")]
            Publique = 0x02
        }
        /// <summary>
        /// Two codes, 1 and 2, with matching label prefixes; 2 covers any place that is not an
        /// establishment.
        /// </summary>
        public enum ENatureJuridiqueLieuTravail
        {
            [Description("01 - Etablissement")]
            Etablissement = 0x01,
            [Description("02 - Autre")]
            Autre = 0x02
        }
        /// <summary>
        /// Return-type codes from 10 to 94 stored directly, such as 0x0A (10), 0x32 (50) and 0x5E
        /// (94). Labels here separate the code with " : " rather than the " - " used by most enums
        /// in this class.
        /// </summary>
        public enum ENatureRetour
        {
            [Description("10 : AEE / Avis de rejet")]
            AeeAvisDeRejet = 0x0A,
            [Description("11 : Certificat de conformité / Bilan d’anomalies")]
            CertificatConformitéBilanAnomalies = 0x0B,
            [Description("20 : Bilan d’Identification des Salariés (BIS)")]
            BilanIdentificationSalariésBis = 0x14,
            [Description("21 : Contrôles de cohérence inter-déclarations")]
            ContrôlesCohérenceInterDéclarations = 0x15,
            [Description("22 : Contrôles des « Arrêt de plus de 6 Mois »")]
            ContrôlesArrêtPlus6Mois = 0x16,
            [Description("30 : Accusé de réception des AT/RT par la CNAM (MSA pour le régime agricole)")]
            AccuséRéceptionAtRtParCnamMsaPourRégimeAgricole = 0x1E,
            [Description("31 : Compte-rendu métier d’AT/RT par la CNAM (MSA pour le régime agricole)")]
            CompteRenduMétierAtRtParCnamMsaPourRégimeAgricole = 0x1F,
            [Description("32 : Accusé de réception « Arrêt de plus de 6 mois » par la CNAM")]
            AccuséRéceptionArrêtPlus6MoisParCnam = 0x20,
            [Description("33 : Compte-rendu métier « Arrêt de plus de 6 mois » par la CNAM")]
            CompteRenduMétierArrêtPlus6MoisParCnam = 0x21,
            [Description("40 : Accusé de réception par Pôle-Emploi")]
            AccuséRéceptionParPôleEmploi = 0x28,
            [Description("41 : Compte-rendu de traitement par Pôle-Emploi")]
            CompteRenduTraitementParPôleEmploi = 0x29,
            [Description("42 : Compte-rendu métier CDDU-D")]
            CompteRenduMétierCDDU_D = 0x2A,
            [Description("43 : AERs CDDU-D ")]
            AERsCDDU_D = 0x2B,
            [Description("50 : Compte-rendu de distribution OC")]
            CompteRenduDistributionOc = 0x32,
            [Description("51 : Compte-rendu métier OC")]
            CompteRenMétierOc = 0x33,
            [Description("60 : Accusé de réception URSSAF")]
            AccuséRéceptionUrssaf = 0x3C,
            [Description("61 : Compte-rendu URSSAF sur les données agrégées")]
            CompteRenduUrssafSurDonnéesAgrégées = 0x3D,
            [Description("62 : Compte-rendu métier URSSAF- Données nominatives")]
            CompteRenduMétierUrssafDonnéesNominatives = 0x3E,
            [Description("70 : Accusé de réception AGIRC-ARRCO")]
            AccuséRéceptionAgircArrco = 0x46,
            [Description("71 : Compte-rendu métier AGIRC-ARRCO")]
            CompteRenduMétierAgircArrco = 0x47,
            [Description("72 : Accusé de réception CAMIEG")]
            AccuseDeRéceptionCAMIEG = 0x48,
            [Description("73 : Compte-rendu métier CAMIEG")]
            CompteRenduMétierCAMIEG = 0x49,
            [Description("74 : Accusé de réception CANIEG")]
            AccuséDeRéceptionCANIEG = 0x4A,
            [Description("75 : Compte-rendu métier CANIEG")]
            CompteRenduMétierCANIEG = 0x4B,
            [Description("76 : Accusé de réception CRPCEN")]
            AccuséDeRéceptionCRPCEN = 0x4C,
            [Description("77 : Compte-rendu métier CRPCEN")]
            CompteRenduMétierCRPCEN = 0x4D,
            [Description("78 : Accusé de réception CPF")]
            AccuséDeRéceptionCPF = 0x4E,
            [Description("79 : Compte-rendu métier CPF")]
            CompteRenduMétierCPF = 0x4F,
            [Description("80 : Contrôles métier MSA")]
            ContrôlesMétierMsa = 0x50,
            [Description("82 : Accusé de réception IRCANTEC")]
            AccuséDeRéceptionIRCANTEC = 0x52,
            [Description("83 : Compte-rendu métier IRCANTEC")]
            CompteRenduMétierIRCANTEC = 0x53,
            [Description("84 : Accusé de réception CPRP SNCF")]
            AccuséDeRéceptionCPRPSNCF = 0x54,
            [Description("86 : Accusé de réception CRPNPAC")]
            AccuséDeRéceptionCRPNPAC = 0x56,
            [Description("90 : Compte-rendu mandat à acquitter")]
            CompteRenduMandatAAcquitter = 0x5A,
            [Description("92 : Accusé de réception DGFIP")]
            AccuséDeRéceptionDGFIP = 0x5C,
            [Description("93 : Compte-rendu métier DGFIP Données agrégées")]
            CompteRenduMétierDGFIP = 0x5D,
            [Description("94 : Compte-rendu métier prélèvement à la source")]
            CompteRenduMétierPrélèvementALaSource = 0x5E
        }
        /// <summary>
        /// Only the first member is explicit; the rest follow one by one, so Phase2V1 is 2,
        /// Annee2018V1 is 4, Annee2019V1 is 5 and Annee2025V1 is 11. The member names are the exact
        /// texts that appear before ¤ in labels elsewhere in this class. Because values rise in
        /// declaration order, comparing two members with &lt; or &gt; follows that order.
        /// </summary>
        public enum ENumeroVersionNormeUtilisee
        {
            [Description("P01V01 - Phase 1 Version 1")]
            Phase1V1 = 0x01, // valeur = 1
            [Description("P02V01 - Phase 2 Version 1")]
            Phase2V1,
            [Description("P03V01 - Phase 3 Version 1")]
            Phase3V1,
            [Description("P18V01 - Année 2018 Version 1")]
            Annee2018V1,
            [Description("P19V01 - Année 2019 Version 1")]
            Annee2019V1,
            [Description("P20V01 - Année 2020 Version 1")]
            Annee2020V1,
            [Description("P21V01 - Année 2021 Version 1")]
            Annee2021V1,
            [Description("P22V01 - Année 2022 Version 1")]
            Annee2022V1,
            [Description("P23V01 - Année 2023 Version 1")]
            Annee2023V1,
            [Description("P24V01 - Année 2024 Version 1")]
            Annee2024V1,
            [Description("P25V01 - Année 2025 Version 1")]
            Annee2025V1,
        }
        /// <summary>
        /// No labels or explicit values: the 28 members take 0 to 27 in the order written, so BE is
        /// 0, FR is 9, UK is 27, and default(EPaysUe) equals BE. Inserting or removing a member
        /// would shift every later integer and change the meaning of any value already stored as a
        /// number.
        /// </summary>
        public enum EPaysUe
        {
            BE,BG, CZ, DK, DE, EE, IE, EL, ES, FR,
            HR, IT, CY, LV, LT, LU, HU, MT, NL, AT, PL, PT, RO, SI, SK, FI, SE, UK
        }
        /// <summary>
        /// Codes 1 and 2 with matching labels; 0 is not a member.
        /// </summary>
        public enum EPointDeDepot {
            [Description("01 - Net-entreprises")]
            NetEntreprise = 0x01,
            [Description("02 - MSA")]
            Msa = 0x02
        }
        /// <summary>
        /// Codes 1, 2, 3, 10, 50, 51, 60, 61 and 90 (0x5A). Only code 61 (0x3D) carries the
        /// Annee2019V1¤ prefix; the rest start with the plain code.
        /// </summary>
        public enum EPreavisType {
            [Description("01 - préavis effectué et payé")]
            PréavisEffectuéEtPayé = 0x01,
            [Description("02 - préavis non effectué et payé")]
            PéavisNonEffectuéEtPayé = 0x02,
            [Description("03 - préavis non effectué et non payé")]
            PréavisNonEffectuéEtNonPayé = 0x03,
            [Description("10 - préavis non effectué non payé dans le cadre d’un contrat de sécurisation professionnelle (CSP)")]
            PréavisNonEffectuéNonPayéDansCadreContratSécurisationProfessionnelleCsp = 0x0A,
            [Description("50 - préavis non effectué et payé dans le cadre d’un congé de reclassement")]
            PréavisNonEffectuéEtPayéDansCadreCongéReclassement = 0x32,
            [Description("51 - préavis non effectué et payé dans le cadre d’un congé de mobilité")]
            PréavisNonEffectuéEtPayéDansCadreCongéMobilité = 0x33,
            [Description("60 - Délai de prévenance")]
            DélaiDePrévenance = 0x3c,
            /// <summary>
            /// 0x3D is 61, declared after 60 (0x3c). Hexadecimal digits are written in upper and
            /// lower case here, which C# treats identically.
            /// </summary>
            [Description("Annee2019V1¤61 - Préavis non effectué et non payé dans le cadre du parcours d’accompagnement personnalisé (PAP)")]
            PréavisNonEffectuéEtNonPayéCadrePAP = 0x3D,
            [Description("90 - pas de clause de préavis applicable")]
            PasDeClauseDePréavisApplicable = 0x5A
        }
        /// <summary>
        /// Only two qualifiers, 920 (0x398) and 921 (0x399); values of this size need more than a
        /// byte when stored.
        /// </summary>
        public enum EQualifiantAssiette
        {
            [Description("920 - Autre assiette")]
            AutreAssiette = 0x398,
            [Description("921 - Assiette plafonnée")]
            AssiettePlafonnée = 0x399,
        }
        /// <summary>
        /// Code 3 labels the combination of cases 1 and 2, and 0x3 equals 0x1 | 0x2, but the enum
        /// has no [Flags] attribute and also holds 0x63 (99), whose low bits are set: 0x63 &amp;
        /// 0x3 is 3. So HasFlag(RégimeLocalAlsaceMoselle) is true for NonApplicable as well, and
        /// only equality tests separate the four members.
        /// </summary>
        public enum ERegimeLocal
        {
            [Description("01 - régime local Alsace Moselle")]
            RégimeLocalAlsaceMoselle = 0x1,
            [Description("02 - complementaire CAMIEG")]
            ComplementaireCAMIEG = 0x2,
            [Description("03 - régime local Alsace Moselle et complementaire CAMIEG")]
            RégimeLocalAlsaceMoselleComplementaireCAMIEG = 0x3,
            [Description("99 - non applicable")]
            NonApplicable = 0x63
        }
        /// <summary>
        /// Old-age scheme codes from 120 (0x78) to 999 (0x3e7); for example 0x8C is 140, 0xc8 is
        /// 200 and 0x387 is 903. Codes 137, 200 and 300 share their values with ECodeRegime, so a
        /// cast through int between the two lands on the member with the same number.
        /// </summary>
        public enum ERegimeVieillesse
        {
            [Description("120 - retraite des agents des collectivités locales (CNRACL)")]
            RetraiteAgentsCollectivitésLocalesCnracl = 0x78,
            [Description("121 - pensions des ouvriers des établissements industriels de l'Etat (FSPOEIE)")]
            PensionsOuvriersEtablissementsIndustrielsEtatFspoeie = 0x79,
            [Description("122 - pensions civiles et militaires de retraite de l'Etat (SRE)")]
            PensionsCivilesEtMilitairesRetraiteEtatSre = 0x7A,
            [Description("134 - régime spécial de la SNCF")]
            RégimeSpécialSncf = 0x86,
            [Description("135 - régime spécial de la RATP")]
            RégimeSpécialRatp = 0x87,
            [Description("136 - établissement des invalides de la marine (ENIM)")]
            EtablissementInvalidesMarineEnim = 0x88,
            [Description("137 - mineurs ou assimilés (fonds Caisse des Dépôts)")]
            MineursOuAssimilésFondsCaisseDesDépôts = 0x89,
            [Description("139 - Banque de France")]
            BanqueDeFrance = 0x8B,
            [Description("140 - clercs et employés de notaires (CRPCEN)")]
            ClercsEmployésNotairesCrpcen = 0x8C,
            [Description("141 - chambre de commerce et d'industrie de Paris")]
            ChambreCommerceIndustrieDeParis = 0x8D,
            [Description("144 - Assemblée Nationale")]
            AssembléeNationale = 0x90,
            [Description("145 - Sénat")]
            Sénat = 0x91,
            [Description("147 - industries électriques et gazières (CNIEG)")]
            IndustriesElectriquesGazièresCnieg = 0x93,
            [Description("149 - régime des cultes (CAVIMAC)")]
            RégimeDesCultesCavimac = 0x95,
            [Description("157 - régime de retraite des avocats (CNBF)")]
            RégimeRetraiteAvocatsCnbf = 0x9D,
            [Description("158 - SEITA")]
            Seita = 0x9E,
            [Description("159 - Comédie Française")]
            ComédieFrançaise = 0x9F,
            [Description("160 - Opéra de Paris")]
            OpéraDeParis = 0xA0,
            [Description("200 - régime général (CNAV)")]
            RégimeGénéralCnav = 0xc8,
            [Description("300 - régime agricole (MSA)")]
            RégimeAgricoleMsa = 0x12c,
            [Description("900 - autre régime (réservé Polynésie Française, Nouvelle Calédonie, Principauté de Monaco)")]
            AutreRégimeRéservéPolynésieFrançaiseNouvelleCalédoniePrincipautéMonaco = 0x384,
            [Description("903 - salariés étrangers exemptés d'affiliation pour le risque vieillesse")]
            SalariésEtrangersExemptésAffiliationPourLeRisqueVieillesse = 0x387,
            [Description("999 - cas particuliers d'affiliation")]
            CasParticuliersAffiliation = 0x3e7
        }
        /// <summary>
        /// No labels; 1 for mandatory and 2 for conditional. 0 is not a member.
        /// </summary>
        public enum ERubriqueUsage
        {
            Obligatoire = 0x01,
            Conditionnelle = 0x02
        }
        /// <summary>
        /// Codes 1 to 3. The third carries the Annee2019V1¤ prefix and, unlike the first two,
        /// covers the case of not contributing on a full-time base.
        /// </summary>
        public enum ESalarieTempsPartielCotisantTempsPlein
        {
            [Description("01 - pour la vieillesse régime de base")]
            PourVieillesseRégimeBase = 0x01,
            [Description("02 - pour la vieillesse régime de base et la retraite complémentaire")]
            PourVieillesseRégimeBaseEtRetraiteComplémentaire = 0x02,

            // ajout phase 3
            [Description("Annee2019V1¤03 - temps partiel ne cotisant pas sur la base d’un temps plein")]
            TempsPartielNeCotisantPasSurLaBaseDUnTauxPlein = 0x03
        }
        /// <summary>
        /// Codes 1 and 2 with matching labels. As no member is 0, default(ESexe) has no label and
        /// prints as "0".
        /// </summary>
        public enum ESexe
        {
            [Description("01 - Masculin")]
            Masculin = 0x01,
            [Description("02 - Féminin")]
            Féminin = 0x02
        }
        /// <summary>
        /// Codes 1 to 12 (0x0C) without gaps, then 99 (0x63) for the absence of the status.
        /// </summary>
        public enum EStatusBoeth
        {
            [Description("01 - Travailleur reconnu handicapé par la commission des droits et de l'autonomie des personnes handicapées")]
            TravailleurHandicapé = 0x01,
            [Description("02 - Victime d'accident du travail ou de maladie professionnelle ayant entraîné une incapacité permanente au moins égale à 10 % et titulaire d'une rente")]
            VictimeAccidentTravail = 0x02,
            [Description("03 - Titulaire d'une pension d'invalidité à condition que l'invalidité réduise au moins des deux tiers sa capacité de travail")]
            TitulairePensionInvalidité = 0x03,
            [Description("04 -Bénéficiaire mentionné à l'article L.241-2 du Code des pensions militaires d'invalidité et des victimes de la guerre")]
            PensionMilitaireInvalidité_2 = 0x04,
            [Description("05 - Bénéficiaire mentionné aux articles L.241-3 et L.241-4 du Code des pensions militaires d'invalidité et des victimes de la guerre")]
            PensionMilitaireInvalidité_3_4 = 0x05,
            [Description("06 - Titulaire d'une allocation ou d'une rente d'invalidité dans les conditions définies par la Loi n°91-1389 du 31 décembre 1991")]
            TitulaireAloocationRenteInvaliditéLoin91_1389 = 0x06,
            [Description("07 - Titulaire de la carte mobilité inclusion portant la mention invalidité (L. 241-3 du Code de l'action sociale et des familles)")]
            TitulaireMobilitéInclusion = 0x07,
            [Description("08 - Titulaire de l'allocation aux adultes handicapés")]
            TitulaireAllocationAdulteHandicapé = 0x08,
            [Description("09 - Bénéficiaire mentionné aux articles L.241-5 et L.241-6 du Code des pensions militaires d'invalidité et des victimes de guerre")]
            BeneficiairePensionMilitaireInvalidité_L_241_5_et_L_241_6 = 0x09,
            [Description("10 - Agent public reclassé (3ème alinéa de l'article L.323-5 du Code du travail)")]
            AgentPublicReclassé = 0x0A,
            [Description("11 -Agent public bénéficiaire d'une allocation temporaire d'invalidité (4ème alinéa de l'article L.323-5 du Code du travail)")]
            AgentPublicBeneficiaireAllocationTemporaireInvaliditié = 0x0B,
            [Description("12 -Ayant droit à la prestation de compensation du handicap, à l'allocation compensatrice pour tierce personne ou à l'allocation d'éducation de l'enfant handicapé bénéficiant d'un stage (L.5212-7 du Code du travail)")]
            AyantDroitPrestationCompensationHandicap = 0x0C,
            [Description("99 -Absence de statut BOETH")]
            AbsenceStatutBoeth = 0x63
        }
        /// <summary>
        /// Codes 1 to 7, 99 and 5. NonConcerné (99) and NonConcernéP2 (5) share the label text Non
        /// concerné and differ only in code, so a lookup from label text back to a member finds two
        /// candidates for that text.
        /// </summary>
        public enum EStatusEmploi
        {
            [Description("01 - Titulaire de la Fonction publique")]
            TitulaireFonctionPublique = 0x01,
            [Description("02 - Non titulaire de la Fonction publique")]
            NonTitulaireFonctionPublique = 0x02,
            [Description("03 - Statutaire")]
            Statutaire = 0x03,
            [Description("04 - Non statutaire")]
            NonStatutaire = 0x04,
            [Description("06 - Personnel médical hospitalier")]
            PersonnelMédicalHospitalier = 0x06,
            [Description("07 - Médecin sans statut hospitalier")]
            MédecinSansStatutHospitalier = 0x07,
            [Description("99 - Non concerné")]
            NonConcerné = 0x63,
            /// <summary>
            /// Declared after 99 but valued 5, so sorting by value puts it between 4 and 6.
            /// </summary>
            [Description("05 - Non concerné")]
            NonConcernéP2 = 0x05
        }
        /// <summary>
        /// Ten consecutive codes, 1 to 10 (0x0A), each matching its label prefix.
        /// </summary>
        public enum EStatutConventionnel
        {
            [Description("01 - agriculteur salarié de son exploitation")]
            AgriculteurSalariéDdeSonExploitation = 0x01,
            [Description("02 - artisan ou commerçant salarié de son entreprise")]
            ArtisanOuCommerçantSalariéDeSonEntreprise = 0x02,
            [Description("03 - cadre dirigeant (votant au collège employeur des élections prud'hommales)")]
            CadreDirigeantVotantCollègeEmployeurElectionsPrudHommales = 0x03,
            [Description("04 - autres cadres au sens de la convention collective (ou du statut pour les régimes spéciaux)")]
            AutresCadresAuSensConventionCollectiveOuStatutPourRégimesSpéciaux = 0x04,
            [Description("05 - profession intermédiaire (technicien, contremaître, agent de maîtrise, clergé)")]
            ProfessionIntermédiaireTechnicienContremaîtreAgentMaîtriseClergé = 0x05,
            [Description("06 - employé administratif d'entreprise, de commerce, agent de service")]
            EmployéAdministratifEntrepriseCommerceAgentService = 0x06,
            [Description("07 - ouvriers qualifiés et non qualifiés y compris ouvriers agricoles")]
            OuvriersQualifiésNonQualifiésComprisOuvriersAgricoles = 0x07,
            [Description("08 - agent de la fonction publique d'Etat")]
            AgentFonctionPubliqueEtat = 0x08,
            [Description("09 - agent de la fonction publique hospitalière")]
            AgentFonctionPubliqueHospitalière = 0x09,
            [Description("10 - agent de la fonction publique territoriale")]
            AgentFonctionPubliqueTerritoriale = 0x0A
        }
        /// <summary>
        /// Codes 1 and 2 with matching label prefixes.
        /// </summary>
        public enum EStatutEtranger
        {
            [Description("01 - travail frontalier")]
            TravailFrontalier = 0x01,
            [Description("02 - travail à l’étranger")]
            TravailAEtranger = 0x02
        }
        /// <summary>
        /// Eleven consecutive codes, 1 to 11 (0x0B), each matching its label prefix.
        /// </summary>
        public enum EStatutParticulier
        {
            [Description("01 - Gérant ou collège de gérance")]
            GérantOuCollègeDeGérance = 0x01,
            [Description("02 - Administrateur")]
            Administrateur = 0x02,
            [Description("03 - Directeur Général")]
            DirecteurGénéral = 0x03,
            [Description("04 - Président Directeur Général")]
            PrésidentDirecteurGénéral = 0x04,
            [Description("05 - Membre du Directoire")]
            MembreDuDirectoire = 0x05,
            [Description("06 - Président du Directoire")]
            PrésidentDuDirectoire = 0x06,
            [Description("07 - Membre du Conseil de surveillance")]
            MembreDuConseilDeSurveillance = 0x07,
            [Description("08 - Président, administrateur, secrétaire ou trésorier d'une association")]
            PrésidentAdministrateurSecrétaireOuTrésorierAssociation = 0x08,
            [Description("09 - Contrôleur de gestion, membre ou administrateur membre d'un GIE")]
            ContrôleurGestionMembreOuAdministrateurMembreGie = 0x09,
            [Description("10 - Associé, actionnaire")]
            AssociéActionnaire = 0x0A,
            [Description("11 - Salarié en portage salarial")]
            SalariéEnPortageSalarial = 0x0B
        }
        /// <summary>
        /// Codes 1 to 3 with matching label prefixes; 0 is not a member.
        /// </summary>
        public enum ETypeActivite
        {
            [Description("01 - Travail rémunéré")]
            TravailRémunéré = 0x01,
            [Description("02 - Durée d'absence non rémunérée")]
            DuréeAbsenceNonRémunérée = 0x02,
            [Description("03 - Durée non travaillée rémunérée")]
            DuréeNonTravailléeRémunérée = 0x03
        }
        /// <summary>
        /// The first label starts with two tags, Phase1V1¤ and Annee2018V1¤, both names of
        /// ENumeroVersionNormeUtilisee members, before the code 01. Codes 06 and 07 carry only
        /// Annee2019V1¤. Values 1 to 7 are consecutive and match the codes.
        /// </summary>
        public enum ETypeAnciennete
        {
            [Description("Phase1V1¤Annee2018V1¤01 - Ancienneté dans l'entreprise ou le groupe")]
            EntrepriseOuGroupe = 0x01,
            [Description("02 - Ancienneté dans la branche professionnelle ou le secteur d'activité")]
            BrancheProfessionnelleOuSecteurActivite = 0x02,
            [Description("03 - Ancienneté dans le collège ou la catégorie professionnelle")]
            CollegeOuCategorieProfessionnelle = 0x03,
            [Description("04 - Ancienneté dans le poste")]
            Poste = 0x04,
            [Description("05 - Ancienneté du salarié dans la profession du BTP")]
            SalarieProfessionBtp = 0x05,

            /// <summary>
            /// Codes 06 and 07 name group and enterprise separately, which code 01 names together.
            /// Values 6 and 7 follow 5 without a gap.
            /// </summary>
            [Description("Annee2019V1¤06 - Ancienneté dans le groupe")]
            AnciennetéDansLeGroupe = 0x06,

            [Description("Annee2019V1¤07 - Ancienneté dans l'entreprise")]
            AnciennetéDansLEntreprise = 0x07
        }
        /// <summary>
        /// Codes from 1 to 93 (0x5D) with gaps at 13, 20 to 22, 28 to 30, 32 and 34 to 89; for
        /// example 0x0E is 14, 0x1F is 31 and 0x5A is 90. A number from a gap cast to this enum is
        /// undefined and has no label.
        /// </summary>
        public enum ETypeAutreRevenu
        {
            [Description("01 - Somme versée par un tiers")]
            SommeVerséeParUnTiers = 0x01,
            [Description("02 - Avantage en nature : repas")]
            AvantageEnNatureRepas = 0x02,
            [Description("03 - Avantage en nature : logement")]
            AvantageEnNatureLogement = 0x03,
            [Description("04 - Avantage en nature : véhicule")]
            AvantageEnNatureVéhicule = 0x04,
            [Description("05 - Avantage en nature : NTIC")]
            AvantageEnNatureNtic = 0x05,
            [Description("06 - Avantage en nature : autres")]
            AvantageEnNatureAutres = 0x06,
            [Description("07 - Frais professionnels remboursés au forfait")]
            FraisProfessionnelsRemboursésAuForfait = 0x07,
            [Description("08 - Frais professionnels pris en charge par l'employeur")]
            FraisProfessionnelsPrisEnChargeParEmployeur = 0x08,
            [Description("09 - Frais professionnels remboursés au réel")]
            FraisProfessionnelsRemboursésAuRéel = 0x09,
            [Description("10 - Déduction forfaitaire spécifique")]
            DéductionForfaitaireSpécifique = 0x0A,

            [Description("11 - Participation y compris supplément")]
            ParticipationYComprisSupplément = 0x0B,
            [Description("12 - Intéressement y compris supplément")]
            IntéressementYComprisSupplément = 0x0C,
            [Description("14 - Abondement au plan d'épargne entreprise")]
            AbondementAuPlanEpargneEntreprise = 0x0E,
            [Description("15 - Abondement au plan d'épargne interentreprises")]
            AbondementAuPlanApargneInterentreprises = 0x0F,
            [Description("16 - Abondement à un plan d'épargne pour la retraite collectif(PERCO, PERECO)")]
            AbondementAuPlanEpargnePourLaRetraiteCollectif = 0x10,
            [Description("17 - Participation patronale au financement des titres-restaurant")]
            ParticipationPatronaleAuFinancementDesTitresRestaurant = 0x11,
            [Description("18 - Participation patronale aux frais de transports publics")]
            ParticipationPatronaleAuxFraisDeTransportsPublics = 0x12,
            [Description("19 - Participation patronale aux frais de transports personnels")]
            ParticipationPatronaleAuxFraisDeTransportsPersonnels = 0x13,
            [Description("23 - Bonus exceptionnel DOM")]
            BonusExceptionnelDom = 0x17,
            [Description("24 - Salaire brut retenu pour le calcul de l'indemnité de congés payés")]
            SalaireBrutRetenuPourCalculIndemnitéCongésPayés = 0x18,
            [Description("25 - Droit d'auteur")]
            DroitAuteur = 0x19,
            [Description("26 - Droit de doublage")]
            DroitDoublage = 0x1A,
            [Description("27 - Droit de rediffusion")]
            DroitRediffusion = 0x1B,
            [Description("31 - Avantages de préretraite versés par l’employeur")]
            AvantagesPréretraiteVersésParEmployeur = 0x1F,
            [Description("33 - Sommes provenant d'un CET et réaffectées à un plan d'épargne retraite (PERCO, PERECO, PEREO) ou à un régime de retraite supplémentaire")]
            SommesProvenantCETRéaffectéesPERCOOuRégimeRetraiteSupplémentaire = 0x21,
            [Description("90 - Participation au financement des services à la personne")]
            ParticipationFinancementServicesPersonne = 0x5A,
            [Description("91 - Montant de la participation de l'employeur aux chèques vacances")]
            MontantParticipationEmployeurChèquesVacances = 0x5B,
            [Description("92 - Cotisation patronale frais de santé")]
            Cotisationpatronalefraisdesanté = 0x5C,
            [Description("93 - Cotisation prévoyance et retraite supplémentaire")]
            Cotisationprévoyanceetretraitesupplémentaire = 0x5D
        }
        /// <summary>
        /// Codes 1 to 3 with matching label prefixes.
        /// </summary>
        public enum ETypeAyantDroit
        {
            [Description("01 - adulte (conjoint, concubin, pacs)")]
            AdulteConjointConcubinPacs = 0x01,
            [Description("02 - enfant")]
            Enfant = 0x02,
            [Description("03 - autre (ascendant, collatéraux, …)")]
            AutreAscendantCollateraux = 0x03
        }
        /// <summary>
        /// The first member, Rien, has value 0 and no label. It is default(ETypeBaseComposant) and
        /// the value of any unassigned field, and a Description lookup on it finds nothing. The
        /// remaining codes run 1 to 6, 10 to 24 (0x0A to 0x18) and 90 to 91 (0x5A, 0x5B).
        /// </summary>
        public enum ETypeBaseComposant
        {
            Rien = 0x00,
            [Description("01 - Montant du SMIC retenu pour le calcul de la Réduction générale des cotisations patronales de sécurité sociale et de retraite complémentaire et de la réduction de cotisation Allocations familiales")]
            MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale = 0x01,
            [Description("02 - Montant du SMIC retenu pour le calcul du crédit d'impôt compétitivité-emploi")]
            MontantSmicRetenuPourCalculCréditImpôtCompétitivitéEmploi = 0x02,
            [Description("03 - Contributions patronales à des régimes complémentaires de retraite")]
            ContributionsPatronalesRégimesComplémentairesRetraite = 0x03,
            [Description("04 - Contributions patronales destinées au financement des prestations de prévoyance complémentaire")]
            ContributionsPatronalesDestinéesFinancementPrestationsPrévoyanceComplémentaire = 0x04,
            [Description("05 - Contributions patronales destinées au financement des prestations de retraite supplémentaire")]
            ContributionsPatronalesDestinéesFinancementPrestationsRetraiteSupplémentaire = 0x05,
            [Description("06 - Plafond calculé pour salarié poly-employeurs")]
            PlafondCalculéSalariéPolyEmployeurs = 0x06,
            [Description("10 - Salaire brut Prévoyance")]
            SalaireBrutPrévoyance = 0x0A,
            [Description("11 - Tranche A Prévoyance")]
            TrancheAPrévoyance = 0x0B,
            [Description("12 - Tranche 2 Prévoyance")]
            Tranche2Prévoyance = 0x0C,
            [Description("13 - Tranche B Prévoyance")]
            TrancheBPrévoyance = 0x0D,
            [Description("14 - Tranche C Prévoyance")]
            TrancheCPrévoyance = 0x0E,
            [Description("15 - Tranche D Prévoyance")]
            TranchePrévoyance = 0x0F,
            [Description("16 - Tranche D1 Prévoyance")]
            TrancheD1Prévoyance = 0x10,
            [Description("17 - Base spécifique Prévoyance")]
            BaseSpécifiquePrévoyance = 0x11,
            [Description("18 - Base forfaitaire Prévoyance")]
            BaseForfaitairePrévoyance = 0x12,
            [Description("19 - Base fictive Prévoyance reconstituée")]
            BaseFictivePrévoyanceReconstituée = 0x13,
            [Description("20 - Montant forfaitaire Prévoyance")]
            MontantForfaitairePrévoyance = 0x14,
            [Description("21 - Montant Prévoyance libre ou exceptionnel")]
            MontantPrévoyanceLibreOuExceptionnel = 0x15,
            [Description("22 - Montant des indemnités journalières CRPCEN")]
            MontantIndemnitésJournalièresCrpcen = 0x16,

            /// <summary>
            /// 0x17 is 23 and 0x18 is 24; both labels carry Annee2019V1¤, and they follow 22 (0x16)
            /// without a gap.
            /// </summary>
            [Description("Annee2019V1¤23 - Sans composant de base assujettie en paie")]
            SansComposantBaseAssujettieEnPaie = 0x17,

            [Description("Annee2019V1¤24 - Tranche 2 Unifiée Prévoyance")]
            Tranche2UnifiéePrévoyance = 0x18,

            [Description("90 - Retenue sur salaire")]
            RetenueSurSalaire = 0x5A,
            [Description("91 - Base de taxe sur les salaires au taux normal")]
            BaseTaxeSalairesTauxNormal = 0x5B
        }
        /// <summary>
        /// Eight consecutive codes, 1 to 8, written as single-digit hexadecimals; each label starts
        /// with the Annee2019V1¤ prefix.
        /// </summary>
        public enum ETypeBasesSpécifique
        {
            [Description("Annee2019V1¤01 - Allocation de chômage pour les entreprises en auto-assurance chômage")]
            AllocationDeChômagePourLesEntreprisesEnAuto_assuranceChômage = 0x1,

            [Description("Annee2019V1¤02 - Allocation de cessation anticipée d'activité Amiante")]
            AllocationDeCessationAnticipéeDActivitéAmiante = 0x2,

            [Description("Annee2019V1¤03 - Allocation de pré-retraite suite à rupture du contrat")]
            AllocationDePré_retraiteSuiteARuptureDuContrat = 0x3,

            [Description("Annee2019V1¤04 - Base assujettie spécifique pour les investigateurs médicaux, vendeurs à domicile indépendants ou formateurs occasionnels")]
            BaseAssujettieSpécifiquePourLesInvestigateursMédicauxVendeursADomicileIndépendantsOuFormateursOccasionnels = 0x4,

            [Description("Annee2019V1¤05 - Somme versée à un tiers")]
            SommeVerséeAUnTiers = 0x5,

            [Description("Annee2019V1¤06 - Montant versé à un bénéficiaire ne relevant pas des règles de sécurité sociale en France mais qui est imposable")]
            MontantVerséAUnBénéficiaireNeRelevantPasDesRèglesDeSécuritéSocialeEnFranceMaisQuiEstImposable = 0x6,

            [Description("Annee2019V1¤07 - Allocation de pré-retraite sans rupture de contrat")]
            AllocationDePré_retraiteSansRuptureDeContrat = 0x7,

            [Description("Annee2019V1¤08 - Montant de retraite versée par l'employeur")]
            MontantDeRetraiteVerséeParLEmployeur = 0x8
        }
       
        // Ajout de la phase 3
        public enum ETypeCodeCotisation
        {
            /// <summary>
            /// A single member, value 1, labelled with the Annee2019V1¤ prefix; 0 is not a member.
            /// </summary>
            [Description("Annee2019V1¤001 - Montant de cotisation Régime Unifié Agirc-Arrco")]
            MontantDeCotisationRégimeUnifiéAgircArrco = 0x01
        }
        /// <summary>
        /// Codes 1 to 5 with matching label prefixes.
        /// </summary>
        public enum ETypeDeclaration
        {
            [Description("01 - déclaration normale")]
            Normale = 0x01,
            [Description("02 - déclaration normale néant")]
            NormaleNeant = 0x02,
            [Description("03 - déclaration annule et remplace intégral")]
            AnnuleEtRemplaceIntegrale = 0x03,
            [Description("04 - déclaration annule")]
            Annule = 0x04,
            [Description("05 - annule et remplace néant")]
            AnnuleEtRemplaceNeant = 0x05
        }
        /// <summary>
        /// Values 1 and 3 are explicit, then each later member is the previous plus one:
        /// Potentiel_nouveau_type_element_A is 4 and Potentiel_nouveau_type_element_E is 8,
        /// matching their labels 04 to 08. 2 has no member. Labels use " : " after the code.
        /// </summary>
        public enum ETypeElement
        {
            [Description("01 : Heure(s) complémentaire(s) ou supplémentaire(s) exonérée(s) fiscalement (y compris journées de RTT monétisées)")]
            HeuresComplementaire_supplementaires_exonerees_fiscalement = 1,

            [Description("03 : Montant net social")]
            MontantNetSocial = 3,

            [Description("04 : Potentiel nouveau type d'élément de revenu calculé en net A")]
            Potentiel_nouveau_type_element_A,
            [Description("05 : Potentiel nouveau type d'élément de revenu calculé en net B")]
            Potentiel_nouveau_type_element_B,
            [Description("06 : Potentiel nouveau type d'élément de revenu calculé en net C")]
            Potentiel_nouveau_type_element_C,
            [Description("07 : Potentiel nouveau type d'élément de revenu calculé en net D")]
            Potentiel_nouveau_type_element_D,
            [Description("08 : Potentiel nouveau type d'élément de revenu calculé en net E")]
            Potentiel_nouveau_type_element_E,
        }
        /// <summary>
        /// Codes 1 to 3 with matching label prefixes.
        /// </summary>
        public enum ETypeEnvoi
        {
            [Description("01 - envoi normal")]
            Normal = 0x01,
            [Description("02 - envoi néant")]
            Neant = 0x02,
            [Description("03 - envoi reprise d'historique")]
            RepriseHistorique = 0x03
        }
        /// <summary>
        /// Codes 1 to 3 with labels using " : ". ETypeErreurPAS below uses the same three numbers
        /// with tagged labels, and the wording of code 1 differs between the two.
        /// </summary>
        public enum ETypeErreur
        {
            [Description("01 : Rectification sur rémunération nette fiscale")]
            RectificationRemunerationNetteFiscale = 0x01,
            [Description("02 : Rectification sur taux")]
            RectificationSurTaux = 0x02,
            [Description("03 : Cas d’indu avec rémunération nette fiscale du mois courant négative")]
            InduRemunerationNetteFiscaleMoisCourantNegative = 0x03
        }

        // Méthode PAS
        public enum ETypeErreurPAS
        {
            /// <summary>
            /// Values 1 and 2 are explicit and the third takes 2 + 1 = 3, matching its label "03".
            /// Each label carries the Annee2019V1¤ prefix.
            /// </summary>
            [Description("Annee2019V1¤01 : Rectification sur montant soumis au PAS")]
            RectificationMontantSoumisPAS = 0x01,
            [Description("Annee2019V1¤02 : Rectification sur taux")]
            RectificationSurTaux = 0x02,
            [Description("Annee2019V1¤03 : Cas d’indu avec montant net fiscal du mois courant négatif")]
            InduMontantNetFiscalMoisCourantNegatif
        }
        /// <summary>
        /// Values 1 to 6 run without gaps, each explicit.
        /// </summary>
        public enum ETypeGestionAc
        {
            [Description("01 - employeur en auto-assurance")]
            EmployeurEnAutoAssurance = 0x01,
            [Description("02 - employeur ayant conclu une convention de gestion")]
            EmployeurAyantConcluUneConventionDeGestion = 0x02,
            [Description("03 - employeur ayant adhéré au régime d'Assurance chômage (adhésion révocable)")]
            EmployeurAyantAdhéréAuRégimeAssuranceChômageAdhésionRévocable = 0x03,
            [Description("04 - employeur ayant adhéré au régime d'Assurance chômage (adhésion non révocable)")]
            EmployeurAyantAdhéréAuRégimeAssuranceChômageAdhésionNonRévocable = 0x04,
            [Description("05 - adhésion au régime particulier pour les apprentis du secteur public")]
            AdhésionAuRégimeparticulierpourlesapprentisdusecteurpublic = 0x05,

            // Ajout V1 Dec 23
            [Description("05 - affiliation au régime d’Assurance chômage pour un contrat d’emploi pénitentiaire")]
            AffiliationAuRégimeAssurancechômagepouruncontratdemploipénitentiaire = 0x06
        }
        /// <summary>
        /// Three-digit codes stored directly, from 0x01 (1) to 0x38a (906). 0x2d (45) is declared
        /// before 0x27 (39) and 0x37 (55), so numeric order differs from written order. Code 024
        /// has no member, and 900 to 906 (0x384 to 0x38a) exceed a byte.
        /// </summary>
        public enum ETypePrime
        {
            [Description("001 - Indemnité spécifique de rupture conventionnelle")]
            IndemnitéSpécifiqueDeRuptureConventionnelle = 0x01,
            [Description("002 - Indemnité versée à l'occasion de la cessation forcée des fonctions des mandataires sociaux")]
            IndemnitéVerséeAOccasionDeLaCessationForcéeDesFonctionsDesMandatairesSociaux = 0x02,
            [Description("003 - Indemnité légale de mise à la retraite par l'employeur")]
            IndemnitéLégaleDeMiseALaRetraiteParEmployeur = 0x03,
            [Description("004 - Indemnité conventionnelle de mise à la retraite par l'employeur")]
            IndemnitéConventionnelleDeMiseALaRetraiteParEmployeur = 0x04,
            [Description("005 - Indemnité légale de départ à la retraite du salarié")]
            IndemnitéLégaleDeDépartALaRetraiteDuSalarié = 0x05,
            [Description("006 - Indemnité conventionnelle de départ à la retraite du salarié")]
            IndemnitéConventionnelleDeDépartALaRetraiteDuSalarié = 0x06,
            [Description("007 - Indemnité légale de licenciement")]
            IndemnitéLégaleDeLicenciement = 0x07,
            [Description("008 - Indemnité légale supplémentaire de licenciement")]
            IndemnitéLégaleSupplémentaireDeLicenciement = 0x08,
            [Description("009 - Indemnité légale spéciale de licenciement")]
            IndemnitéLégaleSpécialeDeLicenciement = 0x09,
            [Description("010 - Indemnité légale spécifique de licenciement")]
            IndemnitéLégaleSpécifiqueDeLicenciement = 0x0A,
            [Description("011 - Indemnité légale de fin de CDD")]
            IndemnitéLégaleDeFinDeCdd = 0x0B,
            [Description("012 - Indemnité légale de fin de mission")]
            IndemnitéLégaleDeFinDeMission = 0x0C,
            [Description("013 - Indemnité légale due aux journalistes")]
            IndemnitéLégaleDueAuxJournalistes = 0x0D,
            [Description("014 - Indemnité légale de clientèle")]
            IndemnitéLégaleDeClientèle = 0x0E,
            [Description("015 - Indemnité légale due au personnel naviguant de l'aviation civile")]
            IndemnitéLégaleDueAuPersonnelNaviguantDeAviationCivile = 0x0F,
            [Description("016 - Indemnité légale versée à l'apprenti")]
            IndemnitéLégaleVerséeAApprenti = 0x10,
            [Description("017 - Dommages  et  intérêts  dus à  la  non  remise  du contrat  ou dus  à  un  CDD  ou  à  une  rupture  de  période d’essai(délai de prévenance)")]
            DommagesEtIntérêtsDusAcdd = 0x11,
            [Description("018 - Indemnité due en raison d'un sinistre")]
            IndemnitéDueEnRaisonSinistre = 0x12,
            [Description("019 - Indemnité suite à clause de non concurrence")]
            IndemnitéSuiteAClauseDeNonConcurrence = 0x13,
            [Description("020 - Indemnité compensatrice de congés payés")]
            IndemnitéCompensatriceDeCongésPayés = 0x14,
            [Description("021 - Indemnité conventionnelle (supplémentaire aux indemnités légales)")]
            IndemnitéConventionnelleSupplémentaireAuxIndemnitésLégales = 0x15,
            [Description("022 - Indemnité transactionnelle (supplémentaire aux indemnités conventionnelles)")]
            IndemnitéTransactionnelleSupplémentaireAuxIndemnitésConventionnelles = 0x16,
            [Description("023 - Indemnité compensatrice de préavis payé non effectué")]
            IndemnitéCompensatriceDePréavisPayéNonEffectué = 0x17,
            [Description("025 - Indemnité compensatrice des droits acquis dans le cadre d’un compte épargne temps")]
            IndemnitéCompensatriceDesDroitsAcquisDansLeCadreCompteEpargneTemps = 0x19,
            [Description("026 - Prime exceptionnelle liée à l'activité avec période de rattachement spécifique")]
            PrimeRxceptionnelleLiéeActivitéAvecPériodeRattachementSpécifique = 0x1A,
            [Description("027 - Prime liée à l'activité avec période de rattachement spécifique")]
            PrimeLiéeActivitéAvecPériodeRattachementSpécifique = 0x1B,
            [Description("028 - Prime non liée à l'activité")]
            PrimeNonLiéeActivité = 0x1C,
            [Description("029 - Prime liée au rachat des jours de RTT avec période de rattachement spécifique")]
            PrimeLiéeRachatJoursRttAvecPériodeRattachementSpécifique = 0x1D,
            [Description("030 - Prime rachat CET")]
            PrimeRachatCet = 0x1E,
            [Description("031 - Prime de partage de profits avec période de rattachement spécifique")]
            PrimePartageProfitsAvecPériodeRattachementSpécifique = 0x1F,
            [Description("032 - Indemnité compensatrice de fin de contrat pour inaptitude suite AT ou Maladie Professionnelle")]
            IndemnitéCompensatricePréavisInaptitudeSuiteAtOuMaladieProfessionnelle = 0x20,
            [Description("033 - Indemnité forfaitaire de conciliation prud’homale")]
            IndemnitéForfaitaireConciliationPrudHomale = 0x21,
            [Description("034 - Indemnité de congés payés")]
            IndemnitéCongésPayés = 0x22,
            [Description("043 - Prime de sujétions spéciales")]
            Prime_de_sujétions_spéciales = 0x2b,
         
            /// <summary>
            /// 0x2d is 45 with the Annee2019V1¤ prefix; by value it comes after 43 (0x2b) and
            /// before 55 (0x37), even though 39 (0x27) is written after it.
            /// </summary>
            [Description("Annee2019V1¤045 - Dommages et intérêts à la non remise du contrat de mission")]
            DommagesEtIntérêtsALaNonRemiseDuContratDeMission = 0x2d,

            [Description("039 - Complément de rémunération à la charge de l'état")]
            ComplémentRémunérationChargeEtat = 0x27,
            [Description("055 - Indemnité transactionnelle exonérée fiscalement")]
            IndemnitéTransactionnelleExonéréeFiscalement = 0x37,
            [Description("900 - Indemnité d'expatriation")]
            IndemnitéExpatriation = 0x384,
            [Description("901 - Indemnité d'impatriation")]
            IndemnitéImpatriation = 0x385,

            [Description("902 - Potentiel nouveau type de prime exceptionnelle de pouvoir d'achat (PEPA)")]
            PotentielnouveautypedeprimeexceptionnelledepouvoirdchatPEPA = 0x386,

            [Description("903 - Autre prime exonérée de cotisation, contribution sociale et impôt sur le revenu")]
            Autre_prime_exonérée_de_otisation_contribution_sociale_et_impôt_sur_le_revenu = 0x387,

            [Description("904 - Prime de partage de la valeur exonérée socialement et non imposable")]
            Prime_de_partage_de_la_valeur_exonérée_socialement_et_non_imposable = 0x388,

            [Description("905 - Prime de partage de la valeur exonérée socialement et imposable")]
            Prime_de_partage_de_la_valeur_exonérée_socialement_et_imposable = 0x389,

            [Description("906 - Prime de partage de la valeur soumise à la CSG-CRDS et exonérée socialement et non imposable")]
            PrimedepartagedelavaleursoumiseàlaCSGCRDSetexonéréesocialementetnonimposable = 0x38a,
        }
        /// <summary>
        /// Codes 1 to 3, 10 to 15 and 17 to 19, each value matching its label code: 0x0F is 15,
        /// 0x11 is 17, 0x13 is 19. The label for 11 starts with two tags, Phase1V1¤ and
        /// Annee2018V1¤; codes 17 and 18 use Annee2019V1¤ and 19 uses Annee2020V1¤.
        /// </summary>
        public enum ETypeRemuneration
        {
            [Description("001 - Rémunération brute non plafonnée")]
            RémunérationBruteNonPlafonnée = 0x01,
            [Description("002 - Salaire brut soumis à contributions d'Assurance chômage")]
            SalaireBrutSoumisAContributionsAssuranceChômage = 0x02,
            [Description("003 - Salaire rétabli – reconstitué")]
            SalaireRétabliReconstitué = 0x03,
            [Description("010 - Salaire de base")]
            SalaireDeBase = 0x0A,
            [Description("Phase1V1¤Annee2018V1¤011 - Heures supplémentaires ou complémentaires")]
            HeuresSupplémentairesOuComplémentaires = 0x0B,
            [Description("012 - Heures d’équivalence")]
            HeuresEquivalence = 0x0C,
            [Description("013 - Heures d’habillage, déshabillage, pause")]
            HeuresHabillageDéshabillagePause = 0x0D,
            [Description("014 - Heures correspondant à du chômage sans rupture de contrat ou du chômage intempéries")]
            HeuresCorrespondantChômageSansRuptureContratOuChômageIntempéries = 0x0E,
            [Description("015 - Salaire moyen BTP")]
            SalaireMoyenBtp = 0x0F,

            [Description("Annee2019V1¤017 - Heures supplémentaires ou complémentaires aléatoires")]
            HeuresSupplémentairesOuComplémentairesAléatoires = 0x11,
            [Description("Annee2019V1¤018 - Heures supplémentaires structurelles")]
            HeuresSupplémentairesStructurelles = 0x12,
            /// <summary>
            /// 0x13 is 19, and this is the only label in this enum tagged Annee2020V1¤.
            /// </summary>
            [Description("Annee2020V1¤019 - Heures d'activité partielle")]
            HeuresDactivitePartielle = 0x13
        }
        /// <summary>
        /// Codes 1 and 2 with matching label prefixes.
        /// </summary>
        public enum ETypeRenumerationExpatries
        {
            [Description("01 - Salaire réel")]
            SalaireRéel = 0x01,
            [Description("02 - Salaire de comparaison")]
            SalaireDeComparaison = 0x02
        }
      
        /// <summary>
        /// Aucune has value 0 and no label, so it is the default value of this enum. The remaining
        /// codes, written in hexadecimal, are 1, 13 (0xd), 17 (0x11), 23 (0x17), 27 (0x1b), 33
        /// (0x21), 37 (0x25) and 99 (0x63), each label carrying the Annee2019V1¤ prefix.
        /// </summary>
        public enum ETypeTauxPAS
        {
            Aucune = 0x00,
            [Description("Annee2019V1¤01 - Taux transmis par la DGFIP")]
            TauxTransmisParLaDGFIP = 0x01,
            [Description("Annee2019V1¤13 - Barème mensuel métropole")]
            BarèmeMensuelMétropole = 0xd,
            [Description("Annee2019V1¤17 - Barème mathématique sur base mensuelle métropole")]
            BarèmeMathématiqueSurBaseMensuelleMétropole = 0x11,
            [Description("Annee2019V1¤23 - Barème mensuel Guadeloupe, Réunion et Martinique")]
            BarèmMensuelGuadeloupeRéunionEtMartinique = 0x17,
            [Description("Annee2019V1¤27 - Barème mathématique sur base mensuelle Guadeloupe, Réunion et Martinique")]
            BarèmeMathématiqueSurBaseMensuelleGuadeloupeRéunionEtMartinique = 0x1b,
            [Description("Annee2019V1¤33 - Barème mensuel Guyane et Mayotte")]
            BarèmeMensuelGuyaneEtMayotte = 0x21,
            [Description("Annee2019V1¤37 - Barème mathématique sur base mensuelle Guyane et Mayotte")]
            BarèmeMathématiqueSurBaseMensuelleGuyaneEtMayotte = 0x25,
            /// <summary>
            /// 0x63 is 99, the largest value in this enum.
            /// </summary>
            [Description("Annee2019V1¤99 - Indu relatif à un exercice antérieur – pas de taux de PAS")]
            InduRelatifAUnExerciceAntérieur = 0x63
        }
     
        /// <summary>
        /// Codes 1 to 6. Labels hold only text with no leading code, so a member's number cannot be
        /// read from its label.
        /// </summary>
        public enum EType_BOETH_Externe
        {
            [Description("BOETH intérimaires")]
            BOETH_interimaires = 0x01,
            [Description("BOETH salariés d'un groupement d'employeurs mis à disposition")]
            BOETH_salaries_groupement_employeurs_mis_a_disposition = 0x02,
            [Description("BOETH stagiaires n’ayant pas fait l’objet d’une déclaration nominative au préalable")]
            BOETH_stagiaires_ayant_pas_fait_objet_une_declaration_nominative_au_préalable = 0x03,
            [Description("BOETH salariés d’une association intermédiaire mis à disposition")]
            BOETH_salaries_association_intermediaire_mis_a_disposition = 0x04,
            [Description("BOETH salariés d’une agence de mannequin mis à disposition")]
            BOETH_salaries_une_agence_mannequin_mis_a_disposition = 0x05,
            [Description("BOETH salariés d’une entreprise de travail à temps partagé (ETTP) mis à disposition")]
            BOETH_salaries_entreprise_de_travail_a_temps_partage_mis_a_disposition = 0x06
        }
        /// <summary>
        /// Codes 10, 12, 20, 21, 31, 32, 33, 35 to 40 and 99; for example 0x0C is 12, 0x1F is 31
        /// and 0x28 is 40. Codes shared with EUniteQuotite have the same numbers there, so a cast
        /// through int between the two keeps the matching member for 10, 12, 20, 21, 31, 32 and 99.
        /// </summary>
        public enum EUniteMesureActivite
        {
            [Description("10 - heure")]
            Heure = 0x0A,
            [Description("12 - journée")]
            Journée = 0x0C,
            [Description("20 - forfait jour")]
            ForfaitJour = 0x14,
            [Description("21 - forfait heure")]
            ForfaitHeure = 0x15,
            [Description("31 - à la pige")]
            ALaPige = 0x1F,
            [Description("32 - à la vacation")]
            ALaVacation = 0x20,
            /// <summary>
            /// From 33 (0x21) to 40 (0x28) each label opens with Annee2019V1¤; 34 (0x22) has no
            /// member.
            /// </summary>
            [Description("Annee2019V1¤33 - à la tâche")]
            ALaTâche = 0x21,
            [Description("Annee2019V1¤35 - heures de répétition")]
            HeuresDeRépétition = 0x23,
            [Description("Annee2019V1¤36 - cachets groupés")]
            CachetsGroupés = 0x24,
            [Description("Annee2019V1¤37 - cachets isolés")]
            CachetsIsolés = 0x25,
            [Description("Annee2019V1¤38 - jour CRPNPAC")]
            JourCRPNPAC = 0x26,
            [Description("Annee2019V1¤39 - cachet")]
            Cachet = 0x27,
            [Description("Annee2019V1¤40 - jours calendaires de la période d’emploi pris en compte dans le calcul du plafond de Sécurité Sociale")]
            JoursCalendairesPériodeEmploiPourCalculPlafondSécuritéSociale = 0x28,
            [Description("99 - salarié non concerné")]
            SalariéNonConcerné = 0x63
        }
        /// <summary>
        /// Codes 1 to 3 for days, months and years; the enum provides no conversion between units.
        /// </summary>
        public enum EUniteMesureAnciennete
        {
            [Description("01 - Jours")]
            Jours = 0x01,
            [Description("02 - Mois")]
            Mois = 0x02,
            [Description("03 - Années")]
            Annees = 0x03
        }
        /// <summary>
        /// Same numbers as EUniteMesureActivite for the shared units, plus 90 (0x5A) for a contract
        /// without a defined unit. 33 to 40 have no member here, so casting
        /// EUniteMesureActivite.ALaTâche (33) to this enum gives an undefined value.
        /// </summary>
        public enum EUniteQuotite
        {
            [Description("10 - heure")]
            Heure = 0x0A,
            [Description("12 - journée")]
            Journée = 0x0C,
            [Description("20 - forfait jour")]
            ForfaitJour = 0x14,
            [Description("21 - forfait heure")]
            ForfaitHeure = 0x15,
            [Description("31 - à la pige")]
            ALaPige = 0x1F,
            [Description("32 - à la vacation")]
            ALaVacation = 0x20,
            [Description("90 - salarié sans unité de mesure définie au contrat")]
            SalariéSansUnitéDeMesureDéfinieAuContrat = 0x5A,
            [Description("99 - salarié non concerné")]
            SalariéNonConcerné = 0x63
        }

        // Maj 2019
        public enum EVersementIndividu_MoisDsnRattchmtFctu
        {
            /// <summary>
            /// The first value is explicit at 1 and the second follows as 2. Labels carry no code,
            /// only descriptive text.
            /// </summary>
            [Description("Eléments de la DSN mensuelle portant les derniers éléments déclarés dans le FCTU")]
            Elements_de_la_DSN_mensuelle_portant_les_derniers_elements_declares_dans_le_FCTU = 1,

            [Description("Eléments de la déclaration précédant la DSN mensuelle portant les derniers éléments déclarés dans le FCTU")]
            Elements_de_la_declaration_precedant_la_DSN_mensuelle_portant_les_derniers_elements_declares_dans_le_FCTU
        }

    }
}
