/*
 * Defines the rubrique types for a work-stoppage subgroup and three subgroups that each construct
 * their rubriques: individual contribution, source-withholding regularisation and specific bases.
 * Each rubrique constructor sets its code, label and usage, stores its value, and then appends
 * itself to the list the caller passes in. Each subgroup constructor passes its own P_ListRubrique
 * to its rubriques, so the order of the calls is the order the rubriques appear in that list. Date
 * and amount rubriques store finished text in P_Valeur at construction. Enum and boolean rubriques
 * keep a typed Valeur and produce their text through F_ValeurToString, F_ValeurToDescription and
 * F_GetDsnValue.
 */
using System.Collections.Generic;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeArretTravail : C_SousGroupe
        {
            public partial class C_RubriqueMotif_AT: C_Rubrique
            {
                /// <summary>
                /// Maps the stoppage reason to its two-digit rubrique code with an explicit table,
                /// so the enum's numeric values play no part here. Codes 07 and 08 are not produced
                /// by any case, and 09 and 19 come from the last two reasons listed.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EMotifArretTravail.Maladie:
                            return "01";
                        case C_Enum.EMotifArretTravail.Maternité:
                            return "02";
                        case C_Enum.EMotifArretTravail.PaternitéAccueilEnfant:
                            return "03";
                        case C_Enum.EMotifArretTravail.CongéSuiteAccidentTrajet:
                            return "04";
                        case C_Enum.EMotifArretTravail.CongéSuiteMaladieProfessionnelle:
                            return "05";
                        case C_Enum.EMotifArretTravail.CongéSuiteAccidentTravailOuDeService:
                            return "06";
                        case C_Enum.EMotifArretTravail.NaissanceAdoption:
                            return "09";
                        case C_Enum.EMotifArretTravail.DeuilEnfant:
                            return "19";
                        // Reached for any value that matches no case, for example an int outside
                        // the listed members cast to EMotifArretTravail. The text "non défini" is
                        // then returned in place of a code and ends up inside F_GetDsnValue's
                        // output.
                        default:
                            return "non défini";
                    }
                }

                /// <summary>
                /// The readable label comes from Luhn.GetDescription applied to the enum value, not
                /// from the code table above. Renaming a code here therefore leaves the description
                /// unchanged, and the reverse also holds.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(this.Valeur);
                }

                /// <summary>
                /// Builds the code, a comma and the quoted value text. For Maladie this gives
                /// S21.G00.60.001,'01'. The same pattern is repeated in the other rubriques that
                /// override this method.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return $"{this.P_RubriqueCode},'{this.F_ValeurToString()}'";
                }

                /// <summary>
                /// The reason is stored first, then usage, code and label. Only after that is the
                /// instance added to the list, so the list never receives a half-initialised
                /// rubrique. A null list throws only after all the properties are set.
                /// </summary>
                public C_RubriqueMotif_AT(C_Enum.EMotifArretTravail motif, List<C_Rubrique> list) :
                    base()
                {
                    this.Valeur = motif;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.60.001";
                    this.P_RubriqueLibelle = "Motif de l’arrêt";
                    // Adding itself from the constructor is what registers the rubrique with its
                    // subgroup. A rubrique built with a throwaway list is never emitted with the
                    // others.
                    list.Add(this);
                }
            }

            /// <summary>
            /// Last day worked, stored as day, month and four-digit year with no separators, so day
            /// 7 of month 9 becomes 0709 followed by the year. There is no typed value to override,
            /// so P_Valeur is the final text.
            /// </summary>
            public sealed class C_RubriqueDernierJour : C_Rubrique
            {
                public C_RubriqueDernierJour(System.DateTime date, List<C_Rubrique> list) :
                    base()
                {
                    // "ddMMyyyy" always pads the day and month to two digits, so this field's text
                    // is eight characters for any four-digit year.
                    this.P_Valeur = date.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.60.002";
                    this.P_RubriqueLibelle = "Date du dernier jour travaillé";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Expected end date of the stoppage. It is formatted exactly like the last day worked
            /// and is marked Obligatoire under the same code family S21.G00.60.
            /// </summary>
            public sealed class C_RubriqueDateFinPrevisionnelle : C_Rubrique
            {
                public C_RubriqueDateFinPrevisionnelle(System.DateTime date, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = date.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.60.003";
                    this.P_RubriqueLibelle = "Date de fin prévisionnelle";
                    list.Add(this);
                }
            }
            /// <summary>
            /// The subrogation flag is kept as a bool and turned into a code only when the value is
            /// written. Because it is not sealed, this class and C_RubriqueRepriseMotif are the two
            /// nested rubrique types here that can be derived from.
            /// </summary>
            public class C_RubriqueSubrogation : C_Rubrique
            {
                public bool Valeur { get; set; }

                /// <summary>
                /// true maps to 01 and false to 02. A bool has no third state, so unlike the enum
                /// rubriques there is no undefined fallback.
                /// </summary>
                public override string F_ValeurToString()
                {
                    if (this.Valeur)
                    {
                        return "01";
                    }
                    else
                    {
                        return "02";
                    }
                }

                /// <summary>
                /// Description pairs with the code above: 01 corresponds to OUI and 02 to NON.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    if (this.Valeur)
                    {
                        return "OUI";
                    }
                    else
                    {
                        return "NON";
                    }
                }

                /// <summary>
                /// With subrogation set to true this returns S21.G00.60.004,'01'.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return $"{this.P_RubriqueCode},'{this.F_ValeurToString()}'";
                }

                /// <summary>
                /// Marked Obligatoire, while the subrogation start date, end date, IBAN and BIC
                /// that follow are Conditionnelle. This rubrique is therefore emitted whether the
                /// flag is true or false.
                /// </summary>
                public C_RubriqueSubrogation(bool subrogation, List<C_Rubrique> list) :
                    base()
                {
                    this.Valeur = subrogation;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.60.004";
                    this.P_RubriqueLibelle = "Subrogation";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Start of subrogation, formatted ddMMyyyy like the other dates in this subgroup.
            /// </summary>
            public sealed class C_RubriqueSubrogationDateDebut : C_Rubrique
            {
                public C_RubriqueSubrogationDateDebut(System.DateTime dateDebut, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = dateDebut.ToString("ddMMyyyy");
                    // Conditionnelle usage is recorded here, but the constructor still adds the
                    // rubrique to the list unconditionally. Deciding whether to create it is left
                    // to the caller.
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.60.005";
                    this.P_RubriqueLibelle = "date de début de subrogation";
                    list.Add(this);
                }
            }
            /// <summary>
            /// End of subrogation; it pairs with the start date above and uses the next code, 005.
            /// </summary>
            public sealed class C_RubriqueSubrogationDateFin : C_Rubrique
            {
                public C_RubriqueSubrogationDateFin(System.DateTime dateFin, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = dateFin.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.60.006";
                    this.P_RubriqueLibelle = "date de fin de subrogation";
                    list.Add(this);
                }
            }
            /// <summary>
            /// The IBAN is copied into P_Valeur as given, without formatting or checks. A null or
            /// empty string is stored unchanged.
            /// </summary>
            public sealed class C_RubriqueIban : C_Rubrique
            {
                public C_RubriqueIban(string iban, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = iban;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.60.007";
                    this.P_RubriqueLibelle = "Iban";
                    list.Add(this);
                }
            }
            /// <summary>
            /// The BIC is stored verbatim, the same way as the IBAN.
            /// </summary>
            public sealed class C_RubriqueBic : C_Rubrique
            {
                public C_RubriqueBic(string bic, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = bic;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.60.008";
                    this.P_RubriqueLibelle = "Bic";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Resumption date. Its code jumps from 008 to 010 because no rubrique in this subgroup
            /// uses 009.
            /// </summary>
            public sealed class C_RubriqueRepriseDate : C_Rubrique
            {
                public C_RubriqueRepriseDate(System.DateTime dateReprise, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = dateReprise.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.60.010";
                    this.P_RubriqueLibelle = "Date de la reprise";
                    list.Add(this);
                }
            }
            /// <summary>
            /// The resumption reason is kept as an enum. Unlike the other enum rubriques, it also
            /// offers a static reverse lookup from a code back to that enum.
            /// </summary>
            public class C_RubriqueRepriseMotif : C_Rubrique
            {
                public C_Enum.EMotifReprise Valeur { get; set; }

                /// <summary>
                /// Three explicit codes, 01 to 03. Any other enum value gives "non défini" instead
                /// of throwing.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EMotifReprise.RepriseNormale:
                            return "01";
                        case C_Enum.EMotifReprise.RepriseTempsPartielThérapeutique:
                            return "02";
                        case C_Enum.EMotifReprise.RepriseTempsPartielRaisonPersonnelle:
                            return "03";
                        default:
                            return "non défini";
                    }
                }

                /// <summary>
                /// Inverse of F_ValeurToString. The nullable return lets callers tell an unknown
                /// code apart from a real reason.
                /// </summary>
                public static C_Enum.EMotifReprise? GetEnumByCode(string codeReprise)
                {
                    // The match is exact and case-sensitive, so "1" or " 01" do not match. A null
                    // string falls through to default, because switch on a string does not throw
                    // on null.
                    switch (codeReprise)
                    {
                        case "01":
                            return C_Enum.EMotifReprise.RepriseNormale;
                        case "02":
                            return C_Enum.EMotifReprise.RepriseTempsPartielThérapeutique;
                        case "03":
                            return C_Enum.EMotifReprise.RepriseTempsPartielRaisonPersonnelle;
                        // Any input outside 01 to 03 gives null, so callers must check HasValue
                        // before constructing C_RubriqueRepriseMotif.
                        default:
                            return null;
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(this.Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{this.P_RubriqueCode},'{this.F_ValeurToString()}'";
                }

                /// <summary>
                /// Conditionnelle like the resumption date. The reason and the date are separate
                /// rubriques, so each is created on its own.
                /// </summary>
                public C_RubriqueRepriseMotif(C_Enum.EMotifReprise motifReprise, List<C_Rubrique> list) :
                    base()
                {
                    this.Valeur = motifReprise;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.60.011";
                    this.P_RubriqueLibelle = "Motif de la reprise";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Date of the accident or first finding, in ddMMyyyy format under code 012, the last
            /// one in this subgroup.
            /// </summary>
            public sealed class C_RubriqueDateAccident : C_Rubrique
            {
                public C_RubriqueDateAccident(System.DateTime date, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = date.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.60.012";
                    this.P_RubriqueLibelle = "Date de l'accident ou de la première constatation";
                    list.Add(this);
                }
            }
        }
        /// <summary>
        /// Subgroup S89.G00.94, made of two rubriques: a contribution code and an amount. Both are
        /// created in the constructor and kept in properties as well as in P_ListRubrique.
        /// </summary>
        public class C_SousGroupeCotisationIndividuNonSalarié : C_SousGroupe
        {
            public C_RubriqueCodeCotisation CodeCotisation { get; set; }
            public C_RubriqueMontantCotisation MontantCotisation { get; set; }

            /// <summary>
            /// The data service goes to the base constructor before anything else runs.
            /// P_DelegateSendMessageSplashScreen and P_ListRubrique are inherited members used
            /// right after.
            /// </summary>
            public C_SousGroupeCotisationIndividuNonSalarié(C_Enum.ETypeCodeCotisation pTypeCodeCotisation, decimal pMontantCotisation, C_DataService dsnDataService) :
                    base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S89.G00.94";
                this.P_GroupeLibelle = "Cotisation Individu non salarié";
                // Runs after P_GroupeLibelle is assigned. Moving it above the assignment would
                // interpolate whatever label was there before.
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");
                // The code is added first and the amount second, and that is the order they take
                // in P_ListRubrique.
                this.CodeCotisation = new C_RubriqueCodeCotisation(pTypeCodeCotisation, this.P_ListRubrique);
                this.MontantCotisation = new C_RubriqueMontantCotisation(pMontantCotisation, this.P_ListRubrique);

            }
            /// <summary>
            /// The contribution code is stored as a private enum. It can only be set through the
            /// constructor, so the text always reflects the value given at construction.
            /// </summary>
            public sealed class C_RubriqueCodeCotisation : C_Rubrique
            {
                private C_Enum.ETypeCodeCotisation Valeur { get; set; }
                public override string F_ValeurToString()
                {
                    // Uses the enum's numeric value as the code, padded to three digits: 5 gives
                    // "005" and 42 gives "042". PadLeft never truncates, so a value of 1000 would
                    // stay four digits. The enum numbers must therefore match the expected codes.
                    return System.Convert.ToString((int)this.Valeur).PadLeft(3, '0');
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(this.Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{this.P_RubriqueCode},'{this.F_ValeurToString()}'";
                }

                public C_RubriqueCodeCotisation(C_Enum.ETypeCodeCotisation pCodeCotisation, List<C_Rubrique> list) :
                    base()
                {
                    this.Valeur = pCodeCotisation;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.94.001";
                    this.P_RubriqueLibelle = "Code de cotisation";
                    list.Add(this);
                }
            }
            /// <summary>
            /// The amount is turned into text at construction. Only P_Valeur keeps it, and the
            /// decimal is not kept.
            /// </summary>
            public sealed class C_RubriqueMontantCotisation : C_Rubrique
            {
                public C_RubriqueMontantCotisation(decimal pMontantCotisation, List<C_Rubrique> list) :
                    base()
                {
                    // The parameter is reassigned so the result of InverserSigne_Declaration, not
                    // the raw argument, is what F_NormaliserDecimal formats. Removing this line
                    // changes what is written for every amount.
                    pMontantCotisation = C_DataService.InverserSigne_Declaration(pMontantCotisation);
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pMontantCotisation);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.94.002";
                    this.P_RubriqueLibelle = "Montant de cotisation";
                    list.Add(this);
                }
            }
        }
        /// <summary>
        /// Subgroup S89.G00.93, built from eight rubriques: error type, month of the error, two
        /// rates and four amounts. Amounts go through InverserSigne_Declaration before formatting,
        /// while rates go straight to F_NormaliserDecimal.
        /// </summary>
        public class C_SousGroupeRégularisationDePAS : C_SousGroupe
        {
            public C_RubriqueMontantRegulPAS MontantRegulPAS { get; set; }
            public C_RubriqueTauxDeclare TauxDeclare { get; set; }
            public C_RubriqueRegulTauxPAS RegulTauxPAS { get; set; }
            public C_RubriqueMontantPAS MontantPAS { get; set; }
            public C_RubriqueRegulMontantPAS RegulMontantPAS { get; set; }
            public C_RubriqueMontant Montant { get; set; }
            public C_RubriqueTypeErreur TypeErreur { get; set; }
            public C_RubriqueMoisErreur MoisErreur { get; set; }

            /// <summary>
            /// Eight values plus the data service are all required; no rubrique here is optional at
            /// construction, even those marked Conditionnelle.
            /// </summary>
            public C_SousGroupeRégularisationDePAS(C_Enum.ETypeErreurPAS pTypeErreur, decimal pMontantRegulPAS, decimal pTauxDeclare, decimal pRegulTauxPAS, decimal pMontantPAS, decimal pRegulMontantPAS, decimal pMontant, System.DateTime pMoisErreur, C_DataService dsnDataService) :
                    base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S89.G00.93";
                this.P_GroupeLibelle = "Régularisation de prélèvement à la source";
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");
                // These calls run in the order 002, 007, 006, 005, 004, 003, 003 and 001, and
                // P_ListRubrique keeps that order rather than code order. Reordering the lines
                // reorders the list.
                this.TypeErreur = new C_RubriqueTypeErreur(pTypeErreur, this.P_ListRubrique);
                this.MontantRegulPAS = new C_RubriqueMontantRegulPAS(pMontantRegulPAS, this.P_ListRubrique);
                this.TauxDeclare = new C_RubriqueTauxDeclare(pTauxDeclare, this.P_ListRubrique);
                this.RegulTauxPAS = new C_RubriqueRegulTauxPAS(pRegulTauxPAS, this.P_ListRubrique);
                this.MontantPAS = new C_RubriqueMontantPAS(pMontantPAS, this.P_ListRubrique);
                this.RegulMontantPAS = new C_RubriqueRegulMontantPAS(pRegulMontantPAS, this.P_ListRubrique);
                this.Montant = new C_RubriqueMontant(pMontant, this.P_ListRubrique);
                this.MoisErreur = new C_RubriqueMoisErreur(pMoisErreur, this.P_ListRubrique);
            }
            /// <summary>
            /// Month of the error, with the day dropped.
            /// </summary>
            public sealed class C_RubriqueMoisErreur : C_Rubrique
            {
                public C_RubriqueMoisErreur(System.DateTime pMoisErreur, List<C_Rubrique> list) :
                    base()
                {
                    // "MMyyyy" keeps only the month and the four-digit year, so every day of the
                    // same month gives identical text, such as 04 followed by the year for any day
                    // in month 4.
                    this.P_Valeur = pMoisErreur.ToString("MMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.93.001";
                    this.P_RubriqueLibelle = "Mois de l’erreur";

                    list.Add(this);
                }

            }
            /// <summary>
            /// Error type kept as a private enum, written as a two-digit number.
            /// </summary>
            public sealed class C_RubriqueTypeErreur : C_Rubrique
            {
                private C_Enum.ETypeErreurPAS Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // Numeric enum value padded to two digits: 3 gives "03". The enum numbers
                    // double as the codes.
                    return System.Convert.ToString((int)this.Valeur).PadLeft(2, '0');
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(this.Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{this.P_RubriqueCode},'{this.F_ValeurToString()}'";
                }

                public C_RubriqueTypeErreur(C_Enum.ETypeErreurPAS pTypeErreur, List<C_Rubrique> list) :
                    base()
                {
                    this.Valeur = pTypeErreur;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.93.002";
                    this.P_RubriqueLibelle = "Type d’erreur - S89.G00.93.002";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Amount rubrique for this subgroup. The subgroup for specific bases declares its own
            /// C_RubriqueMontant, and within each subgroup's constructor the name resolves to that
            /// subgroup's own nested type.
            /// </summary>
            public sealed class C_RubriqueMontant : C_Rubrique
            {
                public C_RubriqueMontant(decimal pMontant, List<C_Rubrique> list) :
                    base()
                {
                    // The same sign step then normalisation is applied as in the contribution
                    // amount. The result is stored as text only.
                    pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pMontant);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.93.003";
                    this.P_RubriqueLibelle = "Montant";

                    list.Add(this);
                }

            }
            /// <summary>
            /// Regularisation of the amount subject to withholding. Its amount goes through the
            /// same two steps as the other amounts.
            /// </summary>
            public sealed class C_RubriqueRegulMontantPAS : C_Rubrique
            {
                public C_RubriqueRegulMontantPAS(decimal pMontant, List<C_Rubrique> list) :
                    base()
                {
                    pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pMontant);
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S89.G00.93.003";
                    this.P_RubriqueLibelle = "Régularisation du montant soumis au prélèvement à la source";

                    list.Add(this);
                }

            }
            /// <summary>
            /// Amount subject to withholding in the month of the error, code 004, marked
            /// Conditionnelle.
            /// </summary>
            public sealed class C_RubriqueMontantPAS : C_Rubrique
            {
                public C_RubriqueMontantPAS(decimal pMontant, List<C_Rubrique> list) :
                    base()
                {
                    pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pMontant);
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S89.G00.93.004";
                    this.P_RubriqueLibelle = "Montant soumis au prélèvement à la source le mois de l’erreur";

                    list.Add(this);
                }

            }
            /// <summary>
            /// The rate regularisation is formatted with F_NormaliserDecimal only. No sign step is
            /// applied, unlike the amounts.
            /// </summary>
            public sealed class C_RubriqueRegulTauxPAS : C_Rubrique
            {
                public C_RubriqueRegulTauxPAS(decimal pTaux, List<C_Rubrique> list) :
                    base()
                {
                    // The rate goes straight to normalisation, so whatever sign the caller passes
                    // is the sign that gets formatted.
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pTaux);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.93.005";
                    this.P_RubriqueLibelle = "Régularisation du taux de prélèvement à la source";

                    list.Add(this);
                }
            }
            /// <summary>
            /// Rate declared in the month of the error. Like the regularisation rate, it is only
            /// normalised.
            /// </summary>
            public sealed class C_RubriqueTauxDeclare : C_Rubrique
            {
                public C_RubriqueTauxDeclare(decimal pTaux, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pTaux);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.93.006";
                    this.P_RubriqueLibelle = "Taux déclaré le mois de l’erreur";

                    list.Add(this);
                }
            }
            /// <summary>
            /// Amount of the withholding regularisation, code 007. It is the first rubrique created
            /// after the error type in the subgroup constructor.
            /// </summary>
            public sealed class C_RubriqueMontantRegulPAS : C_Rubrique
            {
                public C_RubriqueMontantRegulPAS(decimal pMontant, List<C_Rubrique> list) :
                    base()
                {
                    pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pMontant);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.93.007";
                    this.P_RubriqueLibelle = "Montant de la régularisation du prélèvement à la source";

                    list.Add(this);
                }
            }
        }
        public partial class C_SousGroupeBasesSpécifiquesIndividuNonSalarié : C_SousGroupe
        {
            /// <summary>
            /// Each rubrique the constructor builds is stored both in one of these properties and
            /// in P_ListRubrique.
            /// </summary>
            public C_RubriqueType Type { get; set; }
            public C_RubriqueDateDeVersement VersementDate { get; set; }
            public C_RubriqueMontantDePrélèvementALaSource MontantPAS { get; set; }
            public C_RubriqueIdentifiantDuTauxDePrélèvementALaSource IdTauxPAS { get; set; }
            public C_RubriqueTypeDuTauxDePrélèvementALaSource TypeTauxPAS { get; set; }
            public C_RubriqueTauxDePrélèvementALaSource TauxPAS { get; set; }
            public C_RubriqueMontantNetFiscalVerse NetFiscalVerse { get; set; }
            public C_RubriqueDateFinPeriodeRattachement DateFinPeriodeRattachement { get; set; }
            public C_RubriqueDateDebutPeriodeRattachement DateDebutPeriodeRattachement { get; set; }
            public C_RubriqueMontant Montant { get; set; }
            public C_RubriqueMontantNetFiscalVerse MontantNetFiscalVerse { get; set; }
            public C_RubriqueCodeBaseSpécifique CodeBaseSpecifique { get; set; }

            /// <summary>
            /// Builds subgroup S89.G00.92 from eleven values. The calls below run in the order 001,
            /// then four rubriques of other types, then 007, 003, 004, 005, 006 and 002, and
            /// P_ListRubrique receives them in that order.
            /// </summary>
            public C_SousGroupeBasesSpécifiquesIndividuNonSalarié(C_Enum.ETypeBasesSpécifique pType, System.DateTime pDateVersement, decimal pMontantPAS, int pIdTauxPAS, C_Enum.ETypeTauxPAS pTypeTauxPAS, decimal pTauxPAS, decimal pMontantNetFicalVerse, System.DateTime pDateDebutPeriode, System.DateTime pDateFinPeriode, decimal pMontant, C_Enum.ECodeBaseSpecifique pCodeBaseSpecifique, C_DataService dsnDataService) : base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S89.G00.92";
                this.P_GroupeLibelle = "Bases spécifiques individu non salarié";
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");
                // The version date, withholding amount, rate identifier and rate type rubriques
                // are also handed this subgroup's list, so they end up in P_ListRubrique between
                // Type and TauxPAS.
                this.Type = new C_RubriqueType(pType, this.P_ListRubrique);
                this.VersementDate = new C_RubriqueDateDeVersement(pDateVersement, this.P_ListRubrique);
                this.MontantPAS = new C_RubriqueMontantDePrélèvementALaSource(pMontantPAS, this.P_ListRubrique);
                this.IdTauxPAS = new C_RubriqueIdentifiantDuTauxDePrélèvementALaSource(pIdTauxPAS, this.P_ListRubrique);
                this.TypeTauxPAS = new C_RubriqueTypeDuTauxDePrélèvementALaSource(pTypeTauxPAS, this.P_ListRubrique);
                this.TauxPAS = new C_RubriqueTauxDePrélèvementALaSource(pTauxPAS, this.P_ListRubrique);
                // Resolves to the C_RubriqueMontant nested in this subgroup, code 92.003, not the
                // one for withholding regularisation, code 93.003.
                this.Montant = new C_RubriqueMontant(pMontant, this.P_ListRubrique);
                this.DateDebutPeriodeRattachement = new C_RubriqueDateDebutPeriodeRattachement(pDateDebutPeriode, this.P_ListRubrique);
                this.DateFinPeriodeRattachement = new C_RubriqueDateFinPeriodeRattachement(pDateFinPeriode, this.P_ListRubrique);
                this.MontantNetFiscalVerse = new C_RubriqueMontantNetFiscalVerse(pMontantNetFicalVerse, this.P_ListRubrique);
                this.CodeBaseSpecifique = new C_RubriqueCodeBaseSpécifique(pCodeBaseSpecifique, this.P_ListRubrique);
            }
            /// <summary>
            /// Specific-base type, kept as a private enum and written as a two-digit number.
            /// </summary>
            public sealed class C_RubriqueType : C_Rubrique
            {
                private C_Enum.ETypeBasesSpécifique Valeur { get; set; }
                public override string F_ValeurToString()
                {
                    // Same padding rule as the error type: a numeric value of 2 gives "02", and
                    // larger numbers are not truncated.
                    return System.Convert.ToString((int)this.Valeur).PadLeft(2, '0');
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(this.Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{this.P_RubriqueCode},'{this.F_ValeurToString()}'";
                }

                public C_RubriqueType(C_Enum.ETypeBasesSpécifique typeBase, List<C_Rubrique> list) :
                    base()
                {
                    this.Valeur = typeBase;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.92.001";
                    this.P_RubriqueLibelle = "Type Base spécifique";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Specific-base code, kept as a private enum and written the same way as the type. It
            /// is created last in the subgroup constructor although its code is 002.
            /// </summary>
            public sealed class C_RubriqueCodeBaseSpécifique : C_Rubrique
            {
                private C_Enum.ECodeBaseSpecifique Valeur { get; set; }
                public override string F_ValeurToString()
                {
                    return System.Convert.ToString((int)this.Valeur).PadLeft(2, '0');
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(this.Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{this.P_RubriqueCode},'{this.F_ValeurToString()}'";
                }

                public C_RubriqueCodeBaseSpécifique(C_Enum.ECodeBaseSpecifique typeBase, List<C_Rubrique> list) :
                    base()
                {
                    this.Valeur = typeBase;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.92.002";
                    this.P_RubriqueLibelle = "Code Base spécifique";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Amount for the specific base. The sign step comes before normalisation, as for the
            /// other amounts in this file.
            /// </summary>
            public sealed class C_RubriqueMontant : C_Rubrique
            {
                public C_RubriqueMontant(decimal pMontant, List<C_Rubrique> list) :
                    base()
                {
                    pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pMontant);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.92.003";
                    this.P_RubriqueLibelle = "Montant";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Start of the attachment period, formatted ddMMyyyy and marked Conditionnelle.
            /// </summary>
            public sealed class C_RubriqueDateDebutPeriodeRattachement : C_Rubrique
            {
                public C_RubriqueDateDebutPeriodeRattachement(System.DateTime pDate, List<C_Rubrique> list) :
                   base()
                {
                    this.P_Valeur = pDate.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S89.G00.92.004";
                    this.P_RubriqueLibelle = "Date de début de période de rattachement";
                    list.Add(this);
                }
            }
            /// <summary>
            /// End of the attachment period. It is created right after the start date and formatted
            /// the same way.
            /// </summary>
            public sealed class C_RubriqueDateFinPeriodeRattachement : C_Rubrique
            {
                public C_RubriqueDateFinPeriodeRattachement(System.DateTime pDate, List<C_Rubrique> list) :
                   base()
                {
                    this.P_Valeur = pDate.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S89.G00.92.005";
                    this.P_RubriqueLibelle = "Date de fin de période de rattachement";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Net taxable amount paid. It goes through InverserSigne_Declaration and then
            /// F_NormaliserDecimal, like the other amounts.
            /// </summary>
            public sealed class C_RubriqueMontantNetFiscalVerse : C_Rubrique
            {
                public C_RubriqueMontantNetFiscalVerse(decimal pMontant, List<C_Rubrique> list) :
                    base()
                {
                    pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pMontant);
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S89.G00.92.006";
                    this.P_RubriqueLibelle = "Montant net fiscal du revenu versé";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Withholding rate, normalised without the sign step and marked Obligatoire.
            /// </summary>
            public sealed class C_RubriqueTauxDePrélèvementALaSource : C_Rubrique
            {
                public C_RubriqueTauxDePrélèvementALaSource(decimal pTaux, List<C_Rubrique> list) :
                    base()
                {
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(pTaux);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S89.G00.92.007";
                    this.P_RubriqueLibelle = "Taux de prélèvement à la source";
                    list.Add(this);
                }
            }
            public sealed partial class C_RubriqueTypeDuTauxDePrélèvementALaSource : C_Rubrique
            {
                /// <summary>
                /// Holds the rate type as a public ETypeTauxPAS, unlike the private Valeur of the
                /// other enum rubriques in this subgroup. The class is partial, so its other
                /// members can be declared in another part.
                /// </summary>
                public C_Enum.ETypeTauxPAS Valeur { get; set; }
            }
        }
    }
}
