/*
 * Builds the records for six declaration blocks: dependant, therapeutic part-time work, hardship
 * exposure, tax liability, tax assignment and payment component. Each block is a subgroup object
 * that owns a list of fields, P_ListRubrique. Every field class defined here sets its value,
 * usage, code and label in its constructor and then appends itself to the list it is handed, so
 * the list order is exactly the order in which the subgroup constructor creates the fields. Each
 * subgroup constructor sets the group code and label, sends a "Génération : ..." message through
 * P_DelegateSendMessageSplashScreen, and then creates its fields, leaving optional ones out when
 * their input is false, empty or not positive. The three enum-backed fields keep the enum
 * themselves and produce their text only when F_ValeurToString or F_GetDsnValue is called.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeAyantDroit : C_SousGroupe
        {
			#region C_Rubriques
				/// <summary>
				/// The value is fixed at "01" whatever the input, so this field carries its
				/// information only by being present or absent; the subgroup constructor creates it
				/// only when its flag is true.
				/// </summary>
				public sealed class C_RubriqueRegimeLocalAlsaceMoselle : C_Rubrique
				{
					public C_RubriqueRegimeLocalAlsaceMoselle(List<C_Rubrique> list)
					{
						P_Valeur = "01";
						P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
						P_RubriqueCode = "S21.G00.73.001";
						P_RubriqueLibelle = "Régime local Alsace-Moselle";

						// The field registers itself in the caller's list as its last step, so a
						// caller that discards the returned object still gets the field into the
						// subgroup output.
						list.Add(this);
					}
				}

				public sealed class C_RubriqueCodeOption : C_Rubrique
				{
					public C_RubriqueCodeOption(string codeOption, List<C_Rubrique> list)
					{
						P_Valeur = codeOption;
						P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
						P_RubriqueCode = "S21.G00.73.002";
						P_RubriqueLibelle = "Code option";

						list.Add(this);
					}
				}

				/// <summary>
				/// The field stores the dependant type as an enum in its own Valeur and never sets
				/// P_Valeur, so its text exists only through the overrides below.
				/// </summary>
				public sealed class C_RubriqueType : C_Rubrique
				{
					private C_Enum.ETypeAyantDroit Valeur { get; set; }

					/// <summary>
					/// The three known types map to zero-padded three-digit codes; for example
					/// Enfant gives "002".
					/// </summary>
					public override string F_ValeurToString()
					{
						switch (Valeur)
						{
							case C_Enum.ETypeAyantDroit.AdulteConjointConcubinPacs:
								return "001";
							case C_Enum.ETypeAyantDroit.Enfant:
								return "002";
							case C_Enum.ETypeAyantDroit.AutreAscendantCollateraux:
								return "003";
							// An enum value outside the three listed cases, such as an undefined
							// numeric cast, gives an empty string rather than an exception.
							default:
								return "";
						}
					}

					public override string F_ValeurToDescription()
					{
						// The description comes from the enum value itself through
						// Luhn.GetDescription, not from the code string.
						return Luhn.GetDescription(Valeur);
					}

					/// <summary>
					/// The output is the field code, a comma, then the mapped value in single
					/// quotes; for Enfant this yields S21.G00.73.003,'002', and an unmapped value
					/// yields the code followed by two quotes.
					/// </summary>
					public override string F_GetDsnValue()
					{
						return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
					}

					public C_RubriqueType(C_Enum.ETypeAyantDroit type, List<C_Rubrique> list)
					{
						Valeur = type;
						P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
						P_RubriqueCode = "S21.G00.73.003";
						P_RubriqueLibelle = "Type";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueRattachementDebut : C_Rubrique
				{
					public C_RubriqueRattachementDebut(DateTime dateDebut, List<C_Rubrique> list)
					{
						// The date is written as two-digit day, two-digit month and four-digit
						// year with no separators, which gives eight characters; the time part of
						// the DateTime is dropped.
						P_Valeur = dateDebut.ToString("ddMMyyyy");
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.73.004";
						P_RubriqueLibelle = "Date de début de période de rattachement à l'ouvrant-droit";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueDateDeNaissance : C_Rubrique
				{
					public C_RubriqueDateDeNaissance(DateTime dateDeNaissance, List<C_Rubrique> list)
					{
						P_Valeur = dateDeNaissance.ToString("ddMMyyyy");
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.73.005";
						P_RubriqueLibelle = "Date de naissance";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueNomDeFamille : C_Rubrique
				{
					public C_RubriqueNomDeFamille(string nomDeFamille, List<C_Rubrique> list)
					{
						P_Valeur = nomDeFamille;
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.73.006";
						P_RubriqueLibelle = "Nom de famille";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueNir : C_Rubrique
				{
					public C_RubriqueNir(string nir, List<C_Rubrique> list)
					{
						P_Valeur = nir;
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.73.007";
						P_RubriqueLibelle = "Numéro d'inscription au répertoire";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueNirOuvrantDroit : C_Rubrique
				{
					public C_RubriqueNirOuvrantDroit(string nirOuvrantDroit, List<C_Rubrique> list)
					{
						P_Valeur = nirOuvrantDroit;
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.73.008";
						P_RubriqueLibelle = "NIR ouvrant-droit régime de base maladie";

						list.Add(this);
					}
				}

				public sealed class C_RubriquePrenoms : C_Rubrique
				{
					public C_RubriquePrenoms(string prenoms, List<C_Rubrique> list)
					{
						P_Valeur = prenoms;
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.73.009";
						P_RubriqueLibelle = "Prénoms";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueCodeOrganismeAffiliationAssuranceMaladie : C_Rubrique
				{
					public C_RubriqueCodeOrganismeAffiliationAssuranceMaladie(string codeOrganismeAffiliationAssuranceMaladie, List<C_Rubrique> list)
					{
						P_Valeur = codeOrganismeAffiliationAssuranceMaladie;
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.73.010";
						P_RubriqueLibelle = "Code organisme d'affiliation à l'assurance maladie";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueRattachementFin : C_Rubrique
				{
					public C_RubriqueRattachementFin(DateTime dateFin, List<C_Rubrique> list)
					{
						P_Valeur = dateFin.ToString("ddMMyyyy");
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.73.011";
						P_RubriqueLibelle = "Date de fin de période de rattachement à l'ouvrant-droit";

						list.Add(this);
					}
				}
			#endregion

			/// <summary>
			/// All inputs are mandatory parameters except that the Alsace-Moselle flag only decides
			/// whether that one field exists. The field order in P_ListRubrique follows the
			/// creation order below, which matches the ascending codes .001 to .011.
			/// </summary>
			public C_SousGroupeAyantDroit(bool regimeLocalAlsaceMoselle, string codeOption, C_Enum.ETypeAyantDroit typeAyantDroit, DateTime rattachementDebut, DateTime dateDeNaissance, string nomDeFamille, string nir, string nirOuvrantDroit, string prenoms, string codeOrganismeAffiliationAssuranceMaladie, DateTime rattachementFin, DAL.C_DataService dsnDataService)
				: base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S21.G00.73";
				P_GroupeLibelle = "Ayant droit";

				// The progress message is sent before any field is built, so it appears even if a
				// later field constructor throws.
				P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));

				// When the flag is false the RegimeLocalAlsaceMoselle property is not assigned
				// here, and the list starts with the option code.
				if (regimeLocalAlsaceMoselle)
				{
					RegimeLocalAlsaceMoselle = new C_RubriqueRegimeLocalAlsaceMoselle(P_ListRubrique);
				}
				// The string parameters codeOption, nomDeFamille, nir, nirOuvrantDroit, prenoms
				// and codeOrganismeAffiliationAssuranceMaladie are stored as given, with no
				// trimming, length check or null check in this file.
				CodeOption = new C_RubriqueCodeOption(codeOption, P_ListRubrique);
				Type = new C_RubriqueType(typeAyantDroit, P_ListRubrique);
				RattachementDebut = new C_RubriqueRattachementDebut(rattachementDebut, P_ListRubrique);
				DateDeNaissance = new C_RubriqueDateDeNaissance(dateDeNaissance, P_ListRubrique);
				NomDeFamille = new C_RubriqueNomDeFamille(nomDeFamille, P_ListRubrique);
				Nir = new C_RubriqueNir(nir, P_ListRubrique);
				NirOuvrantDroit = new C_RubriqueNirOuvrantDroit(nirOuvrantDroit, P_ListRubrique);
				Prenoms = new C_RubriquePrenoms(prenoms, P_ListRubrique);
				CodeOrganismeAffiliationAssuranceMaladie = new C_RubriqueCodeOrganismeAffiliationAssuranceMaladie(codeOrganismeAffiliationAssuranceMaladie, P_ListRubrique);
				RattachementFin = new C_RubriqueRattachementFin(rattachementFin, P_ListRubrique);
			}
        }

        /// <summary>
        /// Three required fields, added in code order: the dates, then the amount.
        /// </summary>
        public class C_SousGroupeTempsPartielTherapeutique : C_SousGroupe
        {
            #region C_Rubriques
				public sealed class C_RubriqueDebut : C_Rubrique
				{
					public C_RubriqueDebut(DateTime dateDebut, List<C_Rubrique> list)
					{
						P_Valeur = dateDebut.ToString("ddMMyyyy");
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.66.001";
						P_RubriqueLibelle = "Date de début";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueFin : C_Rubrique
				{
					public C_RubriqueFin(DateTime dateFin, List<C_Rubrique> list)
					{
						P_Valeur = dateFin.ToString("ddMMyyyy");
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.66.002";
						P_RubriqueLibelle = "Date de fin";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueMontant : C_Rubrique
				{
					public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
					{
						// The amount is turned into text by F_NormaliserDecimal. Unlike the tax
						// amount further down, it does not go through a sign step first.
						P_Valeur = F_NormaliserDecimal(montant);
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.66.003";
						P_RubriqueLibelle = "Montant";

						list.Add(this);
					}
				}
			#endregion

            public C_RubriqueMontant Montant { get; set; }
            public C_RubriqueDebut Debut { get; set; }
            public C_RubriqueFin Fin { get; set; }

			public C_SousGroupeTempsPartielTherapeutique(decimal montant, DateTime dateDebut, DateTime dateFin, DAL.C_DataService dsnDataService)
				: base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S21.G00.66";
				P_GroupeLibelle = "Temps partiel thérapeutique";

				// The message uses the group label set just above, so it must come after
				// P_GroupeLibelle is assigned.
				P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));

				Debut = new C_RubriqueDebut(dateDebut, P_ListRubrique);
				Fin = new C_RubriqueFin(dateFin, P_ListRubrique);
				Montant = new C_RubriqueMontant(montant, P_ListRubrique);
			}
        }

        /// <summary>
        /// The hardship block has the fields FacteurExposition and NumeroContrat, which are always
        /// present, and AnneeRattachement, which is optional.
        /// </summary>
        public class C_SousGroupePenibilite : C_SousGroupe
        {
            public C_RubriqueFacteurExposition FacteurExposition { get; set; }
            public C_RubriqueNumeroContrat NumeroContrat { get; set; }
            public C_RubriqueAnneeRattachement AnneeRattachement { get; set; }

			public C_SousGroupePenibilite(C_Enum.EFacteurExposition facteurExposition, string numeroContrat, string anneeRatachememnt, DAL.C_DataService dsnDataService)
				: base(dsnDataService)
			{
				P_GroupeCode = "S21.G00.34";
				P_GroupeLibelle = "Pénibilité";

				P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));

				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				FacteurExposition = new C_RubriqueFacteurExposition(facteurExposition, P_ListRubrique);
				NumeroContrat = new C_RubriqueNumeroContrat(numeroContrat, P_ListRubrique);
				// A null or empty year leaves AnneeRattachement unset and keeps field .003 out of
				// the list, so the block then holds only .001 and .002.
				if (!string.IsNullOrEmpty(anneeRatachememnt)) AnneeRattachement = new C_RubriqueAnneeRattachement(anneeRatachememnt, P_ListRubrique);
			}
        }

        /// <summary>
        /// Like the dependant type, the exposure factor is held as a public enum, Valeur, and is
        /// turned into its two-digit text only on output. SetValeur parses the same text back, so
        /// the two mappings must be kept in step.
        /// </summary>
        public class C_RubriqueFacteurExposition : C_Rubrique
        {
            public C_Enum.EFacteurExposition Valeur { get; set; }

            /// <summary>
            /// Ten factors map to "01" through "10", and Annulation maps to "99". For example,
            /// Bruit gives "07".
            /// </summary>
            public override string F_ValeurToString()
            {
                switch (Valeur)
                {
                    case C_Enum.EFacteurExposition.ManutentionsManuellesDeCharge:
                        return "01";
                    case C_Enum.EFacteurExposition.PosturesPenibles:
                        return "02";
                    case C_Enum.EFacteurExposition.VibrationsMecaniques:
                        return "03";
                    case C_Enum.EFacteurExposition.AgentsChimiquesDangereux:
                        return "04";
                    case C_Enum.EFacteurExposition.ActivitesExerceesMilieuHyperbare:
                        return "05";
                    case C_Enum.EFacteurExposition.TemperaturesExtremes:
                        return "06";
                    case C_Enum.EFacteurExposition.Bruit:
                        return "07";
                    case C_Enum.EFacteurExposition.TravailNuit:
                        return "08";
                    case C_Enum.EFacteurExposition.TravailEquipesSuccessivesAlternances:
                        return "09";
                    case C_Enum.EFacteurExposition.TravailRepetitif:
                        return "10";
                    case C_Enum.EFacteurExposition.Annulation:
                        return "99";
                    // An enum value outside the listed cases produces an empty string.
                    default:
                        return "";
                }
            }

            public override string F_ValeurToDescription()
            {
                return Luhn.GetDescription(Valeur);
            }

            public override string F_GetDsnValue()
            {
                // The output has the same shape as the other enum fields, code then quoted value;
                // for example TravailNuit gives S21.G00.34.001,'08'.
                return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
            }

			/// <summary>
			/// SetValeur is the reverse of F_ValeurToString: "07" sets Bruit, and F_ValeurToString
			/// then returns "07" again. Matching is exact and case-sensitive, so "7", " 07" or null
			/// match no case and leave Valeur unchanged.
			/// </summary>
			public void SetValeur(string valeur)
			{
				switch (valeur)
				{
					case "01":
						Valeur = C_Enum.EFacteurExposition.ManutentionsManuellesDeCharge;
						break;
					case "02":
						Valeur = C_Enum.EFacteurExposition.PosturesPenibles;
						break;
					case "03":
						Valeur = C_Enum.EFacteurExposition.VibrationsMecaniques;
						break;
					case "04":
						Valeur = C_Enum.EFacteurExposition.AgentsChimiquesDangereux;
						break;
					case "05":
						Valeur = C_Enum.EFacteurExposition.ActivitesExerceesMilieuHyperbare;
						break;
					case "06":
						Valeur = C_Enum.EFacteurExposition.TemperaturesExtremes;
						break;
					case "07":
						Valeur = C_Enum.EFacteurExposition.Bruit;
						break;
					case "08":
						Valeur = C_Enum.EFacteurExposition.TravailNuit;
						break;
					case "09":
						Valeur = C_Enum.EFacteurExposition.TravailEquipesSuccessivesAlternances;
						break;
					case "10":
						Valeur = C_Enum.EFacteurExposition.TravailRepetitif;
						break;
					case "99":
						Valeur = C_Enum.EFacteurExposition.Annulation;
						break;
				}
			}

			/// <summary>
			/// The constructor takes the enum directly rather than text. SetValeur is only needed
			/// when starting from an already encoded string.
			/// </summary>
			public C_RubriqueFacteurExposition(C_Enum.EFacteurExposition facteurExposition, List<C_Rubrique> list)
			{
				Valeur = facteurExposition;
				P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
				P_RubriqueCode = "S21.G00.34.001";
				P_RubriqueLibelle = "Facteur d'exposition";

				list.Add(this);
			}
        }

        public class C_RubriqueNumeroContrat : C_Rubrique
        {
			public C_RubriqueNumeroContrat(string numeroContrat, List<C_Rubrique> list)
			{
				P_Valeur = numeroContrat;
				P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
				P_RubriqueCode = "S21.G00.34.002";
				P_RubriqueLibelle = "Numéro de contrat";

				list.Add(this);
			}
        }

        /// <summary>
        /// This is the only field of the hardship block with Conditionnelle usage. It is created
        /// only when the subgroup receives a non-empty year.
        /// </summary>
        public class C_RubriqueAnneeRattachement : C_Rubrique
        {
            public C_RubriqueAnneeRattachement(string annee, List<C_Rubrique> list)
			{
				P_Valeur = annee;
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_RubriqueCode = "S21.G00.34.003";
				P_RubriqueLibelle = "Année de rattachement";

				list.Add(this);
			}
        }

        /// <summary>
        /// Code tax and vintage are always created. The amount field is added between them only for
        /// a strictly positive amount, which keeps the codes in the order .001, .002, .003.
        /// </summary>
        public class C_SousGroupeAssujesttissementFiscal : C_SousGroupe
        {
            public C_RubriqueCodeTaxe CodeTaxe { get; set; }
            public C_RubriqueMontant Montant { get; set; }
            public C_RubriqueMillesime Millesime { get; set; }

			public C_SousGroupeAssujesttissementFiscal(C_Enum.ECodeTaxe codeTaxe, decimal montant, string millesime, DAL.C_DataService dsnDataService)
				: base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S21.G00.44";
				P_GroupeLibelle = "Assujettissement fiscal";

				P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));

				CodeTaxe = new C_RubriqueCodeTaxe(codeTaxe, P_ListRubrique);
				// A zero or negative montant leaves the Montant property null and omits field
				// .002. The positive test is made on the raw input, before the sign step inside
				// C_RubriqueMontant runs.
				if (montant > 0) Montant = new C_RubriqueMontant(montant, P_ListRubrique);
				Millesime = new C_RubriqueMillesime(millesime, P_ListRubrique);
			}

            /// <summary>
            /// The tax code keeps the enum in its private Valeur and does not set P_Valeur, so its
            /// output comes only from the overrides.
            /// </summary>
            public class C_RubriqueCodeTaxe : C_Rubrique
            {
                private C_Enum.ECodeTaxe Valeur { get; set; }

                /// <summary>
                /// The seventeen enum members map in declaration order to "001" through "017". For
                /// example, AssujettisFpc gives "007" and AssietteTaxeSalairesTroisiemeTaux gives
                /// "017".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ECodeTaxe.AssujettisTaxeApprentissage:
                            return "001";
                        case C_Enum.ECodeTaxe.NonAssujettisTaxeApprentissage:
                            return "002";
                        case C_Enum.ECodeTaxe.AssujettisContributionSupplementaireApprentissage:
                            return "003";
                        case C_Enum.ECodeTaxe.NonAssujettisContributionSupplementaireApprentissage:
                            return "004";
                        case C_Enum.ECodeTaxe.AssujettisPeec:
                            return "005";
                        case C_Enum.ECodeTaxe.NonAssujettisPeec:
                            return "006";
                        case C_Enum.ECodeTaxe.AssujettisFpc:
                            return "007";
                        case C_Enum.ECodeTaxe.NonAssujettisFpc:
                            return "008";
                        case C_Enum.ECodeTaxe.AssujettisTaxeSalaires:
                            return "009";
                        case C_Enum.ECodeTaxe.NonAssujettisTaxeSalaires:
                            return "010";
                        case C_Enum.ECodeTaxe.AssujettisCvae:
                            return "011";
                        case C_Enum.ECodeTaxe.NonAssujettisCvae:
                            return "012";
                        case C_Enum.ECodeTaxe.AssujettisParticipationEmployeurFormationContinueCdd:
                            return "013";
                        case C_Enum.ECodeTaxe.NonAssujettisParticipationEmployeurFormationContinueCdd:
                            return "014";
                        case C_Enum.ECodeTaxe.AssietteTaxeSalairesPremierTaux:
                            return "015";
                        case C_Enum.ECodeTaxe.AssietteTaxeSalairesDeuxiemeTaux:
                            return "016";
                        case C_Enum.ECodeTaxe.AssietteTaxeSalairesTroisiemeTaux:
                            return "017";
                        // An enum value that matches none of the seventeen cases produces an empty
                        // string.
                        default:
                            return "";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

				public C_RubriqueCodeTaxe(C_Enum.ECodeTaxe codeTaxe, List<C_Rubrique> list)
				{
					Valeur = codeTaxe;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.44.001";
					P_RubriqueLibelle = "Code taxe";

					list.Add(this);
				}
            }

            /// <summary>
            /// This amount class is separate from the therapeutic part-time one of the same name.
            /// It uses code S21.G00.44.002 and adds a sign step.
            /// </summary>
            public sealed class C_RubriqueMontant : C_Rubrique
			{
				public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
				{
					// The amount first passes through DAL.C_DataService.InverserSigne_Declaration
					// and only its result is normalised, so the stored text is that of the
					// transformed value, not of the caller's input.
					montant = DAL.C_DataService.InverserSigne_Declaration(montant);
					P_Valeur = F_NormaliserDecimal(montant);
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.44.002";
					P_RubriqueLibelle = "Montant";

					list.Add(this);
				}
			}

            /// <summary>
            /// The vintage arrives as a string and is stored unchanged. The tax assignment block
            /// below takes its vintage as an int instead.
            /// </summary>
            public sealed class C_RubriqueMillesime : C_Rubrique
			{
				public C_RubriqueMillesime(string annee, List<C_Rubrique> list)
				{
					P_Valeur = annee;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.44.003";
					P_RubriqueLibelle = "Millésime";

					list.Add(this);
				}
			}
        }

        /// <summary>
        /// The five tax assignment fields are all always created, with codes .001 to .006 in
        /// ascending order. Field .004 comes from the C_RubriqueCodeInseeCommune class, which takes
        /// its code as an argument.
        /// </summary>
        public class C_SousGroupeAffectationFiscale : C_SousGroupe
        {
			#region C_Rubriques
				public sealed class C_RubriqueNic : C_Rubrique
				{
					public C_RubriqueNic(string nic, List<C_Rubrique> list)
					{
						P_Valeur = nic;
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.42.001";
						P_RubriqueLibelle = "NIC Fiscal";

						list.Add(this);
					}

					/// <summary>
					/// The override adds no check of its own and returns whatever the base
					/// consistency check puts in listErreur.
					/// </summary>
					public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
					{
						base.F_ControlerCoherence(listErreur, dSn);
					}
				}

				public sealed class C_RubriqueEffectif : C_Rubrique
				{
					public C_RubriqueEffectif(int effectif, List<C_Rubrique> list)
					{
						// An int always produces digits, with a leading minus sign for a negative
						// value. The count is not range-checked here.
						P_Valeur = effectif.ToString();
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.42.003";
						P_RubriqueLibelle = "Effectif";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueTypePersonnel : C_Rubrique
				{
					public C_RubriqueTypePersonnel(string typeDePersonnel, List<C_Rubrique> list)
					{
						// Calling ToString on the string argument means a null typePersonnel
						// throws a NullReferenceException here, while the other string fields in
						// this file store null without error.
						P_Valeur = typeDePersonnel.ToString();
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.42.005";
						P_RubriqueLibelle = "Type de personnel";

						list.Add(this);
					}
				}

				public sealed class C_RubriqueMillesime : C_Rubrique
				{
					public C_RubriqueMillesime(int millesime, List<C_Rubrique> list)
					{
						// The year is an int written with no padding, so for example 987 gives
						// "987" and not "0987".
						P_Valeur = millesime.ToString();
						P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
						P_RubriqueCode = "S21.G00.42.006";
						P_RubriqueLibelle = "Millésime";

						list.Add(this);
					}
				}
			#endregion

			public C_RubriqueNic Nic { get; set; }
            public C_RubriqueEffectif Effectif { get; set; }
            public C_RubriqueCodeInseeCommune CodeInseeCommune { get; set; }
            public C_RubriqueTypePersonnel TypePersonnel { get; set; }
            public C_RubriqueMillesime Millesime { get; set; }

            public C_SousGroupeAffectationFiscale(string nic, int effectif, string codeInseeCommune, string typePersonnel, int millesime, DAL.C_DataService dsnDataService)
				: base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S21.G00.42";
				P_GroupeLibelle = "Affectation fiscale";

				P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));

				Nic = new C_RubriqueNic(nic, P_ListRubrique);
				Effectif = new C_RubriqueEffectif(effectif, P_ListRubrique);
				// The code is passed in explicitly because the INSEE commune field class is built
				// with a caller-chosen code. Creating it between Effectif and TypePersonnel keeps
				// .004 in its place in the list.
				CodeInseeCommune = new C_RubriqueCodeInseeCommune(codeInseeCommune, "S21.G00.42.004", P_ListRubrique);
				TypePersonnel = new C_RubriqueTypePersonnel(typePersonnel, P_ListRubrique);
				Millesime = new C_RubriqueMillesime(millesime, P_ListRubrique);
			}
        }

        public partial class C_SousGroupeComposantVersement : C_SousGroupe
        {
            public C_RubriqueMontant Montant { get; set; }
            public C_RubriqueTypePopulation TypePopulation { get; set; }
            public C_RubriqueCodeAffectation CodeAffectation { get; set; }
            public C_RubriquePeriodeAffectation PeriodeAffectation { get; set; }

			/// <summary>
			/// Every field value comes from the DAL.C_ComposantVersement record; a null cv throws
			/// as soon as the label is built.
			/// </summary>
			public C_SousGroupeComposantVersement(DAL.C_ComposantVersement cv, DAL.C_DataService dsnDataService)
				: base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S21.G00.55";
				// The group label embeds the record's Libelle and TypeVersement, so the progress
				// message differs from one payment component to the next.
				P_GroupeLibelle = string.Format("Composant versement {0} {1}", cv.Libelle, cv.TypeVersement);

				P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));

				Montant = new C_RubriqueMontant(cv.MontantVersé, P_ListRubrique);
				// TypePopulation is added only when the record's value is non-empty. The amount,
				// assignment code and assignment period are always created, in that order, around
				// it.
				if (!string.IsNullOrEmpty(cv.TypePopulation)) TypePopulation = new C_RubriqueTypePopulation(cv.TypePopulation, P_ListRubrique);
				CodeAffectation = new C_RubriqueCodeAffectation(cv.CodeAffectation, P_ListRubrique);
				PeriodeAffectation = new C_RubriquePeriodeAffectation(cv.PeriodeAffectation, P_ListRubrique);
			}
        }
    }
}
