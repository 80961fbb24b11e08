/*
 * Builds the work-stoppage sub-group S21.G00.60 of the declaration from a C_ArretTravail record.
 * The C_SousGroupeArretTravail constructor reads that record and the C_DataService, then creates
 * one rubrique object per field it emits. Each rubrique constructor appends itself to
 * P_ListRubrique, so the order of the new calls is the order of the rubriques in that list. Which
 * rubriques appear depends on the motif argument, the declaration nature read from
 * P_DsnDataService, the subrogation flag and the stoppage motif. Motif rubriques convert between
 * two-digit code strings and enum values in both directions.
 */
using BraleZo.DSN.DAL;
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
	public partial class C_DeclarationSocialeNominative
	{
		/// <summary>
		/// Input record for the sub-group. Its fields are nullable, but the sub-group constructor
		/// casts several of them to non-nullable types, and such a cast throws
		/// InvalidOperationException on null. The fields that must be set are the motif field
		/// matching the chosen branch, DernierJourTravaille unless the contract start replaces it,
		/// and DateFinPrevisionnelle. Both subrogation dates must also be set when Subrogation is
		/// true and the subrogation block runs.
		/// </summary>
		public class C_ArretTravail
		{
			/// <summary>
			/// Read when the sub-group is built with no motif argument. The accident-date rule also
			/// tests it in every branch.
			/// </summary>
			public C_Enum.EMotifArret? MotifArret { get; set; }
			public C_Enum.EMotifTempsPartielTherapeutique? MotifArret_TPT { get; set; }
			public C_Enum.EMotifArretTravail? MotifArret_AT { get; set; }
		

			public DateTime? DernierJourTravaille { get; set; }
			public DateTime? DateFinPrevisionnelle { get; set; }
			public bool Subrogation { get; set; }
			public DateTime? SubrogationDateDebut { get; set; }
			public DateTime? SubrogationDateFin { get; set; }
			public string Iban { get; set; }
			public string Bic { get; set; }
			public DateTime? DateReprise { get; set; }
			public C_Enum.EMotifReprise? MotifReprise { get; set; }
			public DateTime? DateAccident { get; set; }
		}

		public partial class C_SousGroupeArretTravail : C_SousGroupe
		{
			/// <summary>
			/// Exactly one of Motif, Motif_TPT and Motif_AT is set when the motif argument is null,
			/// empty, "TPT" or "AT"; the others stay null. Any other argument sets none of them.
			/// </summary>
			public C_RubriqueMotif Motif { get; set; }
			public C_RubriqueMotif_TPT Motif_TPT { get; set; }
			public C_RubriqueMotif_AT Motif_AT { get; set; }
			public C_RubriqueDernierJour DernierJour { get; set; }
			public C_RubriqueDateFinPrevisionnelle DateFinPrevisionnelle { get; set; }
			public C_RubriqueSubrogation Subrogation { get; set; }
			public C_RubriqueSubrogationDateDebut SubrogationDateDebut { get; set; }
			public C_RubriqueSubrogationDateFin SubrogationDateFin { get; set; }
			public C_RubriqueIban Iban { get; set; }
			public C_RubriqueBic Bic { get; set; }
			public C_RubriqueRepriseDate RepriseDate { get; set; }
			public C_RubriqueRepriseMotif MotifReprise { get; set; }
			public C_RubriqueDateAccident DateAccident { get; set; }

			public class C_RubriqueMotif : C_Rubrique
			{
				public C_Enum.EMotifArret Valeur { get; set; }

				/// <summary>
				/// Maps a two-digit code to its motif, for example "04" to
				/// CongéSuiteAccidentTrajet. Code "08", any unlisted code and null all give null,
				/// since a string switch sends null to default. F_ValeurToString is the reverse
				/// mapping for every listed value.
				/// </summary>
				public static C_Enum.EMotifArret? GetEnumByCode(string codeMotif)
				{
					switch (codeMotif)
					{
						case "01": return C_Enum.EMotifArret.Maladie;
						case "02": return C_Enum.EMotifArret.MaternitéAdoption;
						case "03": return C_Enum.EMotifArret.PaternitéAccueilEnfant;
						case "04": return C_Enum.EMotifArret.CongéSuiteAccidentTrajet;
						case "05": return C_Enum.EMotifArret.CongéSuiteMaladieProfessionnelle;
						case "06": return C_Enum.EMotifArret.CongéSuiteAccidentTravailOuDeService;
						case "07": return C_Enum.EMotifArret.FemmeEnceinteDispenséeTravail;
						case "09": return C_Enum.EMotifArret.Adoption;
						case "10": return C_Enum.EMotifArret.Congésuiteàunemaladieimputable;
						case "11": return C_Enum.EMotifArret.Congémaladievicitmeguerre;
						case "12": return C_Enum.EMotifArret.Congélonguedurée;
						case "13": return C_Enum.EMotifArret.Congélonguemaladie;
						case "14": return C_Enum.EMotifArret.Congéinvaliditetemp;
						case "15": return C_Enum.EMotifArret.Tempsptmaladie;
						case "16": return C_Enum.EMotifArret.Tempsptat;
						case "17": return C_Enum.EMotifArret.Tempspttrajet;
						case "18": return C_Enum.EMotifArret.Tempsptmalprof;
						case "19": return C_Enum.EMotifArret.Deuilenfant;
						case "99": return C_Enum.EMotifArret.Annulation;
						default: return null;
					}
				}

				/// <summary>
				/// An enum value outside the listed cases yields the text "non défini" instead of a
				/// code, and F_GetDsnValue then quotes that text.
				/// </summary>
				public override string F_ValeurToString()
				{
					switch (Valeur)
					{
						case C_Enum.EMotifArret.Maladie: return "01";
						case C_Enum.EMotifArret.MaternitéAdoption: return "02";
						case C_Enum.EMotifArret.PaternitéAccueilEnfant: return "03";
						case C_Enum.EMotifArret.CongéSuiteAccidentTrajet: return "04";
						case C_Enum.EMotifArret.CongéSuiteMaladieProfessionnelle: return "05";
						case C_Enum.EMotifArret.CongéSuiteAccidentTravailOuDeService: return "06";
						case C_Enum.EMotifArret.FemmeEnceinteDispenséeTravail: return "07";
						case C_Enum.EMotifArret.Adoption: return "09";
						case C_Enum.EMotifArret.Congésuiteàunemaladieimputable: return "10";
						case C_Enum.EMotifArret.Congémaladievicitmeguerre: return "11";
						case C_Enum.EMotifArret.Congélonguedurée: return "12";
						case C_Enum.EMotifArret.Congélonguemaladie: return "13";
						case C_Enum.EMotifArret.Congéinvaliditetemp: return "14";
						case C_Enum.EMotifArret.Tempsptmaladie: return "15";
						case C_Enum.EMotifArret.Tempsptat: return "16";
						case C_Enum.EMotifArret.Tempspttrajet: return "17";
						case C_Enum.EMotifArret.Tempsptmalprof: return "18";
						case C_Enum.EMotifArret.Deuilenfant: return "19";
						case C_Enum.EMotifArret.Annulation: return "99";
						default: return "non défini";
					}
				}

				public override string F_ValeurToDescription()
				{
					return Luhn.GetDescription(Valeur);
				}

				/// <summary>
				/// Produces the rubrique code, a comma and the quoted code value; for Maladie this
				/// gives S21.G00.60.001,'01'.
				/// </summary>
				public override string F_GetDsnValue()
				{
					return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
				}

				/// <summary>
				/// The rubrique joins the sub-group by adding itself to the caller's list, so list
				/// must not be null.
				/// </summary>
				public C_RubriqueMotif(C_Enum.EMotifArret motif,
									   List<C_Rubrique> list)
				{
					this.Valeur = motif;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					P_RubriqueCode = "S21.G00.60.001";
					P_RubriqueLibelle = "Type";
					list.Add(this);
				}
			}


			public class C_RubriqueMotif_TPT : C_Rubrique
			{
				public C_Enum.EMotifTempsPartielTherapeutique Valeur { get; set; }

				/// <summary>
				/// Only codes 15 to 18 are accepted. Other codes give null, including those that
				/// C_RubriqueMotif accepts.
				/// </summary>
				public static C_Enum.EMotifTempsPartielTherapeutique? GetEnumByCode(string codeMotif)
				{
					switch (codeMotif)
					{
						case "15": return C_Enum.EMotifTempsPartielTherapeutique.TempsPartielTherapeutique_RisqueMaladie;
						case "16": return C_Enum.EMotifTempsPartielTherapeutique.TempsPartielTherapeutique_RisqueAccidentDeTravail;
						case "17": return C_Enum.EMotifTempsPartielTherapeutique.TempsPartielTherapeutique_RisqueAccidentDeTrajet;
						case "18": return C_Enum.EMotifTempsPartielTherapeutique.TempsPartielTherapeutique_RisqueMaladieProfessionnelle;
						default: return null;
					}
				}

				public override string F_ValeurToString()
				{
					switch (Valeur)
					{
						case C_Enum.EMotifTempsPartielTherapeutique.TempsPartielTherapeutique_RisqueMaladie: return "15";
						case C_Enum.EMotifTempsPartielTherapeutique.TempsPartielTherapeutique_RisqueAccidentDeTravail: return "16";
						case C_Enum.EMotifTempsPartielTherapeutique.TempsPartielTherapeutique_RisqueAccidentDeTrajet: return "17";
						case C_Enum.EMotifTempsPartielTherapeutique.TempsPartielTherapeutique_RisqueMaladieProfessionnelle: return "18";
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

				public C_RubriqueMotif_TPT(C_Enum.EMotifTempsPartielTherapeutique motif,
											List<C_Rubrique> list)
				{
					this.Valeur = motif;
					P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
					// Shares rubrique code S21.G00.60.001 with C_RubriqueMotif but has a different
					// label. The sub-group constructor creates at most one of the two.
					P_RubriqueCode = "S21.G00.60.001";
					P_RubriqueLibelle = "Motif de l’arrêt";
					list.Add(this);
				}
			}

			public partial class C_RubriqueMotif_AT : C_Rubrique
			{
				public C_Enum.EMotifArretTravail Valeur { get; set; }

				/// <summary>
				/// Accepts 01 to 06, 09 and 19. Code 07, which C_RubriqueMotif accepts, gives null
				/// here.
				/// </summary>
				public static C_Enum.EMotifArretTravail? GetEnumByCode(string codeMotif)
				{
					switch (codeMotif)
					{
						case "01": return C_Enum.EMotifArretTravail.Maladie;
						case "02": return C_Enum.EMotifArretTravail.Maternité;
						case "03": return C_Enum.EMotifArretTravail.PaternitéAccueilEnfant;
						case "04": return C_Enum.EMotifArretTravail.CongéSuiteAccidentTrajet;
						case "05": return C_Enum.EMotifArretTravail.CongéSuiteMaladieProfessionnelle;
						case "06": return C_Enum.EMotifArretTravail.CongéSuiteAccidentTravailOuDeService;
						case "09": return C_Enum.EMotifArretTravail.NaissanceAdoption;
						case "19": return C_Enum.EMotifArretTravail.DeuilEnfant;
						default: return null;
					}
				}
			}

			public C_SousGroupeArretTravail(C_ArretTravail arretTravail,
											C_DataService dsnDataService,
											string motif = null) : base(dsnDataService)
			{
				P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
				P_GroupeCode = "S21.G00.60";
				P_GroupeLibelle = "Arrêt de travail";
				// Reports progress through the base-class delegate before any rubrique is built.
				P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");

				// The motif argument picks which enum field of arretTravail supplies the motif and
				// which rubrique class encodes it.
				if (string.IsNullOrEmpty(motif))
				{
					var a = (C_Enum.EMotifArret)arretTravail.MotifArret;
					this.Motif = new C_RubriqueMotif(a, P_ListRubrique);
				}
				else
				{
					if (motif == "TPT")
					{
						var a = (C_Enum.EMotifTempsPartielTherapeutique)arretTravail.MotifArret_TPT;
						this.Motif_TPT = new C_RubriqueMotif_TPT(a, P_ListRubrique);
					}
					else if (motif == "AT")
					{
						var a = (C_Enum.EMotifArretTravail)arretTravail.MotifArret_AT;
						this.Motif_AT = new C_RubriqueMotif_AT(a, P_ListRubrique);
					}
				}

				// When a contract is known and the last day worked is before its start date, the
				// contract start date is written instead; a last day two days before the start
				// becomes the start date. A null DernierJourTravaille makes the lifted comparison
				// false, so control reaches the cast in the else branch.
				if (dsnDataService.P_ContratTravail != null
					&& arretTravail.DernierJourTravaille < dsnDataService.P_ContratTravail.DateDebut)
					this.DernierJour = new C_RubriqueDernierJour(dsnDataService.P_ContratTravail.DateDebut, P_ListRubrique);
				else
					this.DernierJour = new C_RubriqueDernierJour((DateTime)arretTravail.DernierJourTravaille, P_ListRubrique);

				// DateFinPrevisionnelle is emitted unconditionally, so it must be set.
				this.DateFinPrevisionnelle = new C_RubriqueDateFinPrevisionnelle((DateTime)arretTravail.DateFinPrevisionnelle,
				P_ListRubrique);

				//ancien DUE
				if ((P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail &&
					P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.DsnMensuelle) || motif == "AT")
				{
					// Reached for any nature other than the resumption signal and the monthly DSN,
					// and for the AT motif whatever the nature. The flag rubrique is written even
					// when it is false. The dates, IBAN and BIC follow only when the flag is true,
					// and IBAN and BIC are passed through as given.
					this.Subrogation = new C_RubriqueSubrogation(arretTravail.Subrogation, P_ListRubrique);
					if (arretTravail.Subrogation)
					{
						this.SubrogationDateDebut = new C_RubriqueSubrogationDateDebut((DateTime)arretTravail.SubrogationDateDebut, P_ListRubrique);
						this.SubrogationDateFin = new C_RubriqueSubrogationDateFin((DateTime)arretTravail.SubrogationDateFin, P_ListRubrique);
						this.Iban = new C_RubriqueIban(arretTravail.Iban, P_ListRubrique);
						this.Bic = new C_RubriqueBic(arretTravail.Bic, P_ListRubrique);
					}
				}

				// Resumption date and motif are considered only for these two natures. Each is
				// emitted only when present, independently of the other.
				if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail ||
					P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
				{
					if (arretTravail.DateReprise.HasValue)
						this.RepriseDate = new C_RubriqueRepriseDate(arretTravail.DateReprise.Value, P_ListRubrique);
					if (arretTravail.MotifReprise.HasValue)
						this.MotifReprise = new C_RubriqueRepriseMotif(arretTravail.MotifReprise.Value, P_ListRubrique);
				}

				// Tests MotifArret whatever motif argument was passed. In the TPT and AT branches,
				// a null MotifArret matches none of these values, so no accident date is written.
				// When the motif matches, the date is emitted only if it is present and the nature
				// is not the monthly DSN.
				if (arretTravail.MotifArret == C_Enum.EMotifArret.CongéSuiteAccidentTrajet ||
					arretTravail.MotifArret == C_Enum.EMotifArret.CongéSuiteAccidentTravailOuDeService ||
					arretTravail.MotifArret == C_Enum.EMotifArret.CongéSuiteMaladieProfessionnelle)
				{
					if (arretTravail.DateAccident != null)
						if (P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.DsnMensuelle)
							this.DateAccident = new C_RubriqueDateAccident(arretTravail.DateAccident.Value, P_ListRubrique);
				}
			}
		}
	}
}
