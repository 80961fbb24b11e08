/*
 * Builds the parts of a nominative social declaration that identify who declares: the header and
 * sub-groups of a return-to-work signal, the S20.G00.07 contact group, and the S21.G00.06 company
 * group with its address, headcount, CVAE reference period and establishment sub-groups. Each
 * rubric constructor appends itself to the list it is given, so the order in which constructors
 * run is the order of rubrics in their group. A few rubrics append themselves only when they hold
 * a value. Sub-groups are added to P_ListSousGroupe in the same way, and F_ControlerCoherence
 * walks that list after the base checks. Several coherence checks read sibling rubrics through
 * dSn.P_Declaration.Entreprise, so they assume that object and the rubrics they read are non-null.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;
using BraleZo.DSN.Properties;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.Classe
{
	public partial class C_DeclarationSocialeNominative : C_Groupe
	{
		#region classe
		public partial class C_SousGroupeDsnSignalRepriseTravail : C_SousGroupeDeclaration
		{
			/// <summary>
			/// constructeur des sous groupes "signalement fin ou repri de Travail", et Ij, avec ceux qui sont dans le sous groupe declaration
			/// </summary>
			public C_SousGroupeDsnSignalRepriseTravail(C_DataService dsnDataService) : base(dsnDataService)
			{
				// Declaration types that cancel or replace an earlier file. Only these get the
				// IdDeclarationAnnuleeOuRemplacee rubric below; for every other type that property
				// is not assigned here.
				List<C_Enum.ETypeDeclaration> typeDeclarationAvecAnnuleEtRemplace = new List<C_Enum.ETypeDeclaration>();
				typeDeclarationAvecAnnuleEtRemplace.Add(C_Enum.ETypeDeclaration.Annule);
				typeDeclarationAvecAnnuleEtRemplace.Add(C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale);
				typeDeclarationAvecAnnuleEtRemplace.Add(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant);
				// The nature is fixed to a return-to-work signal. The company group built below
				// reads P_DsnDataService.P_NatureDeclaration instead, so its content follows the
				// data service and not this value.
				NatureDeclaration = new C_SousGroupeDeclaration.C_RubriqueNatureDeclaration(C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail, P_ListRubrique);
				DeclarationType = new C_SousGroupeDeclaration.C_RubriqueDeclarationType(dsnDataService.P_TypeDeclaration, P_ListRubrique);
				Fraction = new C_SousGroupeDeclaration.C_RubriqueDeclarationFraction("11",P_ListRubrique);
				Ordre = new C_SousGroupeDeclaration.C_RubriqueDeclarationOrdre(P_DsnDataService.P_NumeroOrdre, P_ListRubrique);
				if(typeDeclarationAvecAnnuleEtRemplace.Contains(dsnDataService.P_TypeDeclaration))
				{
					IdDeclarationAnnuleeOuRemplacee = new C_SousGroupeDeclaration.C_RubriqueIdDeclarationAnnuleeOuRemplacee(P_DsnDataService.P_IdAnnuleeOuRemplacee, P_ListRubrique);
				}
				// The file date is the clock time when this constructor runs, so building the same
				// declaration twice gives different values.
				DateFichier = new C_SousGroupeDeclaration.C_RubriqueDeclarationDateFichier(DateTime.Now, P_ListRubrique);
				// The business identifier is the employee number turned into text.
				IdMetier = new C_SousGroupeDeclaration.C_RubriqueIdentifiantMetier(P_DsnDataService.P_Salarie.NumeroSalarie.ToString(), P_ListRubrique);

				// The contact is typed PourLesIj, which C_RubriqueType writes as "01". It is added
				// before Entreprise, so it precedes Entreprise in P_ListSousGroupe.
				ContactDeclare = new C_SousGroupeContactDeclare(P_DsnDataService.P_InfosDsn.dsn_contact_decl_nom, P_DsnDataService.P_InfosDsn.dsn_contact_decl_tel, P_DsnDataService.P_InfosDsn.dsn_contact_decl_mail, C_Enum.EContactDeclareType.PourLesIj, P_DsnDataService);
				P_ListSousGroupe.Add(ContactDeclare);


				Entreprise = new C_SousGroupeEntreprise(P_DsnDataService);
				P_ListSousGroupe.Add(Entreprise);
			}
		}

		/// <summary>
		/// Contact group S20.G00.07. Its four mandatory rubrics are built in name, phone, email,
		/// type order and are appended to P_ListRubrique in that order.
		/// P_DelegateSendMessageSplashScreen is invoked without a check, so it must be non-null
		/// when this constructor runs.
		/// </summary>
		public class C_SousGroupeContactDeclare : C_SousGroupe
		{
			public C_RubriqueNom Nom { get; set; }
			public C_RubriqueTel Tel { get; set; }
			public C_RubriqueMel Email { get; set; }
			public C_RubriqueType Type { get; set; }
			public C_SousGroupeContactDeclare(string nom, string tel, string email, C_Enum.EContactDeclareType typeContactDeclare, C_DataService dsnDataService) : base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
				P_GroupeCode = "S20.G00.07";
				P_GroupeLibelle = "Contact chez le déclaré";
				P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));
				Nom = new C_RubriqueNom(nom, P_ListRubrique);
				Tel = new C_RubriqueTel(tel, P_ListRubrique);
				Email = new C_RubriqueMel(email, P_ListRubrique);
				Type = new C_RubriqueType(typeContactDeclare, P_ListRubrique);
			}
			
			#region RUBRIQUE
			/// <summary>
			/// The three text rubrics below copy their argument into P_Valeur unchanged and append
			/// themselves to the caller's list; nothing here rejects a null or empty value.
			/// </summary>
			public sealed class C_RubriqueNom : C_Rubrique
			{
				public C_RubriqueNom(string nom, List<C_Rubrique> list)
				{
					P_Valeur = nom;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S20.G00.07.001";
					P_RubriqueLibelle = "Nom et prénom du contact";
					list.Add(this);
				}
			}
			public sealed class C_RubriqueTel : C_Rubrique
			{
				public C_RubriqueTel(string tel, List<C_Rubrique> list)
				{
					P_Valeur = tel;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S20.G00.07.002";
					P_RubriqueLibelle = "Adresse téléphonique";
					list.Add(this);
				}

			}
			public sealed class C_RubriqueMel : C_Rubrique
			{
				public C_RubriqueMel(string email, List<C_Rubrique> list)
				{
					P_Valeur = email;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S20.G00.07.003";
					P_RubriqueLibelle = "Adresse email du contact";
					list.Add(this);
				}
			}

			/// <summary>
			/// Keeps the enum in a private property instead of P_Valeur, so the overrides below
			/// build their text from that property.
			/// </summary>
			public class C_RubriqueType : C_Rubrique
			{
				private C_Enum.EContactDeclareType Valeur { get; set; }

				/// <summary>
				/// Maps each contact type to its two-digit code. Any value not listed falls back to
				/// "01", the same code as PourLesIj.
				/// </summary>
				public override string F_ValeurToString()
				{
					string valeurToString;
					switch (Valeur)
					{
						case C_Enum.EContactDeclareType.PourLesIj:
							valeurToString = "01";
							break;
						case C_Enum.EContactDeclareType.PourFinsContratsTravail:
							valeurToString = "02";
							break;
						case C_Enum.EContactDeclareType.PourActeursStatistiques:
							valeurToString = "03";
							break;
						case C_Enum.EContactDeclareType.RecouvrantEntreAutresCotisationsSecuriteSociale:
							valeurToString = "04";
							break;
						case C_Enum.EContactDeclareType.PourRecouvrementCotisations:
							valeurToString = "05";
							break;
						case C_Enum.EContactDeclareType.ContactSurIdentificationDesSalariés:
							valeurToString = "06";
							break;
						case C_Enum.EContactDeclareType.ContactSurIdentificationEtablissement:
							valeurToString = "07";
							break;
						case C_Enum.EContactDeclareType.ContextualisableEnsembleDesOrganismes:
							valeurToString = "08";
							break;
						case C_Enum.EContactDeclareType.ContactChezEtablissementCentralisateurPourIj:
							valeurToString = "09";
							break;
						default:
							valeurToString = "01";
							break;
					}
					return valeurToString;
				}

				public override string F_ValeurToDescription()
				{
					return Luhn.GetDescription(Valeur);
				}

				/// <summary>
				/// Writes the rubric code followed by the quoted code value. For example, PourLesIj
				/// gives "S20.G00.07.004,'01'".
				/// </summary>
				public override string F_GetDsnValue()
				{
					return $"{P_RubriqueCode},'{F_ValeurToString()}'";
				}

				public C_RubriqueType(C_Enum.EContactDeclareType contactDeclareType, List<C_Rubrique> list)
				{
					Valeur = contactDeclareType;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S20.G00.07.004";
					P_RubriqueLibelle = "Type de contact";
					list.Add(this);
				}
			}
			#endregion
		}

		/// <summary>
		/// Company group S21.G00.06. SIREN and NIC are always present. Monthly and FCTU
		/// declarations add address, headcount, CVAE and establishment content. The three work
		/// signals add only the affectation establishment.
		/// </summary>
		public class C_SousGroupeEntreprise : C_SousGroupe
		{
			/// <summary>
			/// Static, so every instance in the process shares it. Once LoadDeclOETH sets it, later
			/// company groups skip the OETH dialog and add no OETH complements.
			/// </summary>
			public static bool oeth_decl;

			public C_RubriqueSiren Siren { get; set; }
			public C_RubriqueNic Nic { get; set; }
			public C_RubriqueCodeApen CodeApen { get; set; }
			public C_RubriqueVoie Voie { get; set; }
			public C_RubriqueCodePostal CodePostal { get; set; }
			public C_RubriqueLocalite Localite { get; set; }
			public C_RubriqueComplementConstruction ComplementConstruction { get; set; }
			public C_RubriqueComplementVoie ComplementVoie { get; set; }
			public C_RubriqueEffectif Effectif { get; set; }
			public C_RubriqueCodePays CodePays { get; set; }
			public C_RubriqueCodeDistriEtranger CodeDistriEtranger { get; set; }
			public C_RubriqueImplatation Implantation { get; set; }
			public C_RubriqueDateDebutReference DateDebutRef { get; set; }
			public C_RubriqueDateFinReference DateFinRef { get; set; }
			public C_SousGroupeEtablissementAffectation EtablissementAffectation { get; set; }
			public C_SousGroupeEtablissementLieuTravail TravailLieu { get; set; }


			public C_SousGroupeEntreprise(C_DataService dsnDataService) : base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
				P_GroupeCode = "S21.G00.06";
				P_GroupeLibelle = "Entreprise";
				P_DelegateSendMessageSplashScreen.Invoke(string.Format("Génération : {0}", P_GroupeLibelle));
				Siren = new C_RubriqueSiren(P_DsnDataService.P_InfosDsn.dsn_siege_siren, P_ListRubrique);
				Nic = new C_RubriqueNic(dsnDataService.P_InfosDsn.dsn_siege_nic, P_ListRubrique);
				switch (P_DsnDataService.P_NatureDeclaration)
				{
					case C_Enum.ENatureDeclaration.DsnMensuelle:
					case C_Enum.ENatureDeclaration.SignalementFCTU:
						CodeApen = new C_RubriqueCodeApen(P_DsnDataService.P_InfosPaye.ip_code_ape, P_ListRubrique);
						Voie = new C_RubriqueVoie(P_DsnDataService.P_Societe.soc_adresse1,P_ListRubrique);
						// CodePostal stays null when soc_cpost is null. The Localite check treats
						// a null CodePostal as an empty postal code.
						if(P_DsnDataService.P_Societe.soc_cpost != null)
						{
							// Example: a stored value of 1000 becomes "01000". A value that is
							// already five characters or longer is kept as it is.
							string codePostal = P_DsnDataService.P_Societe.soc_cpost.ToString().PadLeft(5, '0');
							CodePostal = new C_RubriqueCodePostal(codePostal, P_ListRubrique);
						}
						Localite = new C_RubriqueLocalite(P_DsnDataService.P_Societe.soc_bdis, P_ListRubrique);
						// The optional address parts are created, and so appended, only when they
						// hold text; otherwise the property stays null.
						if(!string.IsNullOrEmpty(P_DsnDataService.P_InfosDsn.dsn_siege_compl_loc))
						{
							ComplementConstruction = new C_RubriqueComplementConstruction(P_DsnDataService.P_InfosDsn.dsn_siege_compl_loc, P_ListRubrique) ;
						}
						if(!string.IsNullOrEmpty(P_DsnDataService.P_Societe.soc_adresse2))
						{
							ComplementVoie = new C_RubriqueComplementVoie(P_DsnDataService.P_Societe.soc_adresse2, P_ListRubrique);
						}
						// Headcount is computed only for monthly declarations. Of the three
						// figures the calculation returns by ref, only the average monthly
						// headcount is written.
						if(P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
						{
							int tmpEffectifMoyenMensuel = 0;
							int tmpEffectifFinPeriode = 0;
							int tmpNombreTotalUniteTravailleur = 0;
							C_DeclarationSocialeNominative.F_CalculerEffectifCgssV2(dsnDataService.P_DebutPeriode, dsnDataService.P_FinPeriode, ref tmpEffectifMoyenMensuel, ref tmpEffectifFinPeriode,ref tmpNombreTotalUniteTravailleur, C_DataService.ClassBd);
							Effectif = new C_RubriqueEffectif(tmpEffectifMoyenMensuel, P_ListRubrique);
						}
						// These are created with empty strings, so they never join P_ListRubrique.
						// The properties are still non-null, and C_RubriqueCodePostal's check
						// reads them.
						CodePays = new C_RubriqueCodePays(string.Empty, P_ListRubrique);
						CodeDistriEtranger = new C_RubriqueCodeDistriEtranger(string.Empty, P_ListRubrique);
						if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
						{
							List<DSN_Assujettissement_Fiscal> listAssuj = P_DsnDataService.F_GetListAssujetissementFiscal();
							bool isAssujetiCVAE = false;

							// The company counts as CVAE-liable if any row has the flag set to
							// true. An empty list leaves it false.
							foreach (DSN_Assujettissement_Fiscal row in listAssuj)
							{
								if (row.daf_assujettis_cvae == true)
								{
									isAssujetiCVAE = true;
								}
							}

							// The < comparison relies on the declared order of the
							// ENumeroVersionNormeUtilisee values.
							if (isAssujetiCVAE && (C_DsnService.NormeUtilisee < C_Enum.ENumeroVersionNormeUtilisee.Annee2022V1))
							{
								DateTime startPeriod = Societe.debutExo.Date;
								DateTime endPeriod = Societe.finExo.Date;
								// The fiscal year rolls forward one year at a time until it
								// reaches the period end. Example: a year of 01/01/2020–31/12/2020
								// with a period end of 31/03/2022 becomes 01/01/2021–31/12/2021,
								// then 01/01/2022–31/12/2022, and the loop stops. A year already
								// ending on or after the period end is kept as it is.
								while (endPeriod < P_DsnDataService.P_FinPeriode)
								{
									startPeriod = endPeriod.AddDays(1);
									endPeriod = startPeriod.AddYears(1).AddDays(-1);
								}

								DateDebutRef = new C_RubriqueDateDebutReference(startPeriod, P_ListRubrique);
								DateFinRef = new C_RubriqueDateFinReference(endPeriod, P_ListRubrique);
							}
						}
						// Both flags are static on the outer class. OETH complements are added
						// before EtablissementAffectation, so they come first in P_ListSousGroupe.
						if (C_DeclarationSocialeNominative.P_decl_OETH || C_DeclarationSocialeNominative.P_oeth_regul)
						{
							LoadDeclOETH();
						}
						EtablissementAffectation = new C_SousGroupeEtablissementAffectation(C_Enum.ETypeRenumerationExpatries.SalaireRéel, string.Empty, string.Empty, string.Empty, C_Enum.ENatureJuridique.Privée, null, P_DsnDataService);
						P_ListSousGroupe.Add(EtablissementAffectation);
						// Nil declarations, whether normal or cancel-and-replace, get no
						// work-place establishment.
						if (P_DsnDataService.P_TypeDeclaration != C_Enum.ETypeDeclaration.NormaleNeant && P_DsnDataService.P_TypeDeclaration != C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant)
                        {
							// The SIRET is the head-office SIREN followed directly by the
							// establishment NIC, with no separator.
							string siretEtablissementLieuTravail = $"{P_DsnDataService.P_InfosDsn.dsn_siege_siren}{dsnDataService.P_InfosDsn.dsn_etab_nic}";
							TravailLieu = new C_SousGroupeEtablissementLieuTravail(siretEtablissementLieuTravail, P_DsnDataService.P_Societe, P_DsnDataService.P_InfosPaye, P_DsnDataService.P_InfosDsn, C_Enum.ENatureJuridiqueLieuTravail.Etablissement, P_DsnDataService);
							P_ListSousGroupe.Add(TravailLieu);
						}
						break;
					// Historical resumption, like any nature not listed in this switch, keeps only
					// SIREN and NIC.
					case C_Enum.ENatureDeclaration.DsnRepriseHistorique:
						break;
					case C_Enum.ENatureDeclaration.SignalementFinContratTravail:
					case C_Enum.ENatureDeclaration.SignalementArretTravail:
					case C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail:
						EtablissementAffectation = new C_SousGroupeEtablissementAffectation(C_Enum.ETypeRenumerationExpatries.SalaireRéel, string.Empty, string.Empty, string.Empty, C_Enum.ENatureJuridique.Privée, null, P_DsnDataService);
						P_ListSousGroupe.Add(EtablissementAffectation);
						break;
				}
			}

			/// <summary>
			/// Runs the base checks, then each sub-group's checks in list order. All errors
			/// accumulate in listErreur instead of stopping at the first one.
			/// </summary>
			public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
			{
				base.F_ControlerCoherence(listErreur, dSn);
				foreach (C_SousGroupe sousGroupe in P_ListSousGroupe)
				{
					sousGroupe.F_ControlerCoherence(listErreur, dSn);
				}
			}

			/// <summary>
			/// Shows the OETH dialog modally. When the user confirms with the external declaration
			/// active, it adds one C_SousGroupeComplementOETH per entry in liste_complements_OETH.
			/// oeth_decl is set after the dialog whatever the user chose, so cancelling also stops
			/// the dialog from showing for later instances. Any exception is logged through
			/// ClassErreur and swallowed. If the exception happens before the flag is set, the next
			/// instance shows the dialog again, and any complements already added stay in the list.
			/// </summary>
			private void LoadDeclOETH()
			{
				try
				{
					if (!oeth_decl)
					{
						using (FormDeclOETH formDeclOETH = new FormDeclOETH(P_DsnDataService))
						{
							if (formDeclOETH.ShowDialog() == DialogResult.OK && formDeclOETH.declaration_boeth_externe_active)
							{
								for (int i = 0; i < formDeclOETH.liste_complements_OETH.Count; i++)
								{
									C_SousGroupeComplementOETH complementOETH = new C_SousGroupeComplementOETH(formDeclOETH.liste_complements_OETH[i], P_DsnDataService);
									P_ListSousGroupe.Add(complementOETH);
								}
							}
						}
						oeth_decl = true;
					}
				}
				catch (Exception ex)
				{
					ClassErreur.Erreur(ex.ToString(), "DSN");
				}
			}

			#region RUBRIQUE
			public sealed class C_RubriqueSiren : C_Rubrique
			{
				public C_RubriqueSiren(string siren, List<C_Rubrique> list)
				{
					P_Valeur = siren;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.06.001";
					P_RubriqueLibelle = "SIREN";
					list.Add(this);
				}

				public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
				{
					base.F_ControlerCoherence(listErreur, dSn);
					// The SIREN check is delegated to Luhn.VerifierCle and runs on this value
					// alone.
					if (!Luhn.VerifierCle(F_ValeurToString()))
					{
						F_AddErreur(listErreur, "Siren non valide");
					}
				}
			}
			public sealed class C_RubriqueNic : C_Rubrique
			{
				public C_RubriqueNic(string nic, List<C_Rubrique> list)
				{
					P_Valeur = nic;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.06.002";
					P_RubriqueLibelle = "NIC du siège";
					list.Add(this);
				}

				public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
				{
					base.F_ControlerCoherence(listErreur, dSn);
					// The NIC is checked together with the SIREN: the key is verified on the SIREN
					// text followed by the NIC. The SIREN is read from the declaration's
					// Entreprise, not from the enclosing instance.
					if (!Luhn.VerifierCle(dSn.P_Declaration.Entreprise.Siren.F_ValeurToString() + F_ValeurToString()))
					{
						F_AddErreur(listErreur, "Code Nic non valide");
					}
				}
			}
			public sealed class C_RubriqueCodeApen : C_Rubrique
			{
				public C_RubriqueCodeApen(string codeApen, List<C_Rubrique> list)
				{
					P_Valeur = codeApen;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.003";
					P_RubriqueLibelle = "Code APEN";
					list.Add(this);
				}
			}
			public sealed class C_RubriqueVoie : C_Rubrique
			{
				public C_RubriqueVoie(string voie, List<C_Rubrique> list)
				{
					P_Valeur = voie;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.004";
					P_RubriqueLibelle = "Numéro, extension, nature et libellé de la voie";
					list.Add(this);
				}
			}
			public sealed class C_RubriqueCodePostal : C_Rubrique
			{
				public C_RubriqueCodePostal(string codePostal, List<C_Rubrique> list)
				{
					P_Valeur = codePostal;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.005";
					P_RubriqueLibelle = "Code postal";
					list.Add(this);
				}

				public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
				{
					base.F_ControlerCoherence(listErreur, dSn);
					// Only a filled postal code triggers these checks. It conflicts with a foreign
					// country code or a distribution code, and it requires a locality. The checks
					// assume CodePays, CodeDistriEtranger and Localite all exist.
					if (!(string.IsNullOrEmpty(P_Valeur)))
					{
						if (!string.IsNullOrEmpty(dSn.P_Declaration.Entreprise.CodePays.F_ValeurToString()))
						{
							F_AddErreur(listErreur, "Code Postal est présent alors que le code Pays est indiqué");
						}

						if (!string.IsNullOrEmpty(dSn.P_Declaration.Entreprise.CodeDistriEtranger.F_ValeurToString()))
						{
							F_AddErreur(listErreur, "Code Postal est présent alors que le code Distribution étranger est indiqué");
						}

						if (string.IsNullOrEmpty(dSn.P_Declaration.Entreprise.Localite.P_Valeur))
						{
							F_AddErreur(listErreur, "La localité est obligatoire si le code postal de l'émetteur est renseigné");
						}
					}
				}
			}
			public sealed class C_RubriqueLocalite : C_Rubrique
			{
				public C_RubriqueLocalite(string localite, List<C_Rubrique> list)
				{
					P_Valeur = localite;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.006";
					P_RubriqueLibelle = "Localité";
					list.Add(this);
				}

				public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
				{
					base.F_ControlerCoherence(listErreur, dSn);
					// Applies only when the declaration header's own nature is monthly; other
					// natures never get this error.
					if (dSn.P_Declaration.NatureDeclaration.Valeur.Equals(C_Enum.ENatureDeclaration.DsnMensuelle) && !string.IsNullOrEmpty(dSn.P_Declaration.Entreprise.CodePostal?.P_Valeur) && string.IsNullOrEmpty(P_Valeur))
					{
						F_AddErreur(listErreur, "CCH-11 : Dans une déclaration mensuelle, la localité est obligatoire si le code postal de l'entreprise est renseigné.");
					}
				}
			}
			public sealed class C_RubriqueComplementConstruction : C_Rubrique
			{
				public C_RubriqueComplementConstruction(string complement, List<C_Rubrique> list)
				{
					P_Valeur = complement;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.007";
					P_RubriqueLibelle = "Complément de la localisation de la construction";
					list.Add(this);
				}
			}
			public sealed class C_RubriqueComplementVoie : C_Rubrique
			{
				public C_RubriqueComplementVoie(string complement, List<C_Rubrique> list)
				{
					P_Valeur = complement;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.008";
					P_RubriqueLibelle = "Service de distribution, complément de localisation de la voie";
					list.Add(this);
				}
			}
			public sealed class C_RubriqueEffectif : C_Rubrique
			{
				public C_RubriqueEffectif(int effectif, List<C_Rubrique> list)
				{
					P_Valeur = effectif.ToString();
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.009";
					P_RubriqueLibelle = "Effectif moyen de l'entreprise au 31 décembre";
					list.Add(this);
				}

				public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
				{
					base.F_ControlerCoherence(listErreur, dSn);
					// The month is compared as the text "12", so the header must store it as two
					// digits.
					if (dSn.P_Declaration.Mois.P_Valeur == "12" && string.IsNullOrEmpty(P_Valeur))
					{
						F_AddErreur(listErreur, "CCH-11 : Cette rubrique est obligatoire si la Date du mois principal déclaré (S20.G00.05.005) est égale à décembre.");
					}
				}
			}
			public sealed class C_RubriqueCodePays : C_Rubrique
			{
				public C_RubriqueCodePays(string codePays, List<C_Rubrique> list)
				{
					P_Valeur = codePays;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.010";
					P_RubriqueLibelle = "Code pays";
					// Appended only when a code is given. With an empty code the object still
					// exists for checks but never reaches the list.
					if (!string.IsNullOrEmpty(codePays))
					{
						list.Add(this);
					}
				}

				public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
				{
					base.F_ControlerCoherence(listErreur, dSn);
					if (!(string.IsNullOrEmpty(P_Valeur)))
					{
						// Assumes the company's CodePostal exists, which holds only when this
						// rubric was built in the monthly or FCTU branch.
						if (!string.IsNullOrEmpty(dSn.P_Declaration.Entreprise.CodePostal.P_Valeur))
						{
							F_AddErreur(listErreur, "Code Postal est présent alors que le code Pays est indiqué");
						}

						// Contains is case-sensitive, so only these exact spellings are refused;
						// for example, "FR" would pass.
						List<string> listValFr = new List<string>(){ "Fr", "Gp", "Bl", "Mf", "Mq", "Gf", "Re", "Pm", "Yt", "Wf", "Pf",
							"Nc", "Mc"
						};
						if (listValFr.Contains(P_Valeur))
						{
							F_AddErreur(listErreur, "CRE-11 : valeurs autorisées à l'exception de : 'Fr' ,'Gp', 'Bl', 'Mf', 'Mq', 'Gf', 'Re', 'Pm', 'Yt', 'Wf', 'Pf','Nc', 'Mc'");
						}
					}
				}
			}
			public sealed class C_RubriqueCodeDistriEtranger : C_Rubrique
			{
				public C_RubriqueCodeDistriEtranger(string codeDistri, List<C_Rubrique> list)
				{
					P_Valeur = codeDistri;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.011";
					P_RubriqueLibelle = "Code de distribution à l'étranger";
					if (!string.IsNullOrEmpty(codeDistri))
					{
						list.Add(this);
					}
				}
			}
			/// <summary>
			/// Appends itself in every case, unlike the country and distribution rubrics.
			/// </summary>
			public sealed class C_RubriqueImplatation : C_Rubrique
			{
				public C_RubriqueImplatation(string implantation, List<C_Rubrique> list)
				{
					P_Valeur = implantation;
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.012";
					P_RubriqueLibelle = "Implantation de l'entreprise";
					list.Add(this);
				}
			}
			public sealed class C_RubriqueDateDebutReference : C_Rubrique
			{
				/// <summary>
				/// Formats the date as ddMMyyyy; for example, 1 January 2022 gives "01012022". With
				/// no value the rubric is not appended and P_Valeur is left unset. Code, label and
				/// usage are set after the append, and the list holds this same object, so they
				/// still apply to it.
				/// </summary>
				public C_RubriqueDateDebutReference(DateTime? debutRef, List<C_Rubrique> list)
				{
					if (debutRef.HasValue)
					{
						string date = debutRef.Value.ToString("ddMMyyyy");
						P_Valeur = date;
						list.Add(this);
					}
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.013";
					P_RubriqueLibelle = "Date de début de la période de référence (CVAE)";
				}
			}
			public sealed class C_RubriqueDateFinReference : C_Rubrique
			{
				/// <summary>
				/// Works like the start date: it is appended only when a value is given, and 31
				/// December 2022 gives "31122022".
				/// </summary>
				public C_RubriqueDateFinReference(DateTime? finRef, List<C_Rubrique> list)
				{
					if (finRef.HasValue)
					{
						string date = finRef.Value.ToString("ddMMyyyy");
						P_Valeur = date;
						list.Add(this);
					}
					P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
					P_RubriqueCode = "S21.G00.06.014";
					P_RubriqueLibelle = "Date de fin de la période de référence (CVAE)";
				}
			}
			#endregion
		}

		public partial class C_SousGroupeEtablissementAffectation : C_SousGroupe
		{
			/// <summary>
			/// Public field rather than a property; it holds 0 until assigned.
			/// </summary>
			public decimal MtCice;

			public C_RubriqueNic Nic { get; set; }
			public C_RubriqueCodeApet CodeApet { get; set; }
			public C_RubriqueVoie Voie { get; set; }
			public C_RubriqueCodePostal CodePostal { get; set; }
			public C_RubriqueLocalite Localite { get; set; }
			public C_RubriqueComplementConstruction ComplementConstruction { get; set; }
			public C_RubriqueComplementVoie ComplementVoie { get; set; }
			public C_RubriqueEffectifFinPeriode EffectifFinPeriode { get; set; }
			public C_RubriqueRemunerationExpatries RemunerationExpatries { get; set; }
			public C_RubriqueCategorieJuridique CodeCategorieJuridique { get; set; }
			public C_RubriqueCodePays CodePays { get; set; }
		}
		#endregion

	}
}
