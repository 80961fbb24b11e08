/*
 * Builds the typed rubriques for several sub-groups of a nominative social declaration: the
 * remuneration amount, indemnity coverage, benefits in kind, the fee beneficiary and seniority.
 * Each sub-group constructor that takes data first sets its group code, usage and label, then
 * sends a progress message through P_DelegateSendMessageSplashScreen, then creates its rubriques.
 * Every rubrique constructor appends itself to the list it is given, so the order of the parent's
 * P_ListRubrique is the order of construction. Enum-valued rubriques keep the enum in a private
 * property and override F_ValeurToString and F_GetDsnValue to emit a coded string instead of using
 * P_Valeur.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using BraleZo.BD;
using BraleZo.DSN.Services;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
	public partial class C_DeclarationSocialeNominative : C_Groupe
	{
		public partial class C_SousGroupeRemunerations : C_SousGroupe
		{
			/// <summary>
			/// Amount rubrique S89.G00.43.002 of the remuneration sub-group; it shares its name
			/// with the amount classes nested in other sub-groups, but each nested class is a
			/// separate type with its own code.
			/// </summary>
			public sealed class C_RubriqueMontant : C_Rubrique
			{
				public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
				{
					// The decimal is stored through the inherited F_NormaliserDecimal rather than
					// ToString, as with every decimal rubrique in this file.
					P_Valeur = F_NormaliserDecimal(montant);
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.43.002";
					P_RubriqueLibelle = "Montant de la rémunération";

					// Self-registration means the caller controls the order of rubriques only by
					// the order in which it constructs them.
					list.Add(this);
				}
			}
		}

		/// <summary>
		/// Sub-group S89.G00.35 holding a coverage modality code and an amount, both mandatory once
		/// the sub-group exists.
		/// </summary>
		public class C_SousGroupePriseEnChargeIndemnite : C_SousGroupe
		{
            public C_RubriqueCodeModaliteIndemnites CodeModaliteIndemnites { get; set; }
			public C_RubriqueMontant Montant { get; set; }

			public C_SousGroupePriseEnChargeIndemnite(C_Enum.ECodeModaliteIndemnites codeModaliteIndemnites,
                                                      decimal montant,
										              C_DataService dsnDataService) : base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S89.G00.35";
				P_GroupeLibelle = "Prise en charge des indemnités";

				// The progress message reads P_GroupeLibelle, so it must come after the label is
				// assigned.
				P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));

                // The code rubrique (.001) is built before the amount (.002) so the list keeps
                // ascending rubrique order.
                CodeModaliteIndemnites = new C_RubriqueCodeModaliteIndemnites(codeModaliteIndemnites, P_ListRubrique);
				Montant = new C_RubriqueMontant(montant, P_ListRubrique);
			}

            public sealed class C_RubriqueCodeModaliteIndemnites : C_Rubrique
            {
                /// <summary>
                /// Held privately as the enum; P_Valeur is never set for this rubrique, so output
                /// goes through the overrides below.
                /// </summary>
                private C_Enum.ECodeModaliteIndemnites Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // A value outside the three handled members yields an empty string rather than
                    // an exception.
                    switch (Valeur)
                    {
                        case C_Enum.ECodeModaliteIndemnites.AllocationForfaitaire:
                            return "01";
                        case C_Enum.ECodeModaliteIndemnites.Remboursement:
                            return "02";
                        case C_Enum.ECodeModaliteIndemnites.PriseEnChargeParEmployeur:
                            return "03";
                        default:
                            return "";
                    }
                }

                public override string F_GetDsnValue()
                {
                    // Produces the code, a comma and the quoted value, e.g. Remboursement gives
                    // S89.G00.35.001,'02'.
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueCodeModaliteIndemnites(C_Enum.ECodeModaliteIndemnites codeModaliteIndemnites, List<C_Rubrique> list)
                {
                    Valeur = codeModaliteIndemnites;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S89.G00.35.001";
                    P_RubriqueLibelle = "Code modalité de prise en charge des indemnités";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueMontant : C_Rubrique
			{
				public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
				{
					P_Valeur = F_NormaliserDecimal(montant);
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.35.002";
					P_RubriqueLibelle = "Montant de l'indemnité";

					list.Add(this);
				}
			}
		}

		/// <summary>
		/// Sub-group S89.G00.33 describing one benefit in kind by type code and amount; a caller
		/// needing several benefits builds several instances.
		/// </summary>
		public class C_SousGroupeAvantageNature : C_SousGroupe
		{
			public C_RubriqueCodeTypeAvantage CodeTypeAvantage { get; set; }
			public C_RubriqueMontant Montant { get; set; }

			public C_SousGroupeAvantageNature(C_Enum.ECodeTypeAvantage codeTypeAvantage,
                                              decimal montant,
											  C_DataService dsnDataService) : base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S89.G00.33";
				P_GroupeLibelle = "Aavantages en nature";

				P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));

				CodeTypeAvantage = new C_RubriqueCodeTypeAvantage(codeTypeAvantage, P_ListRubrique);
				Montant = new C_RubriqueMontant(montant, P_ListRubrique);
			}

			public sealed class C_RubriqueCodeTypeAvantage : C_Rubrique
			{
				private C_Enum.ECodeTypeAvantage Valeur { get; set; }

				public override string F_ValeurToString()
				{
					// Codes jump from 04 to 09 for Autre; any unhandled member maps to an empty
					// string.
					switch (Valeur)
					{
						case C_Enum.ECodeTypeAvantage.Nourriture:
							return "01";
						case C_Enum.ECodeTypeAvantage.Logement:
							return "02";
						case C_Enum.ECodeTypeAvantage.Voiture:
							return "03";
						case C_Enum.ECodeTypeAvantage.Ntic:
							return "04";
						case C_Enum.ECodeTypeAvantage.Autre:
							return "09";
						default:
							return "";
					}
				}

                public override string F_GetDsnValue()
                {
                    // Example: Voiture gives S89.G00.33.001,'03'.
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueCodeTypeAvantage(C_Enum.ECodeTypeAvantage codeTypeAvantage, List<C_Rubrique> list)
				{
					Valeur = codeTypeAvantage;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.33.001";
					P_RubriqueLibelle = "Code type avantage en nature";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueMontant : C_Rubrique
			{
				public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
				{
					P_Valeur = F_NormaliserDecimal(montant);
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.33.002";
					P_RubriqueLibelle = "Montant avantage en nature";

					list.Add(this);
				}
			}
		}

		/// <summary>
		/// Sub-group S89.G00.32 describing a fee beneficiary from a BeneficiaireHonoraires record;
		/// the mandatory rubriques are always created, while the four address parts marked optional
		/// are created only when their text is non-empty, leaving the matching property null.
		/// </summary>
		public class C_SousGroupeBeneficiaireHonoraires : C_SousGroupe
		{
			public C_RubriqueProfessionQualite ProfessionQualite { get; set; }
			public C_RubriqueNom Nom { get; set; }
			public C_RubriquePrenom Prenom { get; set; }
			public C_RubriqueSiren Siren { get; set; }
			public C_RubriqueNic Nic { get; set; }
			public C_RubriqueRaisonSocial RaisonSocial { get; set; }
			public C_RubriqueComplementLocalisation ComplementLocalisation { get; set; }
			public C_RubriqueNumeroExtensionNatureLibelle NumeroExtensionNatureLibelle { get; set; }
			public C_RubriqueCodeInseeCommune CodeInseeCommune { get; set; }
			public C_RubriqueServiceDistribution ServiceDistribution { get; set; }
			public C_RubriqueCodePostal CodePostal { get; set; }
			public C_RubriqueLocalite Localite { get; set; }
			public C_RubriqueCodePays CodePays { get; set; }
			public C_RubriqueCodeDistributionEtranger CodeDistributionEtranger { get; set; }
			public C_RubriqueCodeTauxReduitDispense CodeTauxReduitDispense { get; set; }
			public C_RubriqueMontantTva MontantTva { get; set; }
			public C_RubriqueMillesime Millesime { get; set; }

			/// <summary>
			/// bh is dereferenced without a check, so a null record throws before any rubrique is
			/// added.
			/// </summary>
			public C_SousGroupeBeneficiaireHonoraires(BeneficiaireHonoraires bh, C_DataService dsnDataService) : base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S89.G00.32";
				P_GroupeLibelle = "Bénéficiaire des honoraires";

				P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));

				// These six are added whatever their content, so a null or empty name, Siren or
				// Nic still produces a rubrique.
				ProfessionQualite = new C_RubriqueProfessionQualite(bh.ProfessionQualite, P_ListRubrique);
				Nom = new C_RubriqueNom(bh.Nom, P_ListRubrique);
				Prenom = new C_RubriquePrenom(bh.Prenom, P_ListRubrique);
				Siren = new C_RubriqueSiren(bh.Siren, P_ListRubrique);
				Nic = new C_RubriqueNic(bh.Nic, P_ListRubrique);
				RaisonSocial = new C_RubriqueRaisonSocial(bh.RaisonSocial, P_ListRubrique);

				// Null and empty are treated alike; skipping means neither the list entry nor the
				// property exists for S89.G00.32.007.
				if (!String.IsNullOrEmpty(bh.ComplementLocalisation))
				{
					ComplementLocalisation = new C_RubriqueComplementLocalisation(bh.ComplementLocalisation, P_ListRubrique);
				}

				if (!String.IsNullOrEmpty(bh.NumeroExtensionNatureLibelle))
				{
					NumeroExtensionNatureLibelle = new C_RubriqueNumeroExtensionNatureLibelle(bh.NumeroExtensionNatureLibelle, P_ListRubrique);
				}

				// The INSEE commune code is obtained from the postal code through the data
				// service, and must be looked up before the commune rubrique is built.
				string codeInsee = P_DsnDataService.F_GetCodeInseeCommuneByCodePostal(bh.CodePostal);

				// This rubrique type receives its code as an argument, unlike the nested classes,
				// and is placed between .008 and .010 to keep the list in code order.
				CodeInseeCommune = new C_RubriqueCodeInseeCommune(codeInsee, "S89.G00.32.009", P_ListRubrique);

				if (!String.IsNullOrEmpty(bh.ServiceDistribution))
				{
					ServiceDistribution = new C_RubriqueServiceDistribution(bh.ServiceDistribution, P_ListRubrique);
				}

				// Postal code, locality and country are always added, even when the optional
				// street parts above were skipped.
				CodePostal = new C_RubriqueCodePostal(bh.CodePostal, P_ListRubrique);
				Localite = new C_RubriqueLocalite(bh.Localite, P_ListRubrique);
				CodePays = new C_RubriqueCodePays(bh.CodePays, P_ListRubrique);

				if (!String.IsNullOrEmpty(bh.CodeDistributionEtranger))
				{
					CodeDistributionEtranger = new C_RubriqueCodeDistributionEtranger(bh.CodeDistributionEtranger, P_ListRubrique);
				}

				// The enum value is passed through unchanged; its translation to D or R happens
				// only when the rubrique is written out.
				CodeTauxReduitDispense = new C_RubriqueCodeTauxReduitDispense(bh.CodeTauxReduitDispense, P_ListRubrique);
				MontantTva = new C_RubriqueMontantTva(bh.MontantTva, P_ListRubrique);
				// Millesime is the last rubrique, code .017, closing the ascending sequence.
				Millesime = new C_RubriqueMillesime(bh.Millesime, P_ListRubrique);
			}

			public sealed class C_RubriqueProfessionQualite : C_Rubrique
			{
				public C_RubriqueProfessionQualite(string professionQualite, List<C_Rubrique> list)
				{
					P_Valeur = professionQualite;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.001";
					P_RubriqueLibelle = "Profession ou qualité";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueNom : C_Rubrique
			{
				public C_RubriqueNom(string nom, List<C_Rubrique> list)
				{
					P_Valeur = nom;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.002";
					P_RubriqueLibelle = "Nom du bénéficiaire des honoraires";

					list.Add(this);
				}
			}

			public sealed class C_RubriquePrenom : C_Rubrique
			{
				public C_RubriquePrenom(string prenom, List<C_Rubrique> list)
				{
					P_Valeur = prenom;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.003";
					P_RubriqueLibelle = "Prénom du bénéficiaire des honoraires";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueSiren : C_Rubrique
			{
				public C_RubriqueSiren(string siren, List<C_Rubrique> list)
				{
					P_Valeur = siren;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.004";
					P_RubriqueLibelle = "Siren du bénéficiaire des honoraires";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueNic : C_Rubrique
			{
				public C_RubriqueNic(string nic, List<C_Rubrique> list)
				{
					P_Valeur = nic;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.005";
					P_RubriqueLibelle = "Nic du bénéficiaire des honoraires";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueRaisonSocial : C_Rubrique
			{
				public C_RubriqueRaisonSocial(string raisonSocial, List<C_Rubrique> list)
				{
					P_Valeur = raisonSocial;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.006";
					P_RubriqueLibelle = "Raison social du bénéficiaire des honoraires";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueComplementLocalisation : C_Rubrique
			{
				public C_RubriqueComplementLocalisation(string complementLocalisation, List<C_Rubrique> list)
				{
					P_Valeur = complementLocalisation;
					// Usage is Conditionnelle here, but the constructor's emptiness test is what
					// actually decides whether the rubrique exists.
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S89.G00.32.007";
					P_RubriqueLibelle = "Complément de la localisation de la construction";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueNumeroExtensionNatureLibelle : C_Rubrique
			{
				public C_RubriqueNumeroExtensionNatureLibelle(string numeroExtensionNatureLibelle, List<C_Rubrique> list)
				{
					P_Valeur = numeroExtensionNatureLibelle;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S89.G00.32.008";
					P_RubriqueLibelle = "Numéro,extension, nature et libellé de la voie";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueServiceDistribution : C_Rubrique
			{
				public C_RubriqueServiceDistribution(string serviceDistribution, List<C_Rubrique> list)
				{
					P_Valeur = serviceDistribution;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S89.G00.32.010";
					P_RubriqueLibelle = "Service de distribution, complément de localisation de la voie";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueCodePostal : C_Rubrique
			{
				public C_RubriqueCodePostal(string codePostal, List<C_Rubrique> list)
				{
					P_Valeur = codePostal;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.011";
					P_RubriqueLibelle = "Code Postal";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueLocalite : C_Rubrique
			{
				public C_RubriqueLocalite(string localite, List<C_Rubrique> list)
				{
					P_Valeur = localite;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.012";
					P_RubriqueLibelle = "Localité";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueCodePays : C_Rubrique
			{
				public C_RubriqueCodePays(string codePays, List<C_Rubrique> list)
				{
					P_Valeur = codePays;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.013";
					P_RubriqueLibelle = "Code pays";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueCodeDistributionEtranger : C_Rubrique
			{
				public C_RubriqueCodeDistributionEtranger(string codeDistributionEtranger, List<C_Rubrique> list)
				{
					P_Valeur =codeDistributionEtranger;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S89.G00.32.014";
					P_RubriqueLibelle = "Code de distribution à l'étranger";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueCodeTauxReduitDispense : C_Rubrique
			{
				/// <summary>
				/// Stored as the enum; only the two retention cases have a letter code.
				/// </summary>
				private C_Enum.ECodeTauxReduitDispense Valeur { get; set; }

				public override string F_ValeurToString()
				{
					// DispenseRetenueSource gives D, TauxReduitRetenueSource gives R, anything
					// else an empty string, so F_GetDsnValue returns S89.G00.32.015,'' in that
					// case.
					switch (Valeur)
					{
						case C_Enum.ECodeTauxReduitDispense.DispenseRetenueSource:
							return "D";
						case C_Enum.ECodeTauxReduitDispense.TauxReduitRetenueSource:
							return "R";
						default:
							return "";
					}
				}

                public override string F_GetDsnValue()
                {
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueCodeTauxReduitDispense(C_Enum.ECodeTauxReduitDispense codeTauxReduitDispense, List<C_Rubrique> list)
				{
					Valeur = codeTauxReduitDispense;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.015";
					P_RubriqueLibelle = "Code taux réduit ou dispense de retenue à la source";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueMontantTva : C_Rubrique
			{
				public C_RubriqueMontantTva(decimal montantTva, List<C_Rubrique> list)
				{
					// A zero amount is still written, since the rubrique is mandatory and created
					// unconditionally by the sub-group.
					P_Valeur = F_NormaliserDecimal(montantTva);
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.016";
					P_RubriqueLibelle = "Montant TVA droits d'auteurs";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueMillesime : C_Rubrique
			{
				public C_RubriqueMillesime(int millesime, List<C_Rubrique> list)
				{
					// The integer is converted with ToString, so 2023 becomes the text 2023 with
					// no padding.
					P_Valeur = millesime.ToString();
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S89.G00.32.017";
					P_RubriqueLibelle = "Millésime de rattachement";

					list.Add(this);
				}
			}
		}

		/// <summary>
		/// Plain input record for the fee beneficiary sub-group; each trailing comment gives the
		/// rubrique code the property feeds.
		/// </summary>
		public class BeneficiaireHonoraires
		{
			public string ProfessionQualite { get; set; } // S89.G00.32.001
			public string Nom { get; set; } // S89.G00.32.002
			public string Prenom { get; set; } // S89.G00.32.003
			public string Siren { get; set; } // S89.G00.32.004
			public string Nic { get; set; } // S89.G00.32.005
			public string RaisonSocial { get; set; } // S89.G00.32.006
			public string ComplementLocalisation { get; set; } // S89.G00.32.007
			public string NumeroExtensionNatureLibelle { get; set; } // S89.G00.32.008
			public string CodeInseeCommune { get; set; } // S89.G00.32.009
			public string ServiceDistribution { get; set; } // S89.G00.32.010
			public string CodePostal { get; set; } // S89.G00.32.011
			public string Localite { get; set; } // S89.G00.32.012
			public string CodePays { get; set; } // S89.G00.32.013
			public string CodeDistributionEtranger { get; set; } // S89.G00.32.014
			public C_Enum.ECodeTauxReduitDispense CodeTauxReduitDispense { get; set; } // S89.G00.32.015
			public decimal MontantTva { get; set; } // S89.G00.32.016
			public int Millesime { get; set; } // S89.G00.32.017
		}

		/// <summary>
		/// Sub-group S21.G00.86 for one seniority measure of one contract: type, unit, value and
		/// contract number.
		/// </summary>
		public class C_SousGroupeAnciennete : C_SousGroupe
		{
			public C_RubriqueType Type { get; set; }
			public C_RubriqueUniteMesure UniteMesure { get; set; }
			public C_RubriqueValeur Valeur { get; set; }
			public C_RubriqueNumero Numero { get; set; }

			/// <summary>
			/// Builds an empty sub-group: no code, label, usage, progress message or rubriques are
			/// set, so the properties stay null.
			/// </summary>
			public C_SousGroupeAnciennete(C_DataService dsnDataService) : base(dsnDataService)
			{
			}

			public C_SousGroupeAnciennete(C_Enum.ETypeAnciennete typeAnciennete,
                                          C_Enum.EUniteMesureAnciennete uniteMesureAnciennete,
										  int valeur,
										  string numeroContrat,
										  C_DataService dsnDataService) : base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S21.G00.86";
				// Appending the contract number makes the progress message and label distinguish
				// the seniority groups of several contracts.
				P_GroupeLibelle = "Ancienneté-" + numeroContrat;

				P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));

				C_Enum.ETypeAnciennete myTypeAnciennete;
				// From the Annee2020V1 norm onward, EntrepriseOuGroupe is replaced by
				// AnciennetéDansLEntreprise; for older norms, or any other type, the given type is
				// kept. The test depends on the ordering of the norm enum values.
				if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2020V1 && typeAnciennete == C_Enum.ETypeAnciennete.EntrepriseOuGroupe)
				{
					myTypeAnciennete = C_Enum.ETypeAnciennete.AnciennetéDansLEntreprise;
				}
				else
				{
					myTypeAnciennete = typeAnciennete;
				}

				// Type, unit, value and contract number are added in that order, giving codes
				// .001, .002, .003 and .005.
				Type = new C_RubriqueType(myTypeAnciennete, P_ListRubrique);
				UniteMesure = new C_RubriqueUniteMesure(uniteMesureAnciennete, P_ListRubrique);
				Valeur = new C_RubriqueValeur(valeur, P_ListRubrique);
				Numero = new C_RubriqueNumero(numeroContrat, P_ListRubrique);
			}

			public sealed class C_RubriqueType : C_Rubrique
			{
				private C_Enum.ETypeAnciennete Valeur { get; set; }

				public override string F_ValeurToString()
				{
					// The enum's numeric value is padded to two digits, e.g. 7 gives 07; a value
					// of two or more digits is kept as is.
					return Convert.ToString((int)Valeur).PadLeft(2, '0');
				}

				public override string F_ValeurToDescription()
				{
					// The human-readable text comes from Luhn.GetDescription applied to the stored
					// enum, separate from the coded value written to the declaration.
					return Luhn.GetDescription(Valeur);
				}

				public override string F_GetDsnValue()
				{
					return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
				}

				public C_RubriqueType(C_Enum.ETypeAnciennete typeAnciennete, List<C_Rubrique> list)
				{
					Valeur = typeAnciennete;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.86.001";
					P_RubriqueLibelle = "Type ancienneté";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueUniteMesure : C_Rubrique
			{
				private C_Enum.EUniteMesureAnciennete Valeur { get; set; }

				public override string F_ValeurToString()
				{
					// Jours, Mois and Annees map to 01, 02 and 03; any other value yields an empty
					// string.
					switch (Valeur)
					{
						case C_Enum.EUniteMesureAnciennete.Jours:
							return "01";
						case C_Enum.EUniteMesureAnciennete.Mois:
							return "02";
						case C_Enum.EUniteMesureAnciennete.Annees:
							return "03";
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
					return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
				}

				public C_RubriqueUniteMesure(C_Enum.EUniteMesureAnciennete uniteMesure, List<C_Rubrique> list)
				{
					Valeur = uniteMesure;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.86.002";
					P_RubriqueLibelle = "Unité de mesure";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueValeur : C_Rubrique
			{
				public C_RubriqueValeur(int valeur, List<C_Rubrique> list)
				{
					// The seniority quantity is written as the integer's text, e.g. 14 for
					// fourteen months when the unit is Mois.
					P_Valeur = valeur.ToString();
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.86.003";
					P_RubriqueLibelle = "Valeur";

					list.Add(this);
				}
			}

			public sealed class C_RubriqueNumero : C_Rubrique
			{
				public C_RubriqueNumero(string numero, List<C_Rubrique> list)
				{
					P_Valeur = numero;
					// Unlike the other three seniority rubriques this one is Conditionnelle, yet
					// the constructor creates it even when numeroContrat is null or empty.
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.86.005";
					P_RubriqueLibelle = "Numéro du contrat";

					list.Add(this);
				}
			}
		}

		public partial class C_SousGroupeAyantDroit : C_SousGroupe
		{
			/// <summary>
			/// Properties for the dependent sub-group's rubriques; each remains null until
			/// something assigns it.
			/// </summary>
			public C_RubriqueRegimeLocalAlsaceMoselle RegimeLocalAlsaceMoselle { get; set; }
			public C_RubriqueCodeOption CodeOption { get; set; }
			public C_RubriqueType Type { get; set; }
			public C_RubriqueRattachementDebut RattachementDebut { get; set; }
			public C_RubriqueDateDeNaissance DateDeNaissance { get; set; }
			public C_RubriqueNomDeFamille NomDeFamille { get; set; }
			public C_RubriqueNir Nir { get; set; }
			public C_RubriqueNirOuvrantDroit NirOuvrantDroit { get; set; }
			public C_RubriquePrenoms Prenoms { get; set; }
			public C_RubriqueCodeOrganismeAffiliationAssuranceMaladie CodeOrganismeAffiliationAssuranceMaladie { get; set; }
			public C_RubriqueRattachementFin RattachementFin { get; set; }
		}
	}
}
