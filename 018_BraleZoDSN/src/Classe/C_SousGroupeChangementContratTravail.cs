/*
 * Declares the rubriques of the S21.G00.41 sub-group that carry a contract's former values. Each
 * one is a C_Rubrique whose constructor sets its value, usage (obligatoire or conditionnelle),
 * rubrique code and label, then appends itself to the caller's list. Because every constructor
 * ends with list.Add(this), the order in which a caller creates them is the order they have in
 * that list. Most store the caller's string as P_Valeur. The détaché/expatrié and temps partiel
 * rubriques hold an enum Valeur and override string conversion, description and DSN output, and
 * the motif de recours rubrique translates codes into an enum.
 */
namespace BraleZo.DSN.Classe
{
    using static Luhn;
    using System;
    using System.Collections.Generic;

    public partial class C_DeclarationSocialeNominative
    {
        public partial class C_SousGroupeChangementContratTravail : C_SousGroupe
        {
            public partial class C_RubriqueMotifRecours : C_Rubrique
            {
                /// <summary>
                /// Maps a recourse code to EMotifRecours. The three-letter codes are tested first,
                /// then the two-digit codes 01 to 13. For example, "CDO" and "02" both give
                /// AccroissementTemporaireActivitéEntreprise, and "PRU" gives the same value as
                /// "10". A code matching neither branch leaves Valeur unassigned by this
                /// constructor, but the rubrique is still added to the list.
                /// </summary>
                public C_RubriqueMotifRecours(string motifRecours, List<C_Rubrique> list)
                {
                    // The tests use string ==, which is ordinal and case-sensitive, so "cdr" falls
                    // through to the switch and matches nothing there either.
                    if (motifRecours == "CDR")
                        this.Valeur = C_Enum.EMotifRecours.RemplacementSalarié;
                    else if (motifRecours == "CDD" || motifRecours == "CDO")
                        this.Valeur = C_Enum.EMotifRecours.AccroissementTemporaireActivitéEntreprise;
                    else if (motifRecours == "CUI" || motifRecours == "CAE")
                        this.Valeur = C_Enum.EMotifRecours.RecrutementPersonnesSansEmploiRencontrantDifficultésSocialesProfessionnellesParticulières;
                    else if (motifRecours == "PRO" || motifRecours == "JEU" || motifRecours == "PRU")
                        this.Valeur = C_Enum.EMotifRecours.ComplémentFormationProfessionnelleSalarié;
                    else if (motifRecours == "APE" || motifRecours == "APN")
                        this.Valeur = C_Enum.EMotifRecours.FormationProfessionnelleSalariéParVoieApprentissage;
                    else
                    {
                        switch (motifRecours)
                        {
                            case "01": this.Valeur = C_Enum.EMotifRecours.RemplacementSalarié; break;

                            case "02": this.Valeur = C_Enum.EMotifRecours.AccroissementTemporaireActivitéEntreprise; break;

                            case "03": this.Valeur = C_Enum.EMotifRecours.EmploisCaractèreSaisonnier; break;
                          
                            case "04": this.Valeur = C_Enum.EMotifRecours.ContratVendanges; break;

                            case "05": this.Valeur = C_Enum.EMotifRecours.ContratDuréeDéterminéeDUsage; break;

                            case "06": this.Valeur = C_Enum.EMotifRecours.ContratDuréeDéterminéeObjetDéfini; break;

                            case "07": this.Valeur = C_Enum.EMotifRecours.RemplacementChefEntreprise; break;

                            case "08": this.Valeur = C_Enum.EMotifRecours.RemplacementChefExploitationAgricole; break;

                            case "09": this.Valeur = C_Enum.EMotifRecours.RecrutementPersonnesSansEmploiRencontrantDifficultésSocialesProfessionnellesParticulières; break;

                            case "10": this.Valeur = C_Enum.EMotifRecours.ComplémentFormationProfessionnelleSalarié; break;

                            case "11": this.Valeur = C_Enum.EMotifRecours.FormationProfessionnelleSalariéParVoieApprentissage; break;

                            case "12": this.Valeur = C_Enum.EMotifRecours.RemplacementSalariéPasséProvisoirementTempsPartiel; break;

                            case "13": this.Valeur = C_Enum.EMotifRecours.AttenteSuppressionDéfinitivePosteSalariéAyantQuittéDéfinitivementEntreprise; break;

                            // Unknown codes fall here and set nothing, and so do null and empty
                            // strings, since neither == nor the switch matches them.
                            default:
                                break;
                        }
                    }
                   

                    // Usage, code and label are set before list.Add, so the rubrique is fully
                    // initialised when it enters the list.
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.016";
                    this.P_RubriqueLibelle = "Ancien Motif de recours";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueTauxFraisProfessionnels : C_Rubrique
            {
                /// <summary>
                /// The rate goes through F_NormaliserDecimal, so P_Valeur holds whatever that
                /// method returns rather than the raw decimal.
                /// </summary>
                public C_RubriqueTauxFraisProfessionnels(decimal taux, List<C_Rubrique> list)
                {
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(taux);

                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.017";
                    this.P_RubriqueLibelle = "Ancien Taux de déduction forfaitaire spécifique pour frais professionnels";
                    list.Add(this);
                }
            }

            public class C_RubriqueDetacheExpatrie : C_Rubrique
            {
                #region PropertyDatagetform
                /// <summary>
                /// The enum that F_ValeurToString encodes. The constructor sets it, and it can
                /// still be changed through the setter before output.
                /// </summary>
                public C_Enum.EDetacheExpatrie Valeur { get; set; }

                #endregion PropertyDatagetform
                /// <summary>
                /// Converts Valeur to its code: Détache gives 01, Expatrié 02, Frontalier 03 and
                /// SalariéNonConcerné 99. Any other enum value also yields "99", so the result is
                /// never empty.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EDetacheExpatrie.Détache:
                            return "01";

                        case C_Enum.EDetacheExpatrie.Expatrié:
                            return "02";

                        case C_Enum.EDetacheExpatrie.Frontalier:
                            return "03";

                        case C_Enum.EDetacheExpatrie.SalariéNonConcerné:
                            return "99";

                        default:
                            return "99";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    // The description comes from Luhn.GetDescription applied to the boxed enum
                    // value.
                    return Luhn.GetDescription((object)this.Valeur);
                }

                /// <summary>
                /// Inverse of F_ValeurToString for the four codes. Every other string, null
                /// included, yields SalariéNonConcerné, so "04" reads back as SalariéNonConcerné
                /// and is written out again as "99".
                /// </summary>
                public static C_Enum.EDetacheExpatrie GetDetacheExpatrieByValue(string valeur)
                {
                    switch (valeur)
                    {
                        case "01":
                            return C_Enum.EDetacheExpatrie.Détache;

                        case "02":
                            return C_Enum.EDetacheExpatrie.Expatrié;

                        case "03":
                            return C_Enum.EDetacheExpatrie.Frontalier;

                        case "99":
                            return C_Enum.EDetacheExpatrie.SalariéNonConcerné;

                        default:
                            return C_Enum.EDetacheExpatrie.SalariéNonConcerné;
                    }
                }

                /// <summary>
                /// Produces the code, a comma and the quoted value, for example S21.G00.41.018,'02'
                /// for Expatrié. Since F_ValeurToString never returns an empty string, this line
                /// always carries a value.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    // Renseigne toujours la valeur
                    return string.Format("{0},'{1}'", (object)this.P_RubriqueCode, (object)this.F_ValeurToString());
                }

                /// <summary>
                /// Takes the enum directly, so no parsing step can fail. The usage is Obligatoire.
                /// </summary>
                public C_RubriqueDetacheExpatrie(C_Enum.EDetacheExpatrie identifiant, List<C_Rubrique> list)
                {
                    this.Valeur = identifiant;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.41.018";
                    this.P_RubriqueLibelle = "Ancien Détaché/Expatrié";
                    list.Add(this);
                }
            }

            public sealed class C_RubriquePcsEse : C_Rubrique
            {
                /// <summary>
                /// The PCS-ESE code is stored exactly as given, with no check of its form. Null is
                /// stored as is.
                /// </summary>
                public C_RubriquePcsEse(string pcsEse, List<C_Rubrique> list)
                {
                    this.P_Valeur = pcsEse;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.019";
                    this.P_RubriqueLibelle = "Ancien Code profession et catégorie socioprofessionnelle (PCS-ESE)";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueComplementPcsEse : C_Rubrique
            {
                public C_RubriqueComplementPcsEse(string complementPcsEse, List<C_Rubrique> list)
                {
                    this.P_Valeur = complementPcsEse;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.020";
                    this.P_RubriqueLibelle = "Ancien Code complément PCS-ESE";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDateDebut : C_Rubrique
            {
                /// <summary>
                /// Reads the ddMMyyyy text that the constructor writes: characters 0–1 are the day,
                /// 2–3 the month and 4–7 the year, so "15032021" gives day 15, month 3, year 2021.
                /// Null or empty returns a DateTime? without a value. Text shorter than eight
                /// characters makes Substring throw, and non-digits make Convert.ToInt32 throw. An
                /// impossible day or month, as in "31022021", makes the DateTime constructor throw.
                /// </summary>
                public static DateTime? GetDateTimeByValue(string valeur)
                {
                    if (string.IsNullOrEmpty(valeur))
                        return new DateTime?();

                    int year = Convert.ToInt32(valeur.Substring(4, 4));
                    int month = Convert.ToInt32(valeur.Substring(2, 2));
                    int day = Convert.ToInt32(valeur.Substring(0, 2));

                    return new DateTime?(new DateTime(year, month, day));
                }

                public C_RubriqueDateDebut(DateTime dateDebut, List<C_Rubrique> list)
                {
                    // The date is written with no separators, so day 1, month 7, year 2020 becomes
                    // "01072020", which GetDateTimeByValue reads back into the same date.
                    this.P_Valeur = dateDebut.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.41.021";
                    this.P_RubriqueLibelle = "Ancien Date de début de contrat de travail";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueQuotiteCategorie : C_Rubrique
            {
                public C_RubriqueQuotiteCategorie(string quotiteCategorie, List<C_Rubrique> list)
                {
                    // The quotité is kept as the caller's string. Any numeric formatting is the
                    // caller's job.
                    this.P_Valeur = quotiteCategorie;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.022";
                    this.P_RubriqueLibelle = "Ancienne Quotité de travail de référence de l'entreprise pour la catégorie de salarié";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueCodeCaisseCongesPayes : C_Rubrique
            {
                public C_RubriqueCodeCaisseCongesPayes(string code, List<C_Rubrique> list)
                {
                    // The code is stored unchanged; the same pattern holds for the risk and
                    // APECITA codes below.
                    this.P_Valeur = code;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.023";
                    this.P_RubriqueLibelle = "Ancien Code caisse professionnelle de congés payés";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueCodeRisqueAccidentTravail : C_Rubrique
            {
                public C_RubriqueCodeRisqueAccidentTravail(string code, List<C_Rubrique> list)
                {
                    this.P_Valeur = code;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.024";
                    this.P_RubriqueLibelle = "Ancien Code risque accident du travail";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueCodeStatutCategorielApecita : C_Rubrique
            {
                public C_RubriqueCodeStatutCategorielApecita(string code, List<C_Rubrique> list)
                {
                    this.P_Valeur = code;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.025";
                    this.P_RubriqueLibelle = "Ancien Code statut catégoriel APECITA";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueSalarieTempsPartielCotisantTempsPlein : C_Rubrique
            {
                /// <summary>
                /// The enum that F_ValeurToString encodes. The constructor fills it through
                /// Enum.Parse.
                /// </summary>
                public C_Enum.ESalarieTempsPartielCotisantTempsPlein Valeur { get; set; }

                /// <summary>
                /// Only the three listed members have a code. Any other value gives an empty
                /// string, including a numeric string parsed in the constructor that matches none
                /// of the three.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (this.Valeur)
                    {
                        case C_Enum.ESalarieTempsPartielCotisantTempsPlein.PourVieillesseRégimeBase:
                            return "01";

                        case C_Enum.ESalarieTempsPartielCotisantTempsPlein.PourVieillesseRégimeBaseEtRetraiteComplémentaire:
                            return "02";

                        case C_Enum.ESalarieTempsPartielCotisantTempsPlein.TempsPartielNeCotisantPasSurLaBaseDUnTauxPlein:
                            return "03";

                        default:
                            return "";
                    }
                }

                /// <summary>
                /// The format is the same as for détaché/expatrié. When F_ValeurToString returns
                /// "", the output is S21.G00.41.027,'' and the value is still written.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    // Renseigne toujours la valeur
                    return string.Format("{0},'{1}'", (object)this.P_RubriqueCode, (object)this.F_ValeurToString());
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription((object)this.Valeur);
                }

                public C_RubriqueSalarieTempsPartielCotisantTempsPlein(string code, List<C_Rubrique> list)
                {
                    // Enum.Parse accepts a member name or a numeric string, matching names
                    // case-sensitively. An unknown name throws ArgumentException and null throws
                    // ArgumentNullException. In both cases the exception leaves the constructor
                    // before list.Add, so nothing is added.
                    this.Valeur = (C_Enum.ESalarieTempsPartielCotisantTempsPlein)Enum.Parse(typeof(C_Enum.ESalarieTempsPartielCotisantTempsPlein), code);
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.027";
                    this.P_RubriqueLibelle = "Ancien Salarié à temps partiel cotisant à temps plein";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueProfondeurRecalculPaie : C_Rubrique
            {
                public C_RubriqueProfondeurRecalculPaie(string valeur, List<C_Rubrique> list)
                {
                    // The depth is stored as given, with Obligatoire usage, so callers must always
                    // supply it.
                    this.P_Valeur = valeur;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.41.028";
                    this.P_RubriqueLibelle = "Profondeur de recalcul de la paie";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueTauxTravailTempsPartiel : C_Rubrique
            {
                public C_RubriqueTauxTravailTempsPartiel(string pTaux, List<C_Rubrique> list)
                {
                    // This rate stays the caller's string, unlike the frais professionnels rate,
                    // which goes through F_NormaliserDecimal.
                    this.P_Valeur = pTaux;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.41.032";
                    this.P_RubriqueLibelle = "Ancien taux de travail à temps partiel";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueAncienStatutBoeth : C_Rubrique
            {
                public C_RubriqueAncienStatutBoeth(string pBoeth, List<C_Rubrique> list)
                {
                    // The BOETH status is stored as given, with conditional usage.
                    this.P_Valeur = pBoeth;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.41.048";
                    this.P_RubriqueLibelle = "Ancien statut BOETH";
                    list.Add(this);
                }
            }
        }
    }
}
