/*
 * Defines the field types ("rubriques") for the individual sub-group S21.G00.30 and the
 * individual-change sub-group S21.G00.31 of the nominative social declaration. Each rubrique
 * constructor sets its value, usage, code and label, then appends itself to the list the caller
 * passes in, so the order in which the caller constructs rubriques becomes their order in that
 * list. Enum-valued rubriques keep a typed Valeur and override F_ValeurToString and F_GetDsnValue
 * to emit "code,'value'" with a two-digit code. Some constructors normalise their input or skip
 * the append when the input is empty. The change sub-group constructor builds its rubriques into
 * the inherited P_ListRubrique and adds optional ones only when their input is present. Static
 * helpers derive the sex from an identifier and the EU codification from a birth country code; the
 * latter also depends on the global C_DsnService.NormeUtilisee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        #region GROUPE/SOUSGROUPE - S21.G00.30

        #region SOUSGROUPE - S21.G00.30

        public partial class C_SousGroupeIndividu : C_SousGroupe
        {

            /// <summary>
            /// Returns the country codes that GetCodificationUeByCodePaysNaissane treats as EU
            /// members; a new list is built on every call, so callers may change the result without
            /// affecting later calls.
            /// </summary>
            public static List<C_Enum.EPaysUe> CodePaysUeList()
            {
                // Twenty-eight entries; matching elsewhere compares each member's name,
                // uppercased, with the input code, so a code is recognised only if it is spelled
                // exactly like an enum member name here (for example "EL" matches, while another
                // spelling of the same country would not).
                return new List<C_Enum.EPaysUe>() { C_Enum.EPaysUe.BE, C_Enum.EPaysUe.BG, C_Enum.EPaysUe.CZ, C_Enum.EPaysUe.DK, C_Enum.EPaysUe.DE, C_Enum.EPaysUe.EE, C_Enum.EPaysUe.IE, C_Enum.EPaysUe.EL, C_Enum.EPaysUe.ES, C_Enum.EPaysUe.FR, C_Enum.EPaysUe.HR, C_Enum.EPaysUe.IT, C_Enum.EPaysUe.CY, C_Enum.EPaysUe.LV, C_Enum.EPaysUe.LT, C_Enum.EPaysUe.LU, C_Enum.EPaysUe.HU, C_Enum.EPaysUe.MT, C_Enum.EPaysUe.NL, C_Enum.EPaysUe.AT, C_Enum.EPaysUe.PL, C_Enum.EPaysUe.PT, C_Enum.EPaysUe.RO, C_Enum.EPaysUe.SI, C_Enum.EPaysUe.SK, C_Enum.EPaysUe.FI, C_Enum.EPaysUe.SE, C_Enum.EPaysUe.UK };
            }

            /// <summary>
            /// Static and public, so one value is shared by every instance and can be changed by
            /// any caller; it starts at 1.
            /// </summary>
            public static int P_VariableNumVersement = 1;

            #region Rubrique

            #region S21.G00.30.001 - Numéro d'inscription au répertoire

            /// <summary>
            /// Pattern shared by every rubrique below: the constructor fills the base fields and
            /// then calls list.Add(this), so a null list throws after the fields are set, and
            /// constructing the same rubrique twice puts two entries in the list.
            /// </summary>
            public sealed class C_RubriqueIdentifiant : C_Rubrique
            {
                /// <summary>
                /// The NIR string is stored as given, with no trimming or checks, and is always
                /// added to the list because the rubrique is mandatory.
                /// </summary>
                public C_RubriqueIdentifiant(string nir, List<C_Rubrique> list)
                {
                    P_Valeur = nir;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.30.001";
                    P_RubriqueLibelle = "Numéro d'inscription au répertoire";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.002 - Nom de famille

            public sealed class C_RubriqueNomFamille : C_Rubrique
            {
                public C_RubriqueNomFamille(string nomFamille, List<C_Rubrique> list)
                {
                    P_Valeur = nomFamille;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.30.002";
                    P_RubriqueLibelle = "Nom de famille";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.003 - Nom d'usage

            public sealed class C_RubriqueNomUsage : C_Rubrique
            {
                public C_RubriqueNomUsage(string nomUsage, List<C_Rubrique> list)
                {
                    P_Valeur = nomUsage;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.30.003";
                    P_RubriqueLibelle = "Nom d'usage";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.004 - Prénoms

            public sealed class C_RubriquePrenoms : C_Rubrique
            {
                public C_RubriquePrenoms(string prenoms, List<C_Rubrique> list)
                {
                    P_Valeur = prenoms;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.30.004";
                    P_RubriqueLibelle = "Prénoms";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.005 - Sexe

            /// <summary>
            /// Unlike the string rubriques, the sex is kept in the typed Valeur and P_Valeur is
            /// never assigned here; the exported text comes only from F_ValeurToString.
            /// </summary>
            public class C_RubriqueSexe : C_Rubrique
            {
                public C_Enum.ESexe Valeur { get; set; }

                /// <summary>
                /// Converti la valeur tu type du sexe en chaine de caractère
                /// </summary>
                /// <returns></returns>
                public override string F_ValeurToString()
                {
                    // Maps the enum to its two-digit DSN code: Masculin gives "01" and Féminin
                    // gives "02".
                    switch (Valeur)
                    {
                        case C_Enum.ESexe.Masculin:
                            return "01";
                        case C_Enum.ESexe.Féminin:
                            return "02";
                        // Any other enum value falls back to the masculine code "01" rather than
                        // failing.
                        default:
                            return "01";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    // The human-readable label comes from Luhn.GetDescription applied to the enum
                    // value, not from the numeric code.
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // Produces the export fragment from the code and the mapped value, e.g. a
                    // Féminin value gives "S21.G00.30.005,'02'".
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                /// <summary>
                /// The enum is stored as is; conversion to "01"/"02" is deferred until
                /// F_ValeurToString is called.
                /// </summary>
                public C_RubriqueSexe(C_Enum.ESexe sexe, List<C_Rubrique> list)
                {
                    Valeur = sexe;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.30.005";
                    P_RubriqueLibelle = "Sexe";
                    list.Add(this);
                }

                /// <summary>
                /// Derives the sex from the first character of the identifier alone: "1…" gives
                /// Masculin and any other first character gives Féminin, so "2…" and "7…" both give
                /// Féminin.
                /// </summary>
                public static C_Enum.ESexe GetSexeByIdentifiant(string identifiant)
                {
                    // An empty identifier makes Substring(0, 1) throw ArgumentOutOfRangeException,
                    // and a null one throws NullReferenceException; callers must pass at least one
                    // character.
                    return identifiant.Substring(0, 1) == "1" ? C_Enum.ESexe.Masculin : C_Enum.ESexe.Féminin;
                }
            }

            #endregion

            #region S21.G00.30.006 - Date de naissance

            public sealed class C_RubriqueDateNaissance : C_Rubrique
            {
                public C_RubriqueDateNaissance(DateTime? dateNaissance, List<C_Rubrique> list)
                {
                    // A missing date produces an empty value and the rubrique is not added to the
                    // list, even though its usage is set to Obligatoire below.
                    if (dateNaissance != null)
                    {
                        // Formats as day, month and four-digit year with no separators, e.g. 5
                        // March 1990 becomes "05031990".
                        P_Valeur = dateNaissance.Value.ToString("ddMMyyyy");
                        list.Add(this);
                    }
                    else
                    {
                        P_Valeur = string.Empty;
                    }

                    // These fields are set after the optional Add; that still works because the
                    // list holds a reference to this same object.
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.30.006";
                    P_RubriqueLibelle = "Date de naissance";


                }
            }

            #endregion

            #region S21.G00.30.007 - Lieu de naissance

            /// <summary>
            /// Conditional rubrique, yet added unconditionally: a null or empty place of birth
            /// still gets an entry in the list.
            /// </summary>
            public sealed class C_RubriqueLieuNaissance : C_Rubrique
            {
                public C_RubriqueLieuNaissance(string lieuNaissance, List<C_Rubrique> list)
                {
                    P_Valeur = lieuNaissance;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.007";
                    P_RubriqueLibelle = "Lieu de naissance";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.008 - Numéro, extension, nature et libellé de la voie

            public sealed class C_RubriqueVoie : C_Rubrique
            {
                public C_RubriqueVoie(string voie, List<C_Rubrique> list)
                {
                    P_Valeur = voie;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.008";
                    P_RubriqueLibelle = "Numéro, extension, nature et libellé de la voie";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.009 - Code Postal

            public sealed class C_RubriqueCodePostal : C_Rubrique
            {
                public C_RubriqueCodePostal(string codePostal, List<C_Rubrique> list)
                {
                    P_Valeur = codePostal;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.009";
                    P_RubriqueLibelle = "Code Postal";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.010 - Localité

            public sealed class C_RubriqueLocalite : C_Rubrique
            {
                public C_RubriqueLocalite(string localite, List<C_Rubrique> list)
                {
                    P_Valeur = localite;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.010";
                    P_RubriqueLibelle = "Localité";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.011 - Code Pays

            public sealed class C_RubriqueCodePays : C_Rubrique
            {
                public C_RubriqueCodePays(string codePays, List<C_Rubrique> list)
                {
                    P_Valeur = codePays;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.011";
                    P_RubriqueLibelle = "Code pays";

                    // Only a non-empty country code is added; the object still exists with its
                    // fields set, but it is absent from the list.
                    if (!string.IsNullOrEmpty(codePays))
                        list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.012 - Code de distribution à l'étranger

            public sealed class C_RubriqueCodeDistEtranger : C_Rubrique
            {
                public C_RubriqueCodeDistEtranger(string codeDistEtranger, List<C_Rubrique> list)
                {
                    P_Valeur = codeDistEtranger;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.012";
                    P_RubriqueLibelle = "Code de distribution à l'étranger";

                    // Same rule as the country code: an empty or null foreign distribution code
                    // leaves the rubrique out of the list.
                    if (!string.IsNullOrEmpty(codeDistEtranger))
                        list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.013 - Codification UE

            /// <summary>
            /// Holds the EU codification as an enum and converts it to a DSN code on output, like
            /// the sex rubrique.
            /// </summary>
            public class C_RubriqueCodificationUe : C_Rubrique
            {
                public C_Enum.ECodificationUe Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // Français "01", RessortissantUe "02", RessortissantEee "03", ResteDumonde
                    // "04", RessortissantHorsEee "99".
                    switch (Valeur)
                    {
                        case C_Enum.ECodificationUe.Français:
                            return "01";
                        case C_Enum.ECodificationUe.RessortissantUe:
                            return "02";
                        case C_Enum.ECodificationUe.RessortissantEee:
                            return "03";
                        case C_Enum.ECodificationUe.RessortissantHorsEee:
                            return "99";
                        case C_Enum.ECodificationUe.ResteDumonde:
                            return "04";
                        // Any unmapped enum value is exported as "99", the same code as
                        // RessortissantHorsEee.
                        default:
                            return "99";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    // The label comes from Luhn.GetDescription on the enum value, while the
                    // exported text is the numeric code.
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueCodificationUe(C_Enum.ECodificationUe codificationUe, List<C_Rubrique> list)
                {
                    Valeur = codificationUe;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.013";
                    P_RubriqueLibelle = "Codification UE";
                    list.Add(this);
                }

                /// <summary>
                /// Classifies a birth country code, case-insensitively, in three steps: a fallback
                /// chosen by norm version, then a French-code check, then EU membership via
                /// CodePaysUeList; RessortissantEee is never returned.
                /// </summary>
                public static C_Enum.ECodificationUe GetCodificationUeByCodePaysNaissane(string codePaysNaissance)
                {
                    // The fallback is ResteDumonde ("04") by default, but RessortissantHorsEee
                    // ("99") when the global norm is Phase2V1, so the same foreign code such as
                    // "CH" yields a different result depending on that setting.
                    var varCodificationUe = C_Enum.ECodificationUe.ResteDumonde;
                    if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        varCodificationUe = C_Enum.ECodificationUe.RessortissantHorsEee;

                    // FR, RE, YT, GP and MQ in any case all give Français; a null code throws
                    // NullReferenceException here because ToUpper is called on it.
                    if (codePaysNaissance.ToUpper() == "FR" || codePaysNaissance.ToUpper() == "RE"
                        || codePaysNaissance.ToUpper() == "YT" || codePaysNaissance.ToUpper() == "GP" ||
                        codePaysNaissance.ToUpper() == "MQ")
                    {
                        varCodificationUe = C_Enum.ECodificationUe.Français;
                    }
                    else if ((CodePaysUeList()
                            .Where(e => e.ToString().ToUpper().Equals(codePaysNaissance.ToUpper()))).ToList().Count >
                             0)
                    {
                        // Reached only for codes that matched no French code but equal an enum
                        // member name in CodePaysUeList, e.g. "it" gives RessortissantUe and then
                        // exports as "02"; FR is in that list but was already handled above.
                        varCodificationUe = C_Enum.ECodificationUe.RessortissantUe;
                    }
                    return varCodificationUe;
                }
            }

            #endregion

            #region S21.G00.30.014 - Code département de naissance

            public sealed class C_RubriqueCodeDepartementNaissance : C_Rubrique
            {
                public C_RubriqueCodeDepartementNaissance(string codeDepartementNaissance, List<C_Rubrique> list)
                {
                    P_Valeur = codeDepartementNaissance;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.014";
                    P_RubriqueLibelle = "Code département de naissance";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.015 - Code pays de naissance

            public sealed class C_RubriqueCodePaysNaissance : C_Rubrique
            {
                public C_RubriqueCodePaysNaissance(string codepaysNaissance, List<C_Rubrique> list)
                {
                    // The code is uppercased before storage, so "be" is stored as "BE"; a null
                    // code throws NullReferenceException before anything is added.
                    P_Valeur = codepaysNaissance.ToUpper();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.015";
                    P_RubriqueLibelle = "Code pays de naissance";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.016 - Complément de la localisation de la construction

            public sealed class C_RubriqueComplementConstruction : C_Rubrique
            {
                public C_RubriqueComplementConstruction(string complementConstruction, List<C_Rubrique> list)
                {
                    P_Valeur = complementConstruction;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.016";
                    P_RubriqueLibelle = "Complément de la localisation de la construction";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.017 - Service de distribution, complément de localisation de la voie

            public sealed class C_RubriqueComplementVoie : C_Rubrique
            {
                public C_RubriqueComplementVoie(string complementVoie, List<C_Rubrique> list)
                {
                    P_Valeur = complementVoie;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.017";
                    P_RubriqueLibelle = "Service de distribution, complément de localisation de la voie";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.018 - Adresse email

            public sealed class C_RubriqueEmail : C_Rubrique
            {
                public C_RubriqueEmail(string email, List<C_Rubrique> list)
                {

                    // Every hyphen is replaced by a tilde before storage, e.g. "a-b" becomes
                    // "a~b"; a null email throws here, so callers must pass a string.
                    string strEmail = email.Replace("-", "~");
                    P_Valeur = strEmail;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.018";
                    P_RubriqueLibelle = "Adresse email";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.019 - Matricule de l'individu dans l'entreprise

            public sealed class C_RubriqueMatricule : C_Rubrique
            {
                public C_RubriqueMatricule(string matricule, List<C_Rubrique> list)
                {
                    P_Valeur = matricule;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.019";
                    P_RubriqueLibelle = "Matricule de l'individu dans l'entreprise";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.020 - Numéro technique temporaire

            public sealed class C_RubriqueNtt : C_Rubrique
            {
                public C_RubriqueNtt(string ntt, List<C_Rubrique> list)
                {
                    // All spaces are removed, e.g. "12 34" becomes "1234"; other whitespace such
                    // as tabs is kept.
                    P_Valeur = ntt.Replace(" ", "");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.020";
                    P_RubriqueLibelle = "Numéro technique temporaire";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.021 - Nombre d'enfants à charge

            public sealed class C_RubriqueNombreEnfantsCharge : C_Rubrique
            {
                public C_RubriqueNombreEnfantsCharge(int nombreEnfantsCharge, List<C_Rubrique> list)
                {
                    // Stored as the integer's decimal text, e.g. 2 gives "2"; the value's range is
                    // not checked.
                    P_Valeur = nombreEnfantsCharge.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.021";
                    P_RubriqueLibelle = "Nombre d'enfants à charge";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.022 - Statut à l'étranger au sens fiscal

            /// <summary>
            /// Exports TravailFrontalier as "01" and TravailAEtranger as "02"; P_Valeur is left
            /// unset, as in the other enum rubriques.
            /// </summary>
            public sealed class C_RubriqueStatutEtranger : C_Rubrique
            {
                public C_Enum.EStatutEtranger Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EStatutEtranger.TravailFrontalier:
                            return "01";
                        case C_Enum.EStatutEtranger.TravailAEtranger:
                            return "02";
                        // Any other enum value produces the literal text "non défini", which then
                        // appears inside the quotes of F_GetDsnValue's output.
                        default:
                            return "non défini";
                    }
                }

                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueStatutEtranger(C_Enum.EStatutEtranger statutEtranger, List<C_Rubrique> list)
                {
                    Valeur = statutEtranger;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.022";
                    P_RubriqueLibelle = "Statut à l'étranger au sens fiscal";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.023 - Embauche

            /// <summary>
            /// Maps the hiring case to "01", "02" or "03" depending on whether a combination of
            /// employment and retirement applies and whether it is a new hire.
            /// </summary>
            public sealed class C_RubriqueEmbauche : C_Rubrique
            {
                public C_Enum.EEmbauche Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EEmbauche.NouvelleEmbaucheSansCumulEmploiRetraite:
                            return "01";
                        case C_Enum.EEmbauche.EntréeCumulEmploiRetraite:
                            return "02";
                        case C_Enum.EEmbauche.NouvelleEmbaucheCumulEmploiRetraite:
                            return "03";

                        // As in the foreign-status rubrique, an unmapped value exports the text
                        // "non défini" instead of a code.
                        default:
                            return "non défini";
                    }
                }

                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueEmbauche(C_Enum.EEmbauche embauche, List<C_Rubrique> list)
                {
                    Valeur = embauche;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.023";
                    P_RubriqueLibelle = "Embauche";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.30.025 - Niveau de diplôme préparé par l'individu

            /// <summary>
            /// Unlike the other enum rubriques, the value is held as a string so that either an
            /// enum or a raw string can be exported unchanged.
            /// </summary>
            public class C_RubriqueDiplomeApprenti : C_Rubrique
            {
                public string Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    return Valeur;
                }

                public override string F_ValeurToDescription()
                {
                    // Luhn.GetDescription receives the stored string, not an enum member, even
                    // when the rubrique was built from C_Enum.EDiplomeApprenti.
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueDiplomeApprenti(C_Enum.EDiplomeApprenti dip, List<C_Rubrique> list)
                {
                    // The enum overload stores the member's name from ToString(), not a numeric
                    // code, so that name is what F_GetDsnValue exports.
                    Valeur = dip.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.025";
                    P_RubriqueLibelle = "Niveau de diplôme préparé par l'individu";
                    list.Add(this);
                }

                public C_RubriqueDiplomeApprenti(String value_dip, List<C_Rubrique> list)
                {
                    // The string overload stores the text exactly as given, so the caller decides
                    // the exported value; a null string is accepted here.
                    Valeur = value_dip;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.30.025";
                    P_RubriqueLibelle = "Niveau de diplôme préparé par l'individu";
                    list.Add(this);
                }


            }

            #endregion

            #endregion
        }

        #endregion

        #endregion


        #region GROUPE/SOUSGROUPE - S21.G00.31

        #region SOUSGROUPE - S21.G00.31

        public partial class C_SousGroupeChangementIndividu : C_SousGroupe
        {
            #region Propriétés

            /// <summary>
            /// Each property references a rubrique that is also in P_ListRubrique; the optional
            /// ones stay null when the constructor was not given the corresponding input.
            /// </summary>
            public C_RubriqueDateModification DateModification { get; set; }
            public C_RubriqueAncienNir AncienNir { get; set; }
            public C_RubriqueAncienNom AncienNom { get; set; }
            public C_RubriqueAncienPrenoms AncienPrenoms { get; set; }
            public C_RubriqueAncienneDateNaissance AncienneDateNaissance { get; set; }

            #endregion

            #region Rubrique

            #region S21.G00.31.001 - Date de la modification

            public sealed class C_RubriqueDateModification : C_Rubrique
            {
                /// <summary>
                /// The date is not nullable, so this mandatory rubrique is always created and
                /// always formatted as ddMMyyyy.
                /// </summary>
                public C_RubriqueDateModification(DateTime dateModification, List<C_Rubrique> list)
                {
                    P_Valeur = dateModification.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.31.001";
                    P_RubriqueLibelle = "Date de la modification";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.31.008 - Ancien NIR

            public sealed class C_RubriqueAncienNir : C_Rubrique
            {
                public C_RubriqueAncienNir(string ancienNir, List<C_Rubrique> list)
                {
                    P_Valeur = ancienNir;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.31.008";
                    P_RubriqueLibelle = "Ancien NIR";
                    list.Add(this);
                }
            }

            #endregion

            #region S21.G00.31.009 - Ancien Nom de famille

            public sealed class C_RubriqueAncienNom : C_Rubrique
            {
                public C_RubriqueAncienNom(string ancienNom, List<C_Rubrique> list)
                {
                    P_Valeur = ancienNom;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.31.009";
                    P_RubriqueLibelle = "Ancien Nom de famille";
                    list.Add(this);
                }
            }

            #endregion

            #endregion


            /// <summary>
            /// Builds the S21.G00.31 block: the base class is given the data service, then the
            /// rubriques are appended to the inherited P_ListRubrique in a fixed order, namely
            /// modification date, then old NIR, old name, old first names and old birth date, each
            /// optional one only if supplied.
            /// </summary>
            public C_SousGroupeChangementIndividu(DateTime dateModification, string ancienNir, string ancienNom, string ancienPrenoms, DateTime? ancienneDateNaissance, C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.31";
                P_GroupeLibelle = "Changement Individu";

                // Reports progress through the inherited delegate before any rubrique is built,
                // with the text "Génération : Changement Individu".
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                 // Always added first, so the modification date leads the sub-group's rubrique
                 // list.
                 DateModification = new C_RubriqueDateModification(dateModification, P_ListRubrique);

                // An empty string counts as absent, just like null, so neither adds an entry or
                // sets the property.
                if (!string.IsNullOrEmpty(ancienNir))
                    AncienNir = new C_RubriqueAncienNir(ancienNir, P_ListRubrique);

                if (!string.IsNullOrEmpty(ancienNom))
                    AncienNom = new C_RubriqueAncienNom(ancienNom, P_ListRubrique);

                if (!string.IsNullOrEmpty(ancienPrenoms))
                    AncienPrenoms = new C_RubriqueAncienPrenoms(ancienPrenoms, P_ListRubrique);

                // The old birth date is added only when it has a value, and its Value is passed on
                // as a non-nullable date.
                if (ancienneDateNaissance != null)
                    AncienneDateNaissance = new C_RubriqueAncienneDateNaissance(ancienneDateNaissance.Value, P_ListRubrique);
            }
        }

        #endregion

        #endregion
    }
}
