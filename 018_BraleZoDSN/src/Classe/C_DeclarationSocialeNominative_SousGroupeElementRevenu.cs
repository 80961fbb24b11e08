/*
 * Defines rubriques for two declaration sub-groups. The first covers the element type and net
 * amount of the computed net income element (S21.G00.58); the second is the whole withholding-tax
 * correction sub-group (S21.G00.56). Each rubrique constructor stores its formatted value, usage,
 * code and label, then appends itself to the list passed in, so P_ListRubrique fills in
 * construction order. Money amounts go through C_DataService.InverserSigne_Declaration and then
 * F_NormaliserDecimal, while the two rate values skip the first step. Enum-backed rubriques render
 * their value as a two-digit code, which F_GetDsnValue quotes after the rubrique code.
 */
using BraleZo.DSN.DAL;
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
	public partial class C_DeclarationSocialeNominative
	{
		public partial class C_SousGroupeElementRevenuCalculeNet : C_SousGroupe
		{
			public sealed partial class C_RubriqueTypeElement : C_Rubrique
			{
				/// <summary>
				/// Codes 01 and 03 to 08 are produced, and no value maps to 02. Any unlisted value
				/// gives "non défini".
				/// </summary>
				public override string F_ValeurToString()
				{
					switch (Valeur)
					{
						case C_Enum.ETypeElement.HeuresComplementaire_supplementaires_exonerees_fiscalement: return "01";
						case C_Enum.ETypeElement.MontantNetSocial: return "03";
						case C_Enum.ETypeElement.Potentiel_nouveau_type_element_A: return "04";
						case C_Enum.ETypeElement.Potentiel_nouveau_type_element_B: return "05";
						case C_Enum.ETypeElement.Potentiel_nouveau_type_element_C: return "06";
						case C_Enum.ETypeElement.Potentiel_nouveau_type_element_D: return "07";
						case C_Enum.ETypeElement.Potentiel_nouveau_type_element_E: return "08";
						default: return "non défini";
					}
				}

				public override string F_ValeurToDescription()
				{
					return Luhn.GetDescription(Valeur);
				}

				public override string F_GetDsnValue()
				{
					// For MontantNetSocial this gives S21.G00.58.003,'03'.
					return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
				}

				public C_RubriqueTypeElement(C_Enum.ETypeElement typeElement,
											 List<C_Rubrique> list)
				{
					this.Valeur = typeElement;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.58.003";
					P_RubriqueLibelle = "Type d'élement";
					list.Add(this);
				}
			}

			public sealed class C_RubriqueMontantRevenu : C_Rubrique
			{
				/// <summary>
				/// Only assignment is overridden. The setter stores into _valeur directly and skips
				/// whatever the base setter does, while reads still go through base.P_Valeur.
				/// </summary>
				public override string P_Valeur
				{
					get
					{
						return base.P_Valeur;
					}
					set
					{
						// obliger de faire comme ça pour eviter les precisions avec 3 chiffre apres la virgule
						_valeur = value;
					}
				}

				public C_RubriqueMontantRevenu(decimal montantRevenu,
											   List<C_Rubrique> list)
				{
					// The sign transformation runs first, so F_NormaliserDecimal receives the
					// already-transformed amount.
					montantRevenu = C_DataService.InverserSigne_Declaration(montantRevenu);
					P_Valeur = F_NormaliserDecimal(montantRevenu);
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.58.004";
					P_RubriqueLibelle = "Montant du revenu calculé en net";
					list.Add(this);
				}
			}
		}
		
		/// <summary>
		/// The constructor always creates all seven rubriques, 001 to 007 in code order, including
		/// the ones marked Conditionnelle. A caller cannot leave one out.
		/// </summary>
		public class C_SousGroupeRegularisationDePrelevementALaSource : C_SousGroupe
		{
			#region madeclaration
			
			public C_RubriqueMoisDeLErreur MoisErreur { get; set; }
			public C_RubriqueTypeDErreur TypeErreur { get; set; }
			public C_RubriqueRegularisationDeLaRemunerationNetteFiscale NetteFiscale { get; set; }
			public C_RubriqueRemunerationNetteFiscaleDeclareeLeMoisDeLErreur NetteFiscaleDeclare { get; set; }
			public C_RubriqueRegularisationDuTauxDePrelevementALaSource TauxPrelevement { get; set; }
			public C_RubriqueTauxDeclareLeMoisDeLErreur TauxDeclare { get; set; }
			public C_RubriqueMontantDeLaRegularisationDuPrelevementALaSource MontantRegulPAS { get; set; }
			#endregion

			public sealed class C_RubriqueMoisDeLErreur : C_Rubrique
			{
				/// <summary>
				/// Only month and year are kept: a date in month 7 becomes "07" followed by the
				/// four-digit year, with no separator, and day and time are dropped.
				/// </summary>
				public C_RubriqueMoisDeLErreur(DateTime moisErreur,
											   List<C_Rubrique> list)
				{
					// MMyyyy
					P_Valeur = moisErreur.ToString("MMyyyy");
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.56.001";
					P_RubriqueLibelle = "Mois de l'erreur";
					list.Add(this);
				}
			}

			public sealed class C_RubriqueTypeDErreur : C_Rubrique
			{
				public C_Enum.ETypeErreur Valeur { get; set; }

				/// <summary>
				/// Maps codes 01 to 03 to error types; any other code, or null, yields null.
				/// F_ValeurToString gives the reverse mapping, with "non défini" for unlisted
				/// values.
				/// </summary>
				public static C_Enum.ETypeErreur? GetEnumByCode(string codeMotif)
				{
					switch (codeMotif)
					{
						case "01": return C_Enum.ETypeErreur.RectificationRemunerationNetteFiscale;
						case "02": return C_Enum.ETypeErreur.RectificationSurTaux;
						case "03": return C_Enum.ETypeErreur.InduRemunerationNetteFiscaleMoisCourantNegative;
						default: return null;
					}
				}

				public override string F_ValeurToString()
				{
					switch (Valeur)
					{
						case C_Enum.ETypeErreur.RectificationRemunerationNetteFiscale: return "01";
						case C_Enum.ETypeErreur.RectificationSurTaux: return "02";
						case C_Enum.ETypeErreur.InduRemunerationNetteFiscaleMoisCourantNegative: return "03";
						default: return "non défini";
					}
				}

				public override string F_ValeurToDescription()
				{
					return Luhn.GetDescription(Valeur);
				}

				public override string F_GetDsnValue()
				{
					return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
				}

				public C_RubriqueTypeDErreur(C_Enum.ETypeErreur typeErreur,
											 List<C_Rubrique> list)
				{
					this.Valeur = typeErreur;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.56.002";
					P_RubriqueLibelle = "Type d'erreur";
					list.Add(this);
				}
			}

			public sealed class C_RubriqueRegularisationDeLaRemunerationNetteFiscale : C_Rubrique
			{
				/// <summary>
				/// Same override as C_RubriqueMontantRevenu, so the assignment in the constructor
				/// below bypasses the base setter.
				/// </summary>
				public override string P_Valeur
				{
					get
					{
						return base.P_Valeur;
					}
					set
					{
						// obliger de faire comme ça pour eviter les precisions
						_valeur = value;
					}
				}

				public C_RubriqueRegularisationDeLaRemunerationNetteFiscale(decimal montantFiscal,
																			List<C_Rubrique> list)
				{
					montantFiscal = C_DataService.InverserSigne_Declaration(montantFiscal);
					P_Valeur = F_NormaliserDecimal(montantFiscal);
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.56.003";
					P_RubriqueLibelle = "Régularisation de la rémunération nette fiscale";
					list.Add(this);
				}
			}

			public sealed class C_RubriqueRemunerationNetteFiscaleDeclareeLeMoisDeLErreur : C_Rubrique
			{
				/// <summary>
				/// Unlike the correction amount above, this class keeps the base P_Valeur setter,
				/// so its normalised value goes through whatever that setter does.
				/// </summary>
				public C_RubriqueRemunerationNetteFiscaleDeclareeLeMoisDeLErreur(decimal montantFiscalDeclare,
																				 List<C_Rubrique> list)
				{
					montantFiscalDeclare = C_DataService.InverserSigne_Declaration(montantFiscalDeclare);
					P_Valeur = F_NormaliserDecimal(montantFiscalDeclare);
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.56.004";
					P_RubriqueLibelle = "Rémunération nette fiscale déclarée le mois de l'erreur";
					list.Add(this);
				}
			}

			public sealed class C_RubriqueRegularisationDuTauxDePrelevementALaSource : C_Rubrique
			{
				/// <summary>
				/// Rates get no sign transformation, so each rate reaches F_NormaliserDecimal
				/// exactly as passed.
				/// </summary>
				public C_RubriqueRegularisationDuTauxDePrelevementALaSource(decimal tauxPrelevement,
																			List<C_Rubrique> list)
				{
					P_Valeur = F_NormaliserDecimal(tauxPrelevement);
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.56.005";
					P_RubriqueLibelle = "Régularisation du taux de prélèvement à la source";
					list.Add(this);
				}
			}

			public sealed class C_RubriqueTauxDeclareLeMoisDeLErreur : C_Rubrique
			{
				public C_RubriqueTauxDeclareLeMoisDeLErreur(decimal tauxDeclare,
															List<C_Rubrique> list)
				{
					P_Valeur = F_NormaliserDecimal(tauxDeclare);
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.56.006";
					P_RubriqueLibelle = "Taux déclaré le mois de l'erreur";
					list.Add(this);
				}
			}

			public sealed class C_RubriqueMontantDeLaRegularisationDuPrelevementALaSource : C_Rubrique
			{
				public C_RubriqueMontantDeLaRegularisationDuPrelevementALaSource(decimal montantRegularisation,
																				 List<C_Rubrique> list)
				{
					montantRegularisation = C_DataService.InverserSigne_Declaration(montantRegularisation);
					P_Valeur = F_NormaliserDecimal(montantRegularisation);
					// Together with the month and the error type, this is one of three Obligatoire
					// rubriques in the sub-group; the other four are Conditionnelle.
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.56.007";
					P_RubriqueLibelle = "Montant de la régularisation du prélèvement à la source";
					list.Add(this);
				}
			}

			public C_SousGroupeRegularisationDePrelevementALaSource(DateTime moisErreur,
																	C_Enum.ETypeErreur type,
																	decimal netteFiscale,
																	decimal netteFiscaleDeclare,
																	decimal tauxPrelevement,
																	decimal tauxDeclare,
																	decimal montantRegularisation,
																	C_DataService dsnDataService) : base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S21.G00.56";
				P_GroupeLibelle = "Régularisation du prélèvement à la source";
				P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");

				// The order of these constructions sets the order of P_ListRubrique, which matches
				// codes 001 to 007. Reordering these lines reorders the rubriques.
				MoisErreur = new C_RubriqueMoisDeLErreur(moisErreur, P_ListRubrique);
				TypeErreur = new C_RubriqueTypeDErreur(type, P_ListRubrique);
				NetteFiscale = new C_RubriqueRegularisationDeLaRemunerationNetteFiscale(netteFiscale, P_ListRubrique);
				NetteFiscaleDeclare = new C_RubriqueRemunerationNetteFiscaleDeclareeLeMoisDeLErreur(netteFiscaleDeclare, P_ListRubrique);
				TauxPrelevement = new C_RubriqueRegularisationDuTauxDePrelevementALaSource(tauxPrelevement, P_ListRubrique);
				TauxDeclare = new C_RubriqueTauxDeclareLeMoisDeLErreur(tauxDeclare, P_ListRubrique);
				MontantRegulPAS = new C_RubriqueMontantDeLaRegularisationDuPrelevementALaSource(montantRegularisation, P_ListRubrique);
			}
		}
	}
}
