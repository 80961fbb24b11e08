/*
 * Defines the contract rubrics of the DSN declaration, codes S21.G00.40.024 to S21.G00.40.072.
 * Each one is a C_Rubrique subclass whose constructor records a value, a usage flag, the rubric
 * code and a label, then appends the new object to the caller's list. Enum-backed rubrics keep a
 * typed Valeur and convert it on demand into the declared code. Plain rubrics store their finished
 * text in P_Valeur at construction. The list passed in is the only shared state: building a rubric
 * is what registers it, so the order of constructor calls sets the order of the list. A second
 * partial class, the contract-change subgroup, exposes typed properties for its rubrics, several
 * of which reuse the contract rubric types defined here.
 */
using static BraleZo.DSN.Classe.C_Enum;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BraleZo.DSN.Classe
{
  public partial class C_DeclarationSocialeNominative : C_Groupe
  {
    public partial class C_SousGroupeContratTravail : C_SousGroupe
    {
      #region C_Rubrique

      /// <summary>
      /// Rubric S21.G00.40.024, flagged Obligatoire. Apart from C_RubriqueStatusEmploi, every other
      /// rubric in this group is Conditionnelle.
      /// </summary>
      public class C_RubriqueDetacheExpatrie : C_Rubrique
      {
        /// <summary>
        /// Valeur stays settable after construction, and F_ValeurToString reads it at call time.
        /// Reassigning it later therefore changes what F_GetDsnValue emits, even though the object
        /// is already in the list.
        /// </summary>
        public EDetacheExpatrie Valeur { get; set; }

        public override string F_ValeurToString()
        {
          // The switch maps each enum member to its two-digit declared code. The order of the case
          // labels has no effect, because matching is by value.
          switch (Valeur)
          {
            case EDetacheExpatrie.Détache:
              return "01";
            case EDetacheExpatrie.Expatrié:
              return "02";
            case EDetacheExpatrie.Frontalier:
              return "03";
            // SalariéNonConcerné and the default branch both yield "99". Any value outside the
            // four named members, such as an integer cast to the enum, is emitted as if the
            // employee were not concerned.
            case EDetacheExpatrie.SalariéNonConcerné:
              return "99";
            default:
              return "99";
          }
        }

        public override string F_ValeurToDescription()
        {
          // Delegates to the GetDescription extension, so the text shown comes from that helper
          // and not from this switch.
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          // Emits the code unquoted, a comma, then the value in single quotes. For example, Valeur
          // Expatrié gives S21.G00.40.024,'02'.
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        /// <summary>
        /// All fields are set before list.Add, so the object is complete when it joins the list. A
        /// null list makes Add throw after the fields are set, leaving the object unregistered.
        /// Nothing checks for duplicates, so each call appends one more entry.
        /// </summary>
        public C_RubriqueDetacheExpatrie(EDetacheExpatrie identifiant, List<C_Rubrique> list)
        {
          Valeur = identifiant;
          P_Usage = ERubriqueUsage.Obligatoire;
          P_RubriqueCode = "S21.G00.40.024";
          P_RubriqueLibelle = "Détaché/Expatrié";

          list.Add(this);
        }
      }

      /// <summary>
      /// Rubric S21.G00.40.025, conditional. Unlike the detached/expatriate rubric, its fallback is
      /// a text marker, not a code.
      /// </summary>
      public class C_RubriqueMotifExclusionDsn : C_Rubrique
      {
        public EMotifExclusionDsn Valeur { get; set; }

        public override string F_ValeurToString()
        {
          switch (Valeur)
          {
            case EMotifExclusionDsn.AgentsTitulairesUneDesTroisFonctionsPubliquesEtatTerritorialeHospitalière:
              return "01";
            case EMotifExclusionDsn.PersonnelsNavigantsMarineMarchande:
              return "02";
            case EMotifExclusionDsn.MarinsPêcheurs:
              return "03";
            case EMotifExclusionDsn.OuvriersDockers:
              return "04";
            case EMotifExclusionDsn.OuvriersTechniciensEditionEnregSonoreProdCinéAudioRadioDiffusionSpectacle:
              return "05";
            case EMotifExclusionDsn.ArtistesDuSpectacle:
              return "06";
            case EMotifExclusionDsn.ContratConcluAvecEntrepriseNeComportantPasEtablissementEnFrance:
              return "07";
            case EMotifExclusionDsn.ContratConcluAvecOrganismeInternationalAmbassadeConsulat:
              return "08";
            // An unmapped value yields the words "non défini" instead of a code. F_GetDsnValue
            // then produces S21.G00.40.025,'non défini'.
            default:
              return "non défini";
          }
        }

        public override string F_ValeurToDescription()
        {
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        public C_RubriqueMotifExclusionDsn(EMotifExclusionDsn motif, List<C_Rubrique> list)
        {
          Valeur = motif;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.025";
          P_RubriqueLibelle = "Motif d'exclusion DSN";

          list.Add(this);
        }
      }

      /// <summary>
      /// Rubric S21.G00.40.026, mandatory. The codes are not given in the order of the cases:
      /// NonConcernéP2 maps to "05" while NonConcerné maps to "99".
      /// </summary>
      public class C_RubriqueStatusEmploi : C_Rubrique
      {
        public EStatusEmploi Valeur { get; set; }

        public override string F_ValeurToString()
        {
          switch (Valeur)
          {
            case EStatusEmploi.TitulaireFonctionPublique:
              return "01";
            case EStatusEmploi.NonTitulaireFonctionPublique:
              return "02";
            case EStatusEmploi.Statutaire:
              return "03";
            case EStatusEmploi.NonStatutaire:
              return "04";
            // Code "06" follows "04" here because "05" belongs to NonConcernéP2 further down.
            // Matching is by value, so this ordering does not change any result.
            case EStatusEmploi.PersonnelMédicalHospitalier:
              return "06";
            case EStatusEmploi.MédecinSansStatutHospitalier:
              return "07";
            case EStatusEmploi.NonConcerné:
              return "99";
            case EStatusEmploi.NonConcernéP2:
              return "05";
            // As with NonConcerné, an unrecognized value falls back to "99", so the two cases
            // cannot be told apart in the output.
            default:
              return "99";
          }
        }

        public override string F_ValeurToDescription()
        {
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        public C_RubriqueStatusEmploi(EStatusEmploi status, List<C_Rubrique> list)
        {
          Valeur = status;
          P_Usage = ERubriqueUsage.Obligatoire;
          P_RubriqueCode = "S21.G00.40.026";
          P_RubriqueLibelle = "Statut d'emploi du salarié";

          list.Add(this);
        }
      }

      /// <summary>
      /// Sealed rubrics with only a constructor have no typed Valeur. They put their final text
      /// into P_Valeur and override none of the F_ methods, so their output comes from C_Rubrique's
      /// own implementations.
      /// </summary>
      public sealed class C_RubriqueCodeAffectationAc : C_Rubrique
      {
        public C_RubriqueCodeAffectationAc(String code, List<C_Rubrique> list)
        {
          // The code is stored exactly as passed. There is no length, format or null check here.
          P_Valeur = code;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.027";
          P_RubriqueLibelle = "Code affectation Assurance chômage";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueNumeroInterne : C_Rubrique
      {
        public C_RubriqueNumeroInterne(int numero, List<C_Rubrique> list)
        {
          // int.ToString gives plain digits with no padding, so 7 becomes "7". A negative number
          // keeps the current culture's minus sign.
          P_Valeur = numero.ToString();
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.028";
          P_RubriqueLibelle = "Numéro interne employeur public";

          list.Add(this);
        }
      }

      /// <summary>
      /// Rubric S21.G00.40.029, conditional. It has four mapped members, and everything else falls
      /// back to the "non défini" text.
      /// </summary>
      public class C_RubriqueTypeGestionAc : C_Rubrique
      {
        public ETypeGestionAc Valeur { get; set; }

        public override string F_ValeurToString()
        {
          switch (Valeur)
          {
            case ETypeGestionAc.EmployeurEnAutoAssurance:
              return "01";
            case ETypeGestionAc.EmployeurAyantConcluUneConventionDeGestion:
              return "02";
            case ETypeGestionAc.EmployeurAyantAdhéréAuRégimeAssuranceChômageAdhésionRévocable:
              return "03";
            case ETypeGestionAc.EmployeurAyantAdhéréAuRégimeAssuranceChômageAdhésionNonRévocable:
              return "04";
            // Any value outside the four named members emits the words "non défini" instead of a
            // code.
            default:
              return "non défini";
          }
        }

        public override string F_ValeurToDescription()
        {
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        public C_RubriqueTypeGestionAc(ETypeGestionAc type, List<C_Rubrique> list)
        {
          Valeur = type;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.029";
          P_RubriqueLibelle = "Type de gestion de l'Assurance chômage";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueDateAdhesion : C_Rubrique
      {
        public C_RubriqueDateAdhesion(DateTime dateAdhesion, List<C_Rubrique> list)
        {
          // The custom format writes a two-digit day, a two-digit month and a four-digit year with
          // no separators, so day 5 of month 3 starts with "0503". Any time of day is dropped.
          P_Valeur = dateAdhesion.ToString("ddMMyyyy");
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.030";
          P_RubriqueLibelle = "Date d'adhésion";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueDateDenonciation : C_Rubrique
      {
        public C_RubriqueDateDenonciation(DateTime dateDenonciation, List<C_Rubrique> list)
        {
          // Uses the same ddMMyyyy layout as the adhesion date, so rubrics .030 and .031 read
          // identically.
          P_Valeur = dateDenonciation.ToString("ddMMyyyy");
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.031";
          P_RubriqueLibelle = "Date de dénonciation";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueDateConventionGestion : C_Rubrique
      {
        public C_RubriqueDateConventionGestion(DateTime dateConvention, List<C_Rubrique> list)
        {
          // Same ddMMyyyy layout as the two previous date rubrics, which keeps all three date
          // codes in this group consistent.
          P_Valeur = dateConvention.ToString("ddMMyyyy");
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.032";
          P_RubriqueLibelle = "Date d'effet de la convention de gestion";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueNumeroConventionGestion : C_Rubrique
      {
        public C_RubriqueNumeroConventionGestion(String numero, List<C_Rubrique> list)
        {
          // The management-agreement number is kept as text, so leading zeros in the input
          // survive.
          P_Valeur = numero;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.033";
          P_RubriqueLibelle = "Numéro de convetion de gestion";

          list.Add(this);
        }
      }

      /// <summary>
      /// Rubric S21.G00.40.035. Its codes are three digits, from 501 to 689, unlike the two-digit
      /// codes of the other enum rubrics.
      /// </summary>
      public sealed class C_RubriqueCodeGestionnaireRisque : C_Rubrique
      {
        public ECodeGestionnaireRisque Valeur { get; set; }

        public override string F_ValeurToString()
        {
          // Each case returns one fixed three-digit code. Some single members combine several
          // bodies, so one code covers all of them.
          switch (Valeur)
          {
            case ECodeGestionnaireRisque.MgenSectionExtraMétropolitaine:
              return "501";
            case ECodeGestionnaireRisque.MageCpam75MutuelleAutonomeGénéraleEducation:
              return "505";
            case ECodeGestionnaireRisque.Mgen:
              return "506";
            case ECodeGestionnaireRisque.MgMutuelleGénérale:
              return "512";
            case ECodeGestionnaireRisque.MnamMutuelleNationaleAviationMarine:
              return "516";
            case ECodeGestionnaireRisque.McfMutuelleCentraleFinances:
              return "523";
            case ECodeGestionnaireRisque.MutuelleRelationsExtérieuresMae:
              return "533";
            case ECodeGestionnaireRisque.MgpMutuelleGénéralePolice:
              return "537";
            case ECodeGestionnaireRisque.SmppnSociétéMutualistePersonnelPoliceNationale:
              return "555";
            case ECodeGestionnaireRisque.MfpMutuelleFonctioPubliqueMgasMutuelleGénéraleAffairesSociales:
              return "599";
            case ECodeGestionnaireRisque.LmdeLaMutuelleÉtudiants:
              return "601";
            case ECodeGestionnaireRisque.McvpapMutuelleComplémentaireVilleParisAssistancePubliqueAdministrationsAnnexes:
              return "602";
            case ECodeGestionnaireRisque.MmiMutuelleMinistèreIntérieurMpnMutuellePoliceNationaleStrasbourg:
              return "604";
            case ECodeGestionnaireRisque.MnfctMutuelleNationaleFonctionnairesCollectivitésTerritoriales:
              return "606";
            case ECodeGestionnaireRisque.SltcTransportsCommunLyon:
              return "607";
            case ECodeGestionnaireRisque.MntMutuelleNationaleTerritoriale:
              return "609";
            case ECodeGestionnaireRisque.HclHospicesCivilsLyon:
              return "610";
            case ECodeGestionnaireRisque.UpbtpBâtimentsTravauxPublicsLyonMutuelleBoissièreBâtimentDieppeRouen:
              return "612";
            case ECodeGestionnaireRisque.MgatChartresMutameNantesMutuellePersonnelsMunicipaux:
              return "613";
            case ECodeGestionnaireRisque.MicilsUmigaSogirelUpesMutuelleInterprofessionnelleCadresIngénieursRégionLyonnaiseStéphanoise:
              return "614";
            case ECodeGestionnaireRisque.MutuelleMunicipauxMarseille:
              return "616";
            case ECodeGestionnaireRisque.SociétésÉtudiantsMutualistesSmebaSmerraSmesoSmenoMepMgelSmerebSmecoSmerepSmere:
              return "617";
            case ECodeGestionnaireRisque.VittaviPourDom:
              return "618";
            case ECodeGestionnaireRisque.MnhMutuelleNationaleHospitalierComprisCertainesMutuellesPersonnelsMunicipaux:
              return "619";
            case ECodeGestionnaireRisque.MutuellePersonnelsMunicipauxHospitaliersToursMulhousePoitiers:
              return "651";
            case ECodeGestionnaireRisque.CovimutPoitiersTransportsCommun:
              return "652";
            case ECodeGestionnaireRisque.MutuelleMairieToulouseCgfteBordeauxTransportsCommun:
              return "654";
            case ECodeGestionnaireRisque.MutuelleEstSectionStrasbourg:
              return "689";
            // An unmapped value emits "non défini", which F_GetDsnValue then quotes like a normal
            // code.
            default:
              return "non défini";
          }
        }

        public override string F_ValeurToDescription()
        {
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        public C_RubriqueCodeGestionnaireRisque(ECodeGestionnaireRisque codeGestionnaireRisque, List<C_Rubrique> list)
        {
          Valeur = codeGestionnaireRisque;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.035";
          P_RubriqueLibelle = "Code délégataire du risque maladie";

          list.Add(this);
        }
      }

      /// <summary>
      /// This sealed rubric still overrides the three F_ methods because it is enum-backed, unlike
      /// the other sealed rubrics here.
      /// </summary>
      public sealed class C_RubriqueCodeEmploisMultiples : C_Rubrique
      {
        public ECodeEmploisMultiples Valeur { get; set; }

        public override string F_ValeurToString()
        {
          switch (Valeur)
          {
            case ECodeEmploisMultiples.EmploiUnique:
              return "01";
            case ECodeEmploisMultiples.EmploisMultiples:
              return "02";
            // SituationNonConnue and the default branch both give "03". An unrecognized value is
            // therefore reported as an unknown situation, not flagged.
            case ECodeEmploisMultiples.SituationNonConnue:
              return "03";
            default:
              return "03";
          }
        }

        public override string F_ValeurToDescription()
        {
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        public C_RubriqueCodeEmploisMultiples(ECodeEmploisMultiples codeEmploisMultiples, List<C_Rubrique> list)
        {
          Valeur = codeEmploisMultiples;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.036";
          P_RubriqueLibelle = "Code emplois multiples";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueCodeEmployeursMultiples : C_Rubrique
      {
        public C_RubriqueCodeEmployeursMultiples(String codeEmployeursMultiples, List<C_Rubrique> list)
        {
          // The multiple-employers code is stored as given. Unlike rubric .036, it has no enum and
          // no fallback.
          P_Valeur = codeEmployeursMultiples;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.037";
          P_RubriqueLibelle = "Code employeurs multiples";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueCodeMetier : C_Rubrique
      {
        public C_RubriqueCodeMetier(String codeMetier, List<C_Rubrique> list)
        {
          // The trade code is stored untouched, including null or an empty string.
          P_Valeur = codeMetier;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.038";
          P_RubriqueLibelle = "Code Métier";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueCodeRegimeRisqueAccidentTravail : C_Rubrique
      {
        public C_RubriqueCodeRegimeRisqueAccidentTravail(String codeRegimeRisqueAccidentTravail, List<C_Rubrique> list)
        {
          // The base-scheme code for workplace accidents is stored as given, with no mapping.
          P_Valeur = codeRegimeRisqueAccidentTravail;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.039";
          P_RubriqueLibelle = "Code régime de base risque accident travail";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueCodeRisqueAccidentTravail : C_Rubrique
      {
        public C_RubriqueCodeRisqueAccidentTravail(String codeRisqueAccidentTravail, List<C_Rubrique> list)
        {
          // This type is also reused by the contract-change subgroup below, where it keeps code
          // S21.G00.40.040.
          P_Valeur = codeRisqueAccidentTravail;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.040";
          P_RubriqueLibelle = "Code risque accident du travail";

          list.Add(this);
        }
      }

      public sealed class C_RubriquePositionnementConventionCollective : C_Rubrique
      {
        public C_RubriquePositionnementConventionCollective(String positionnementConventionCollective, List<C_Rubrique> list)
        {
          // The collective-agreement position is stored verbatim as text.
          P_Valeur = positionnementConventionCollective;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.041";
          P_RubriqueLibelle = "Posistionnement dans la convention collective";

          list.Add(this);
        }
      }

      /// <summary>
      /// Rubric S21.G00.40.042. Only two members are mapped, and any other value yields "non
      /// défini".
      /// </summary>
      public sealed class C_RubriqueCodeStatutCategorielApecita : C_Rubrique
      {
        public ECodeStatutCategorielApecita Valeur { get; set; }

        public override string F_ValeurToString()
        {
          switch (Valeur)
          {
            case ECodeStatutCategorielApecita.SalariéCadre:
              return "01";
            case ECodeStatutCategorielApecita.SalriéNonCadre:
              return "02";
            default:
              // An unmapped value emits "non défini" instead of a code.
              return "non défini";
          }
        }

        public override string F_ValeurToDescription()
        {
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        public C_RubriqueCodeStatutCategorielApecita(ECodeStatutCategorielApecita codeStatutCategorielApecita, List<C_Rubrique> list)
        {
          Valeur = codeStatutCategorielApecita;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.042";
          P_RubriqueLibelle = "Code statut catégoriel APECITA";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueTauxAccidentTravail : C_Rubrique
      {
        public C_RubriqueTauxAccidentTravail(decimal tauxAccidentTravail, List<C_Rubrique> list)
        {
          // The decimal's text form is decided entirely by F_NormaliserDecimal, so changing that
          // helper changes rubric .043 and every other caller of it.
          P_Valeur = F_NormaliserDecimal(tauxAccidentTravail);
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.043";
          P_RubriqueLibelle = "Taux de cotisation accident du travail";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueSalarieTempsPartielCotisantTempsPlein : C_Rubrique
      {
        public ESalarieTempsPartielCotisantTempsPlein Valeur { get; set; }

        /// <summary>
        /// Two members map to "01" and "02". Every other value gives the "non défini" text.
        /// </summary>
        public override string F_ValeurToString()
        {
          switch (Valeur)
          {
            case ESalarieTempsPartielCotisantTempsPlein.PourVieillesseRégimeBase:
              return "01";
            case ESalarieTempsPartielCotisantTempsPlein.PourVieillesseRégimeBaseEtRetraiteComplémentaire:
              return "02";
            default:
              return "non défini";
          }
        }

        public override string F_ValeurToDescription()
        {
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        public C_RubriqueSalarieTempsPartielCotisantTempsPlein(ESalarieTempsPartielCotisantTempsPlein salarieTempsPartielCotisantTempsPlein, List<C_Rubrique> list)
        {
          Valeur = salarieTempsPartielCotisantTempsPlein;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.044";
          P_RubriqueLibelle = "Salarié à temps partiel cotisant à temps plein";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueRemunerationPourboire : C_Rubrique
      {
        public C_RubriqueRemunerationPourboire(Boolean remunerationPourboire, List<C_Rubrique> list)
        {
          // true becomes "01" and false becomes "02". There is no third value, so an unknown state
          // cannot be expressed through this constructor.
          P_Valeur = remunerationPourboire ? "01" : "02";
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.045";
          P_RubriqueLibelle = "Rémunération au pourboire";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueSiretEtablissementUtilisateur : C_Rubrique
      {
        public C_RubriqueSiretEtablissementUtilisateur(string siretEtablissementUtilisateur, List<C_Rubrique> list)
        {
          // The establishment identifier is stored as passed. There is no length or digit check
          // here.
          P_Valeur = siretEtablissementUtilisateur;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.046";
          P_RubriqueLibelle = "Identifiant de l'établissement utilisateur";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueNumeroCertificationSociale : C_Rubrique
      {
        public C_RubriqueNumeroCertificationSociale(String numeroCertificationSociale, List<C_Rubrique> list)
        {
          // The certification number is stored as given. Empty input produces an empty value.
          P_Valeur = numeroCertificationSociale;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.047";
          P_RubriqueLibelle = "Numéro de certificiation sociale";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueNumeroLabel : C_Rubrique
      {
        public C_RubriqueNumeroLabel(String numeroLabel, List<C_Rubrique> list)
        {
          // The label number is kept as text, exactly as received.
          P_Valeur = numeroLabel;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.048";
          P_RubriqueLibelle = "Numéro de label « Prestataire de services du spectacle vivant »";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueNumeroLicenceEntrepreneurSpectacle : C_Rubrique
      {
        public C_RubriqueNumeroLicenceEntrepreneurSpectacle(String numeroLicenceEntrepreneurSpectacle, List<C_Rubrique> list)
        {
          // The licence number is stored verbatim.
          P_Valeur = numeroLicenceEntrepreneurSpectacle;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.049";
          P_RubriqueLibelle = "Numéro de licence entrepreneur spectacle";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueNumeroObjetSpectacle : C_Rubrique
      {
        public C_RubriqueNumeroObjetSpectacle(String numeroObjetSpectacle, List<C_Rubrique> list)
        {
          // The show-object number is stored verbatim as text.
          P_Valeur = numeroObjetSpectacle;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.050";
          P_RubriqueLibelle = "Numéro objet spectacle";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueStatutOrganisateurSpectacle : C_Rubrique
      {
        public C_RubriqueStatutOrganisateurSpectacle(String statutOrganisateurSpectacle, List<C_Rubrique> list)
        {
          // The organiser status arrives already as a code string and is stored without mapping.
          P_Valeur = statutOrganisateurSpectacle;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.051";
          P_RubriqueLibelle = "Statut organisateur spectacle";

          list.Add(this);
        }
      }

      public sealed class C_RubriqueTauxTravailTempsPartiel : C_Rubrique
      {
        public C_RubriqueTauxTravailTempsPartiel(decimal pTaux, List<C_Rubrique> list)
        {
          // Formats with F_NormaliserDecimal5Caracteres rather than F_NormaliserDecimal, so the
          // part-time rate (.055) and the accident rate (.043) may not share the same text layout.
          P_Valeur = F_NormaliserDecimal5Caracteres(pTaux);
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.055";
          P_RubriqueLibelle = "Taux de travail à temps partiel";

          list.Add(this);
        }
      }


      /// <summary>
      /// Rubric S21.G00.40.072. Valeur is a string rather than an enum, so the caller must supply
      /// the final code. The overrides pass it through unchanged.
      /// </summary>
      public class C_RubriqueStatusBoeth : C_Rubrique
      {
        public string Valeur { get; set; }

        public override string F_ValeurToString()
        {
          // Returns Valeur as is. With a null Valeur, F_GetDsnValue yields S21.G00.40.072,''
          // because String.Format renders a null argument as empty.
          return Valeur;
        }

        public override string F_ValeurToDescription()
        {
          return Valeur.GetDescription();
        }

        public override string F_GetDsnValue()
        {
          return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
        }

        public C_RubriqueStatusBoeth(string status, List<C_Rubrique> list)
        {
          // The status is stored without validation, so whatever text is passed becomes the
          // emitted value.
          this.Valeur = status;
          P_Usage = ERubriqueUsage.Conditionnelle;
          P_RubriqueCode = "S21.G00.40.072";
          P_RubriqueLibelle = "Statut handicap BOETH";

          list.Add(this);
        }
      }

      #endregion
    }

    public partial class C_SousGroupeChangementContratTravail : C_SousGroupe
    {
      /// <summary>
      /// Each property is an auto-property that stays null until assigned. Assigning one does not
      /// add the rubric to any list; only a rubric's constructor does that.
      /// </summary>
      public C_RubriqueDateModification DateModification { get; set; }
      public C_RubriqueStatutConventionnel StatutConventionnel { get; set; }
      public C_RubriqueStatutCategorieAa StatutCategorieAa { get; set; }
      public C_RubriqueNature Nature { get; set; }
      public C_RubriqueDispositifPolitiquePublique DispositifPolitiquePublique { get; set; }
      public C_RubriqueUniteMesure UniteMesure { get; set; }
      public C_RubriqueQuotiteSalarie QuotiteSalarie { get; set; }
      public C_RubriqueModaliteTemps ModaliteTemps { get; set; }
      public C_RubriqueSalaireReference SalaireReference { get; set; }
      public C_RubriqueRegimeLocal RegimeLocal { get; set; }
      public C_RubriqueCcn Ccn { get; set; }
      public C_RubriqueAncienEmplSiret AncienEmplSiret { get; set; }
      public C_RubriqueChangementSiret Siret { get; set; }
      public C_RubriqueNumero Numero { get; set; }
      public C_RubriqueMotifRecours MotifRecours { get; set; }
      public C_RubriqueTauxFraisProfessionnels TauxFraisProfessionnels { get; set; }
      /// <summary>
      /// Reuses the contract rubric type, so an instance built through its constructor carries code
      /// S21.G00.40.024 whichever subgroup holds it.
      /// </summary>
      public C_RubriqueDetacheExpatrie DetacheExpatrie { get; set; }
      public C_RubriquePcsEse PcsEse { get; set; }
      public C_RubriqueComplementPcsEse ComplementPcsEse { get; set; }
      public C_RubriqueDateDebut DateDebut { get; set; }
      public C_RubriqueQuotiteCategorie QuotiteCategorie { get; set; }
      public C_RubriqueCodeCaisseCongesPayes CodeCaisseCongesPayes { get; set; }
      /// <summary>
      /// These reused types carry the fixed codes .040, .042 and .044 set in their constructors
      /// above.
      /// </summary>
      public C_RubriqueCodeRisqueAccidentTravail CodeRisqueAccidentTravail { get; set; }
      public C_RubriqueCodeStatutCategorielApecita CodeStatutCategorielApecita { get; set; }
      public C_RubriqueSalarieTempsPartielCotisantTempsPlein SalarieTempsPartielCotisantTempsPlein { get; set; }
      public C_RubriqueProfondeurRecalculPaie ProfondeurRecalculPaie { get; set; }
      /// <summary>
      /// The part-time rate held here was already turned into text by
      /// F_NormaliserDecimal5Caracteres when it was constructed.
      /// </summary>
      public C_RubriqueTauxTravailTempsPartiel TauxTravailTempsPartiel { get; set; }
    }
  }

}
