/*
 * Builds the rubriques of DSN block S21.G00.78 (base assujettie) and a plain holder for the same
 * data. Each rubrique constructor fills in its code, label, usage and value, then appends itself
 * to the list it is handed, so the list ends up in construction order. The code-base rubrique
 * stores an enum value and turns it into a two-character code only at output time, picking one of
 * two tables from its NumeroVersionNormeUtilisee property. A static helper derives that enum from
 * a contribution identifier and an assiette qualifier. Dates and amounts, by contrast, are turned
 * into text once, in their constructors.
 */
using System;
using System.Collections.Generic;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        public partial class C_SousGroupeBase : C_SousGroupe
        {

            #region SousGroupeBase

            public partial class C_RubriqueCodeDeBaseAssujettie : C_Rubrique
            {
                /// <summary>
                /// The enum value is kept as is and only turned into its DSN code when
                /// F_ValeurToString or F_GetDsnValue runs, so changing it after construction
                /// changes the output.
                /// </summary>
                public C_DeclarationSocialeNominative.ECodeBaseAssujettie Valeur { get; set; }

                /// <summary>
                /// Selects which code table F_ValeurToString uses. The constructor never assigns
                /// it, so it holds the enum's default until a caller sets it. F_ValeurToString
                /// itself rewrites it when it falls back to the wider table.
                /// </summary>
                public C_Enum.ENumeroVersionNormeUtilisee NumeroVersionNormeUtilisee { get; set; }

                #region Méthodes

                /// <summary>
                /// Derives the code base from a contribution identifier and, for some identifiers,
                /// the assiette qualifier. Identifiers with a fixed target return it whatever the
                /// qualifier. All the others, including any unlisted identifier and null (a string
                /// switch sends null to default), give AssietteBrutePlafonnée for
                /// AssiettePlafonnée, AssietteBruteDéplafonnée for AutreAssiette, and
                /// AutreRevenuNetImposable for any other qualifier. Example: "455" gives
                /// BaseForfaitaireSoumiseCotisationsSécuritéSociale, "100" with AutreAssiette gives
                /// AssietteBruteDéplafonnée, and "999" with AssiettePlafonnée gives
                /// AssietteBrutePlafonnée.
                /// </summary>
                public static C_DeclarationSocialeNominative.ECodeBaseAssujettie IdentifiantCotistaionToCodeBaseAssujettie(string identifiant, C_Enum.EQualifiantAssiette qualifiantAssiette)
                {
                    // Matching is exact on the text, so "12" or " 012" miss the "012" case and go
                    // to default. The identifiers that switch on the qualifier give exactly the
                    // same results as the default branch, so changing default alone leaves them
                    // unaffected.
                    switch (identifiant)
                    {
                        case "012":
                            return ECodeBaseAssujettie.AssietteForfaitSocial20Pc;

                        case "100":
                            switch (qualifiantAssiette)
                            {
                                case C_Enum.EQualifiantAssiette.AssiettePlafonnée:
                                    return ECodeBaseAssujettie.AssietteBrutePlafonnée;

                                case C_Enum.EQualifiantAssiette.AutreAssiette:
                                    return ECodeBaseAssujettie.AssietteBruteDéplafonnée;
                            }
                            // Reached when the qualifier is neither of the two handled values.
                            // Control then leaves the switch and ends at the
                            // AutreRevenuNetImposable return below.
                            break;

                        case "161":
                            return ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale;

                        case "260":
                            return ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée;

                        case "296":
                        case "332":
                            switch (qualifiantAssiette)
                            {
                                case C_Enum.EQualifiantAssiette.AssiettePlafonnée:
                                    return ECodeBaseAssujettie.AssietteBrutePlafonnée;

                                case C_Enum.EQualifiantAssiette.AutreAssiette:
                                    return ECodeBaseAssujettie.AssietteBruteDéplafonnée;
                            }
                            break;

                        case "400":
                            return ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi;

                        case "455":
                            return ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale;

                        case "456":
                            switch (qualifiantAssiette)
                            {
                                case C_Enum.EQualifiantAssiette.AssiettePlafonnée:
                                    return ECodeBaseAssujettie.AssietteBrutePlafonnée;

                                case C_Enum.EQualifiantAssiette.AutreAssiette:
                                    return ECodeBaseAssujettie.AssietteBruteDéplafonnée;
                            }
                            break;

                        case "479":
                            return ECodeBaseAssujettie.AssietteForfaitSocial8Pc;

                        case "701":
                            return ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale;

                        case "705":
                            return ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale;

                        case "772":
                            return ECodeBaseAssujettie.AssietteContributionsAssuranceChômage;

                        case "863":
                            switch (qualifiantAssiette)
                            {
                                case C_Enum.EQualifiantAssiette.AssiettePlafonnée:
                                    return ECodeBaseAssujettie.AssietteBrutePlafonnée;

                                case C_Enum.EQualifiantAssiette.AutreAssiette:
                                    return ECodeBaseAssujettie.AssietteBruteDéplafonnée;
                            }
                            break;

                        case "937":
                            return ECodeBaseAssujettie.AssietteContributionsAssuranceChômage;

                        case "963":
                            switch (qualifiantAssiette)
                            {
                                case C_Enum.EQualifiantAssiette.AssiettePlafonnée:
                                    return ECodeBaseAssujettie.AssietteBrutePlafonnée;

                                case C_Enum.EQualifiantAssiette.AutreAssiette:
                                    return ECodeBaseAssujettie.AssietteBruteDéplafonnée;
                            }
                            break;

                        default:
                            switch (qualifiantAssiette)
                            {
                                case C_Enum.EQualifiantAssiette.AssiettePlafonnée:
                                    return ECodeBaseAssujettie.AssietteBrutePlafonnée;

                                case C_Enum.EQualifiantAssiette.AutreAssiette:
                                    return ECodeBaseAssujettie.AssietteBruteDéplafonnée;
                            }
                            break;
                    }

                    // Only the qualifier-driven branches can get here, since every fixed
                    // identifier returns directly.
                    return ECodeBaseAssujettie.AutreRevenuNetImposable;
                }

                /// <summary>
                /// Returns the DSN code for Valeur. From Phase3V1 on, the full table is used and an
                /// unmapped value yields the text "non défini". Below Phase3V1, a shorter table of
                /// eleven values is tried first, and any other value is resolved through the full
                /// table by a one-level recursive call.
                /// </summary>
                public override string F_ValeurToString()
                {
                    // The >= compares the enums' underlying numbers, so any version declared with
                    // a value above Phase3V1 also takes this table.
                    if (NumeroVersionNormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase3V1) {
                        switch (Valeur)
                        {
                            case ECodeBaseAssujettie.AssietteBrutePlafonnée:
                                return "02";

                            case ECodeBaseAssujettie.AssietteBruteDéplafonnée:
                                return "03";

                            case ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée:
                                return "04";

                            case ECodeBaseAssujettie.AssietteForfaitSocial:
                                return "05";

                            case ECodeBaseAssujettie.AssietteContributionsAssuranceChômage:
                                return "07";

                            case ECodeBaseAssujettie.AssietteRetraiteCprpSncf:
                                return "08";

                            case ECodeBaseAssujettie.AssietteCompensationBilatéraleMaladieCprpSncf:
                                return "09";

                            case ECodeBaseAssujettie.BaseBruteFiscale:
                                return "10";

                            case ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale:
                                return "11";

                            case ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi:
                                return "12";

                            case ECodeBaseAssujettie.AssietteForfaitSocial8Pc:
                                return "13";

                            case ECodeBaseAssujettie.AssietteForfaitSocial20Pc:
                                return "14";

                            case ECodeBaseAssujettie.CniegAssietteBruteRégimeSpécial:
                                return "15";

                            case ECodeBaseAssujettie.CniegAssietteBruteComplémentInvalidité:
                                return "16";

                            case ECodeBaseAssujettie.CniegAssietteBrutePetitPool:
                                return "17";

                            case ECodeBaseAssujettie.CamiegAssietteBrutePlafonnée:
                                return "18";

                            case ECodeBaseAssujettie.AssietteCrpcen:
                                return "19";

                            case ECodeBaseAssujettie.CibtpBaseBruteCotisationsCongésPayés:
                                return "20";

                            case ECodeBaseAssujettie.CibtpBaseBruteCotisationsOppbtpPermanents:
                                return "21";

                            case ECodeBaseAssujettie.BaseBruteSpécifiqueAgircArrco:
                                return "22";

                            case ECodeBaseAssujettie.BaseExceptionnelleAgircArrco:
                                return "23";

                            case ECodeBaseAssujettie.BasePlafonnéeSpécifiqueAgircArrco:
                                return "24";

                            case ECodeBaseAssujettie.AssietteContributionLibératoire:
                                return "25";

                            case ECodeBaseAssujettie.AssietteCaisseCongésSpectacles:
                                return "27";

                            case ECodeBaseAssujettie.BaseIrcantecCotisée:
                                return "28";

                            case ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire:
                                return "31";

                            case ECodeBaseAssujettie.AssietteContributionAvantagesPréretraiteEntreprise:
                                return "33";

                            case ECodeBaseAssujettie.CibtpBasePlafonnéeCotisationsIntempériesGrosOeuvreTravauxPublics:
                                return "34";

                            case ECodeBaseAssujettie.CibtpBasePlafonnéeCotisationsIntempériesSecondOeuvre:
                                return "35";

                            case ECodeBaseAssujettie.CibtpBaseCotisationsDerogatoireBatiment:
                                return "36";

                            case ECodeBaseAssujettie.AssiettePénibilité:
                                return "37";

                            case ECodeBaseAssujettie.RémunérationCalculExonérationTravailleurOccasionnelRRéductionGénéraleCotisationsPatronalesSécuritéSociale:
                                return "38";

                            case ECodeBaseAssujettie.CibtpBaseBCotisationsDerogatoireTravauxPublics:
                                return "39";

                            case ECodeBaseAssujettie.CibtpBaseCCotisationsDerogatoirePartenairesBatiment:
                                return "40";

                            case ECodeBaseAssujettie.CrpnpacAssietteSoumiseTauxNormalNonPlafonnée:
                                return "41";

                            case ECodeBaseAssujettie.CrpnpacAssietteSoumiseTauxMajoréNonPlafonnée:
                                return "42";

                            case ECodeBaseAssujettie.BasePlafonnéeExceptionnelleAgircArrco:
                                return "43";

                            case ECodeBaseAssujettie.AssietteForfaitSocial16Pc:
                                return "44";

                            case ECodeBaseAssujettie.AutreRevenuNetImposable:
                                return "90";

                            // Listed last but emitted as "57", out of numeric order; the order of
                            // the cases has no effect on the result.
                            case ECodeBaseAssujettie.AssietteVersementMobilité:
                                return "57";
                        }
                        // The placeholder text is returned instead of an error, and F_GetDsnValue
                        // writes it into the output line unchanged.
                        return "non défini";
                    }

                    // Earlier-norm table. The eleven values below have the same codes as in the
                    // full table, so for them the version makes no difference.
                    switch (Valeur)
                    {
                        case ECodeBaseAssujettie.AssietteBrutePlafonnée:
                            return "02";

                        case ECodeBaseAssujettie.AssietteBruteDéplafonnée:
                            return "03";

                        case ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée:
                            return "04";

                        case ECodeBaseAssujettie.AssietteContributionsAssuranceChômage:
                            return "07";

                        case ECodeBaseAssujettie.AssietteRetraiteCprpSncf:
                            return "08";

                        case ECodeBaseAssujettie.AssietteCompensationBilatéraleMaladieCprpSncf:
                            return "09";

                        case ECodeBaseAssujettie.BaseBruteFiscale:
                            return "10";

                        case ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale:
                            return "11";

                        case ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi:
                            return "12";

                        case ECodeBaseAssujettie.AssietteForfaitSocial8Pc:
                            return "13";

                        case ECodeBaseAssujettie.AssietteForfaitSocial20Pc:
                            return "14";

                        // Any other value, such as AssietteForfaitSocial or AssiettePénibilité,
                        // has no code in this table and is looked up in the full one instead. For
                        // example, with Valeur = AssiettePénibilité the call below returns "37".
                        default:
                            // si on a un code Base spécifique de plus en Phase3V1, il fait retourner la valeur texte en Phase3V1 et non en Phase2V1, pour éviter les erreurs.
                            NumeroVersionNormeUtilisee = C_Enum.ENumeroVersionNormeUtilisee.Phase3V1;

                            // The property was just set to Phase3V1, so this call takes the first
                            // branch, which never recurses; the recursion stops after one level.
                            string retourF_ValeurToString = F_ValeurToString();

                            // The property is reset to Phase2V1, not to the value it held on
                            // entry. An object that started at any other version below Phase3V1
                            // therefore leaves this method at Phase2V1.
                            NumeroVersionNormeUtilisee = C_Enum.ENumeroVersionNormeUtilisee.Phase2V1;

                            return retourF_ValeurToString;
                    }
                }

                /// <summary>
                /// Returns the GetDescription text for Valeur, whatever the norm version.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    return Valeur.GetDescription();
                }

                /// <summary>
                /// Builds the output line as the rubrique code, a comma, then the code in single
                /// quotes; for AssietteBrutePlafonnée this gives S21.G00.78.001,'02'. The code is
                /// recomputed on every call, so it follows the current Valeur and version.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                #endregion

                #region Constructeurs

                /// <summary>
                /// Stores the enum value, marks the rubrique mandatory and registers it, leaving
                /// the norm version unassigned. If list is null, Add throws only after the fields
                /// have been filled.
                /// </summary>
                public C_RubriqueCodeDeBaseAssujettie(C_DeclarationSocialeNominative.ECodeBaseAssujettie codeBase, List<C_Rubrique> list)
                {
                    this.Valeur = codeBase;

                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;

                    this.P_RubriqueCode = "S21.G00.78.001";
                    this.P_RubriqueLibelle = "Code de base assujettie";
                    // Because the rubrique registers itself, constructing it is enough to place it
                    // in the sub-group's list, in order of construction.
                    list.Add(this);
                }

                #endregion

            }

            public sealed class C_RubriqueRattachementDateDebut : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueRattachementDateDebut(DateTime date, List<C_Rubrique> list)
                {
                    // The date becomes eight digits at construction: day, month, then four-digit
                    // year, with no separator. Any time part is dropped.
                    P_Valeur = date.ToString("ddMMyyyy");

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                    P_RubriqueCode = "S21.G00.78.002";
                    P_RubriqueLibelle = "Date de début de période de rattachement";
                    list.Add(this);
                }

                #endregion

            }

            public sealed class C_RubriqueRattachementDateFin : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueRattachementDateFin(DateTime date, List<C_Rubrique> list)
                {
                    // Same eight-digit formatting as the start date, under code S21.G00.78.003.
                    P_Valeur = date.ToString("ddMMyyyy");

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                    P_RubriqueCode = "S21.G00.78.003";
                    P_RubriqueLibelle = "Date de fin de période de rattachement";
                    list.Add(this);
                }

                #endregion

            }

            public sealed class C_RubriqueMontantDeBaseAssujettie : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueMontantDeBaseAssujettie(decimal montant, List<C_Rubrique> list)
                {
                    // The amount first goes through C_DataService.InverserSigne_Declaration, and
                    // only that result is formatted, so the stored text does not come from the raw
                    // argument.
                    montant = C_DataService.InverserSigne_Declaration(montant);

                    // F_NormaliserDecimal produces the text value from the adjusted amount; the
                    // decimal itself is not kept on the object.
                    P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(montant);

                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;

                    P_RubriqueCode = "S21.G00.78.004";
                    P_RubriqueLibelle = "Montant de base assujettie";
                    list.Add(this);
                }

                #endregion

            }

            public sealed class C_RubriqueIdentifiantTechniqueAffiliation : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueIdentifiantTechniqueAffiliation(int identifiantTechniqueAffiliation, List<C_Rubrique> list)
                {
                    // The integer is stored as its plain ToString text, e.g. 7 becomes "7", with
                    // no padding to a fixed width.
                    P_Valeur = identifiantTechniqueAffiliation.ToString();

                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;

                    P_RubriqueCode = "S21.G00.78.005";
                    P_RubriqueLibelle = "Identifiant technique Affiliation";
                    list.Add(this);
                }

                #endregion

            }

            #endregion
        }

        /// <summary>
        /// Plain data holder with no behaviour. The nullable members let a missing date, amount or
        /// affiliation identifier be told apart from zero or a default date. The code base is a
        /// non-nullable enum, so it always has a value.
        /// </summary>
        public class C_BaseAssujettie
        {
            public string Rubrique { get; set; }

            public DSN.Classe.C_DeclarationSocialeNominative.ECodeBaseAssujettie CodeBaseAssujettie { get; set; }
            public DateTime? RattachementDateDebut { get; set; }
            public DateTime? RattachementDateFin { get; set; }
            public decimal? MontantBaseAssujettie { get; set; }
            public int? IdentitifiantTechniqueAffiliation { get; set; }
        }
    }
}
