/*
 * Builds the DSN blocks for versement components (S21.G00.55), establishment contributions
 * (S21.G00.82), changes of prevoyance recipient (S21.G00.16), the néant recipient (S20.G00.08),
 * and the declaration headers for néant and history-resumption declarations. It also defines plain
 * string holders for several groups, a shared INSEE commune rubrique, and the fields of the envoi
 * block. Each sub-group constructor sets its code, label and usage, reports progress through
 * P_DelegateSendMessageSplashScreen, then creates its rubriques. Each rubrique constructor fills
 * its value, usage, code and label, then appends itself to the list it is given, usually the
 * owning sub-group's P_ListRubrique. The order in which rubriques are constructed is therefore the
 * order in which they appear in that list.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        #region S21.G00.55

        public partial class C_SousGroupeComposantVersement : C_SousGroupe
        {
            /// <summary>
            /// Needs a non-null cv, because its members are read for both the label and the
            /// rubriques. The rubriques go into P_ListRubrique in the order 001, optional 002, 003,
            /// 004, so their list order matches their codes.
            /// </summary>
            public C_SousGroupeComposantVersement(C_ComposantVersement cv, C_DataService dsnDataService, string mLibelleRegul) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.55";
                // String concatenation turns null parts into nothing. For example, Libelle "A",
                // TypeVersement "B" and regul "C" give "Composant versement A B - Regul C -".
                P_GroupeLibelle = "Composant versement " + cv.Libelle + " " + cv.TypeVersement + " - Regul " + mLibelleRegul + " -";
                // The delegate is invoked with no null check, so it must be set before this
                // constructor runs; otherwise Invoke throws a NullReferenceException.
                P_DelegateSendMessageSplashScreen.Invoke("Génération : " + P_GroupeLibelle);

                Montant = new C_RubriqueMontant(cv.MontantVersé, this.P_ListRubrique);
                // The population type is optional: when it is null or empty, no S21.G00.55.002
                // rubrique is created or added, and the list holds only three rubriques.
                if (!string.IsNullOrEmpty(cv.TypePopulation))
                {
                    TypePopulation = new C_RubriqueTypePopulation(cv.TypePopulation, this.P_ListRubrique);
                }
                // The affectation code and period are always created, even when cv supplies empty
                // values, because both rubriques are marked Obligatoire.
                CodeAffectation = new C_RubriqueCodeAffectation(cv.CodeAffectation, this.P_ListRubrique);
                PeriodeAffectation = new C_RubriquePeriodeAffectation(cv.PeriodeAffectation, this.P_ListRubrique);
            }

            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriqueMontant : C_Rubrique
            {
                /// <summary>
                /// The amount is not declared as given. It goes through
                /// C_DataService.InverserSigne_Declaration first, and the result is then formatted
                /// by F_NormaliserDecimal. The S21.G00.82.001 value further down skips the first of
                /// these two steps.
                /// </summary>
                public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
                {
                    montant = C_DataService.InverserSigne_Declaration(montant);
                    P_Valeur = F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.55.001";
                    P_RubriqueLibelle = "Montant versé";
                    list.Add(this);
                }
            }

            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriqueTypePopulation : C_Rubrique
            {
                /// <summary>
                /// This is only constructed when the type is non-empty (see the check in the
                /// sub-group constructor). The string is stored unchanged.
                /// </summary>
                public C_RubriqueTypePopulation(string typePopulation, List<C_Rubrique> list)
                {
                    P_Valeur = typePopulation;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.55.002";
                    P_RubriqueLibelle = "Type de population";
                    list.Add(this);
                }
            }

            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriqueCodeAffectation : C_Rubrique
            {
                /// <summary>
                /// The setter writes straight into _valeur instead of going through the base
                /// setter, so whatever logic the base setter has does not run for the affectation
                /// code. Reads still go through base.P_Valeur's getter.
                /// </summary>
                public override string P_Valeur
                {
                    set
                    {
                        _valeur = value;
                    }
                    get
                    {
                        return base.P_Valeur;
                    }
                }

                /// <summary>
                /// The constructor's P_Valeur assignment goes through the override above, so
                /// codeAffectation is stored as passed.
                /// </summary>
                public C_RubriqueCodeAffectation(string codeAffectation, List<C_Rubrique> list)
                {
                    P_Valeur = codeAffectation;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.55.003";
                    P_RubriqueLibelle = "Code affectation";
                    list.Add(this);
                }
            }

            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriquePeriodeAffectation : C_Rubrique
            {
                /// <summary>
                /// The period string is stored exactly as passed; unlike the dates in S21.G00.82 it
                /// is not reformatted here.
                /// </summary>
                public C_RubriquePeriodeAffectation(string periodeAffectation, List<C_Rubrique> list)
                {
                    P_Valeur = periodeAffectation;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.55.004";
                    P_RubriqueLibelle = "Période affectation";
                    list.Add(this);
                }
            }
        }

        #endregion S21.G00.55

        /// <summary>
        /// The constructor only fills the group header and creates no rubriques. Whoever uses this
        /// block must construct each rubrique with this instance's P_ListRubrique and assign it to
        /// the matching property. The order of those constructions decides the order in the list.
        /// </summary>
        public class C_SousGroupeCotisationEtablissement : C_SousGroupe
        {
            /// <summary>
            /// Nothing in this class assigns these properties. They stay null until set from
            /// outside, and setting one does not add it to P_ListRubrique; only the rubrique's
            /// constructor does that.
            /// </summary>
            public C_RubriqueValeur Valeur { set; get; }
            public C_RubriqueCodeCotisation CodeCotisation { set; get; }
            public C_RubriqueRattachementDebut RattachementDebut { set; get; }
            public C_RubriqueRattachementFin RattachementFin { set; get; }
            public C_RubriqueReferenceReglementaireContractuelle ReferenceReglementaireContractuelle { set; get; }

            /// <summary>
            /// The splash-screen delegate must be set, as in the S21.G00.55 sub-group, since it is
            /// invoked unconditionally.
            /// </summary>
            public C_SousGroupeCotisationEtablissement( C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.82";
                P_GroupeLibelle = "Cotisation établissement";
                P_DelegateSendMessageSplashScreen.Invoke("Génération : " + P_GroupeLibelle);
            }

            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriqueValeur : C_Rubrique
            {
                /// <summary>
                /// The value is only normalized, with no sign inversion, unlike the S21.G00.55.001
                /// amount.
                /// </summary>
                public C_RubriqueValeur(decimal valeur, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(valeur);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.82.001";
                    P_RubriqueLibelle = "Valeur";
                    list.Add(this);
                }
            }
            #region Rubrique code cotisation
            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriqueCodeCotisation : C_Rubrique
            {
                /// <summary>
                /// The code is kept as an enum in this private property and P_Valeur is never
                /// assigned. The text written to the file therefore comes only from
                /// F_ValeurToString through the F_GetDsnValue override.
                /// </summary>
                private C_Enum.ECodeCotisation Valeur { get; set; }

                /// <summary>
                /// Maps each known enum member to its three-digit code string. The numbers are not
                /// contiguous (for example, 008 and 014 to 017 never appear) and the cases are not
                /// listed in numeric order (090 comes before 069). For example, Faps gives "009"
                /// and ContributionOETHréelledue gives "068".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ECodeCotisation.Adfpa:
                            return "001";
                        case C_Enum.ECodeCotisation.Apnab:
                            return "002";
                        case C_Enum.ECodeCotisation.AssietteCongesPayesCccaBtp:
                            return "003";
                        case C_Enum.ECodeCotisation.Cppntt:
                            return "004";
                        case C_Enum.ECodeCotisation.DeveloppementParitarisme:
                            return "005";
                        case C_Enum.ECodeCotisation.DialogueSocial:
                            return "006";
                        case C_Enum.ECodeCotisation.Faf:
                            return "007";
                        case C_Enum.ECodeCotisation.Faps:
                            return "009";
                        case C_Enum.ECodeCotisation.Fastt:
                            return "010";
                        case C_Enum.ECodeCotisation.FondsPerequation:
                            return "011";
                        case C_Enum.ECodeCotisation.Ifc:
                            return "012";
                        case C_Enum.ECodeCotisation.Orga:
                            return "013";
                        case C_Enum.ECodeCotisation.PromotionRecrutement:
                            return "018";
                        case C_Enum.ECodeCotisation.AttacheesPopulationNonSalariesAyantDroit:
                            return "019";
                        case C_Enum.ECodeCotisation.AttacheesPopulationNonSalariesRetraites:
                            return "020";
                        case C_Enum.ECodeCotisation.Fmse:
                            return "021";
                        case C_Enum.ECodeCotisation.ValHor:
                            return "022";
                        case C_Enum.ECodeCotisation.ChiffreAffaire:
                            return "023";
                        case C_Enum.ECodeCotisation.NombreHeuresInterim:
                            return "024";
                        case C_Enum.ECodeCotisation.ContributionRegimesSupplementaireRetraiteRente:
                            return "025";
                        case C_Enum.ECodeCotisation.ContributionRegimesSupplementaireRetraitePrime:
                            return "026";
                        case C_Enum.ECodeCotisation.ContributionRegimesSupplementaireRetraiteDotation:
                            return "027";
                        case C_Enum.ECodeCotisation.ContributionAdditionnelleRentesLiquidees:
                            return "028";
                        case C_Enum.ECodeCotisation.ContributionRegimesSupplementaireRetraiteRente7Pourcent:
                            return "029";
                        case C_Enum.ECodeCotisation.ContributionRegimesSupplementaireRetraiteRente14Pourcent:
                            return "030";
                        case C_Enum.ECodeCotisation.ContributionAdditionnelleSolidariteAutonomie:
                            return "031";
                        case C_Enum.ECodeCotisation.ContributionSocialeGeneRdsTaux380Pourcent:
                            return "032";
                        case C_Enum.ECodeCotisation.ContributionSocialeGeneRdsTaux620Pourcent:
                            return "033";
                        case C_Enum.ECodeCotisation.ContributionSocialeGeneRdsTaux660Pourcent:
                            return "034";
                        case C_Enum.ECodeCotisation.ContributionSocialeGeneRdsTaux750Pourcent:
                            return "035";
                        case C_Enum.ECodeCotisation.TtcAssietteCddAvecCongesPayesBtp:
                            return "036";
                        case C_Enum.ECodeCotisation.TtcAssietteAvecCongesPayesBtp:
                            return "037";
                        case C_Enum.ECodeCotisation.TtcAssietteSansCongesPayes:
                            return "038";
                        case C_Enum.ECodeCotisation.TtcAssietteCongesPayesSalariesNonSoumisCccabtp:
                            return "039";
                        case C_Enum.ECodeCotisation.TtcAssietteHorsCongesPayesSalariesNonSoumiscccabtp:
                            return "040";
                        case C_Enum.ECodeCotisation.MaladieAvantagesPreretraite:
                            return "041";
                        case C_Enum.ECodeCotisation.MaladieAvantageRetraite:
                            return "042";
                        case C_Enum.ECodeCotisation.MaladieAlsaceMoselleAvantageRetraite:
                            return "043";
                        case C_Enum.ECodeCotisation.ForfaitSocial8Pourcent:
                            return "044";
                        case C_Enum.ECodeCotisation.ForfaitSocial20Pourcent:
                            return "045";
                        case C_Enum.ECodeCotisation.CotisationsOrganismesOuSyndicatsProfessionnelsRecouvrésParAudiens:
                            return "046";
                        case C_Enum.ECodeCotisation.CotisationForfaitSocialA16Pourcent:
                            return "047";
                        case C_Enum.ECodeCotisation.ContributionOETHbruteavantdéductions:
                            return "065";
                        case C_Enum.ECodeCotisation.ContributionOETHnetteavantécrêtement:
                            return "066";
                        case C_Enum.ECodeCotisation.ContributionOETHnetteaprèsécrêtement:
                            return "067";
                        case C_Enum.ECodeCotisation.ContributionOETHréelledue:
                            return "068";
                        case C_Enum.ECodeCotisation.VersementLiberatoireTaxeApprentissage:
                            return "076";
                        case C_Enum.ECodeCotisation.SpecifiquePrevoyance:
                            return "090";
                        case C_Enum.ECodeCotisation.DépensesOETHprévuesparlaccordetnonréalisées:
                            return "069";
                        case C_Enum.ECodeCotisation.Dépensedéductibleliéeàlaparticipationàdesévénements:
                            return "071";
                        case C_Enum.ECodeCotisation.ExonérationTaxedapprentissagepourunemployeurdapprentdontlamassesalarialeestinférieureà6SMICs:
                            return "074";
                        case C_Enum.ECodeCotisation.DéductionsrelativesauxCFAdentrepriseetouaufinancementdesoffresnouvelledeformationparapprentissage:
                            return "075";
                        case C_Enum.ECodeCotisation.Contributionsupplémentaireàlapprentissage:
                            return "079";
                        case C_Enum.ECodeCotisation.ExonérationdelacontributionsupplémentaireàlapprentissageCSA:
                            return "080";
                        // Any member without a case yields an empty string, so the rubrique is
                        // still written, with an empty quoted value.
                        default:
                            return "";
                    }
                }

                /// <summary>
                /// Builds the output line from the rubrique code and the mapped value in single
                /// quotes. For example, with Faps this gives S21.G00.82.002,'009'; with an unmapped
                /// member it gives S21.G00.82.002,''.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                /// <summary>
                /// Only the enum is stored; the string conversion is deferred until
                /// F_ValeurToString or F_GetDsnValue is called.
                /// </summary>
                public C_RubriqueCodeCotisation(C_Enum.ECodeCotisation codeCotisation, List<C_Rubrique> list)
                {
                    Valeur = codeCotisation;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.82.002";
                    P_RubriqueLibelle = "Code de cotisation";
                    list.Add(this);
                }
            }
            #endregion
            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriqueRattachementDebut : C_Rubrique
            {
                public C_RubriqueRattachementDebut(DateTime dateDebut, List<C_Rubrique> list)
                {
                    // The "ddMMyyyy" pattern gives two-digit day, two-digit month and four-digit
                    // year with no separators. For example, the 5th of March becomes 0503 followed
                    // by the year. The time part is dropped.
                    P_Valeur = dateDebut.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.82.003";
                    P_RubriqueLibelle = "Date de début de période de rattachement";
                    list.Add(this);
                }
            }

            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriqueRattachementFin : C_Rubrique
            {
                public C_RubriqueRattachementFin(DateTime dateFin, List<C_Rubrique> list)
                {
                    // Uses the same ddMMyyyy formatting as the start date. Nothing here checks
                    // that the end date is not before the start date.
                    P_Valeur = dateFin.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.82.004";
                    P_RubriqueLibelle = "Date de fin de période de rattachement";
                    list.Add(this);
                }
            }
             #region Rubrique référence réglementaire
            // ReSharper disable once ClassNeverInstantiated.Global
            public sealed class C_RubriqueReferenceReglementaireContractuelle : C_Rubrique
            {
                /// <summary>
                /// The reference is stored unchanged even though the rubrique is Obligatoire; an
                /// empty or null string is not rejected here.
                /// </summary>
                public C_RubriqueReferenceReglementaireContractuelle(string referenceReglementaireContractuelle, List<C_Rubrique> list)
                {
                    P_Valeur = referenceReglementaireContractuelle;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.82.005";
                    P_RubriqueLibelle = "Référence réglementaire ou contractuelle";
                    list.Add(this);
                }
            }
            #endregion
        }

        /// <summary>
        /// Always emits the modification date, then one rubrique for each change entry whose name
        /// is recognised.
        /// </summary>
        public class C_SousGroupeChangementDestinataireAdhesionPrevoyance : C_SousGroupe
        {
            public C_RubriqueDateModification DateModification { set; get; }
            public C_RubriqueOrganisme Organisme { set; get; }
            public C_RubriqueDelegataire Delegataire { set; get; }

            /// <summary>
            /// Both listChangements and its entries are dereferenced, so neither may be null. An
            /// empty list still produces a valid block containing only S21.G00.16.001.
            /// </summary>
            public C_SousGroupeChangementDestinataireAdhesionPrevoyance(DateTime dateModification, List<C_Changement> listChangements, C_DataService dsnDataService) : base(dsnDataService)
            {
                P_GroupeCode = "S21.G00.16";
                P_GroupeLibelle = "Changements destinataire Adhésion Prévoyance";
                P_DelegateSendMessageSplashScreen.Invoke("Génération : " + P_GroupeLibelle);
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                // The date is created before the loop, so it is always the first rubrique in the
                // list.
                DateModification = new C_RubriqueDateModification(dateModification, this.P_ListRubrique);

                // Names are matched exactly and case-sensitively; any other name is skipped
                // silently. Rubriques follow the order of listChangements, so a "Delegataire"
                // entry listed first comes before "Organisme". A name that appears twice adds two
                // rubriques, and the property keeps only the last one.
                foreach (var c in listChangements)
                {
                    switch (c.Name)
                    {
                        case "Organisme":
                            Organisme = new C_RubriqueOrganisme(c.Value, this.P_ListRubrique);
                            break;
                        case "Delegataire":
                            Delegataire = new C_RubriqueDelegataire(c.Value, this.P_ListRubrique);
                            break;
                    }
                }
            }

            public sealed class C_RubriqueDateModification : C_Rubrique
            {
                public C_RubriqueDateModification(DateTime date, List<C_Rubrique> list)
                {
                    // Same ddMMyyyy format as the S21.G00.82 dates.
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.16.001";
                    P_RubriqueLibelle = "Date de la modification";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueOrganisme : C_Rubrique
            {
                /// <summary>
                /// The value is stored unchanged and the rubrique is Conditionnelle. It only exists
                /// when the change list contains an "Organisme" entry.
                /// </summary>
                public C_RubriqueOrganisme(string ancienCodeOrganisme, List<C_Rubrique> list)
                {
                    P_Valeur = ancienCodeOrganisme;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.16.002";
                    P_RubriqueLibelle = "Ancien Code Organisme de Prévoyance";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDelegataire : C_Rubrique
            {
                /// <summary>
                /// Same as the organisme rubrique, but triggered by a "Delegataire" entry and coded
                /// S21.G00.16.003.
                /// </summary>
                public C_RubriqueDelegataire(string ancienCodeDelegataire, List<C_Rubrique> list)
                {
                    P_Valeur = ancienCodeDelegataire;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.16.003";
                    P_RubriqueLibelle = "Ancien Code délégataire de gestion";
                    list.Add(this);
                }
            }
        }

        /// <summary>
        /// Holds exactly one rubrique, the caisse code, created in the constructor.
        /// </summary>
        public class C_SousGroupeIdentifiantOrganismeDestinataireNeant : C_SousGroupe
        {
            public C_RubriqueCodeCaisse CodeCaisse { set; get; }

            /// <summary>
            /// codeCaisse is stored as given, with no check, even though its rubrique is
            /// Obligatoire.
            /// </summary>
            public C_SousGroupeIdentifiantOrganismeDestinataireNeant(string codeCaisse, C_DataService dsnDataService) : base(dsnDataService)
            {
                P_GroupeCode = "S20.G00.08";
                P_GroupeLibelle = "Identifiant de l’organisme destinataire de la déclaration « néant »";
                P_DelegateSendMessageSplashScreen.Invoke("Génération : " + P_GroupeLibelle);
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                CodeCaisse = new C_RubriqueCodeCaisse(codeCaisse, this.P_ListRubrique);
            }

            public sealed class C_RubriqueCodeCaisse : C_Rubrique
            {
                public C_RubriqueCodeCaisse(string codeCaisse, List<C_Rubrique> list)
                {
                    P_Valeur = codeCaisse;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S20.G00.08.001";
                    P_RubriqueLibelle = "Code caisse";
                    list.Add(this);
                }
            }
        }

        /// <summary>
        /// Builds the declaration header for a néant DSN, then appends the rubriques already held
        /// by the contact and company blocks, so a single P_ListRubrique holds the whole sequence.
        /// </summary>
        public class C_SousGroupeDsnNeant : C_SousGroupeDeclaration
        {
            public C_SousGroupeContactDeclare ContactDeclare { set; get; }

            /// <summary>
            /// contactDeclare and entreprise must be non-null and already built, since their
            /// P_ListRubrique contents are copied. Any rubrique added to them after this
            /// constructor runs will not appear in this list.
            /// </summary>
            public C_SousGroupeDsnNeant(C_Enum.ETypeDeclaration typeDeclaration, string fraction, int ordre, DateTime mois, string idAnnuleeOuRemplacee,
                string idMetier,
                C_SousGroupeContactDeclare contactDeclare,
                C_SousGroupeEntreprise entreprise, C_DataService dsnDataService) : base(dsnDataService)
            {
                // The nature is always DsnMensuelle and the field is always Totale (next lines),
                // whatever typeDeclaration is passed; only type, fraction, order, month, ids and
                // devise vary.
                NatureDeclaration = new C_RubriqueNatureDeclaration(C_Enum.ENatureDeclaration.DsnMensuelle, this.P_ListRubrique);
                DeclarationType = new C_RubriqueDeclarationType(typeDeclaration, this.P_ListRubrique);
                Fraction = new C_RubriqueDeclarationFraction(fraction, this.P_ListRubrique);
                Ordre = new C_RubriqueDeclarationOrdre(ordre, this.P_ListRubrique);
                Mois = new C_RubriqueDeclarationMois(mois, this.P_ListRubrique);
                IdDeclarationAnnuleeOuRemplacee = new C_RubriqueIdDeclarationAnnuleeOuRemplacee(idAnnuleeOuRemplacee, this.P_ListRubrique);
                // The file date is the local clock time at the moment this object is constructed,
                // not at the time the file is written.
                DateFichier = new C_RubriqueDeclarationDateFichier(DateTime.Now, this.P_ListRubrique);
                Champ = new C_RubriqueDeclarationChamp(C_Enum.EChampDeclaration.Totale, this.P_ListRubrique);
                IdMetier = new C_RubriqueIdentifiantMetier(idMetier, this.P_ListRubrique);

                #region Note de version DSN V2021.0 – Livrable 1 du 27/08/2020
                // Ajout de la devise Euro dans toutes les DSN
                if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2021V1)
                {
                    // The enum comparison uses the underlying numeric values of
                    // ENumeroVersionNormeUtilisee, so it holds only while later norms have higher
                    // values. The static NormeUtilisee is read once, here, so changing it later
                    // does not add or remove the devise.
                    Devise = new C_RubriqueDeclarationDevise(C_Enum.EDevise.Euro, this.P_ListRubrique);
                }
                #endregion

                // The contact rubriques are added after the header (and after the devise when
                // present), and before the company rubriques. The same instances are shared with
                // contactDeclare, not copied.
                ContactDeclare = contactDeclare;
                foreach (var rubrique in contactDeclare.P_ListRubrique)
                {
                    P_ListRubrique.Add(rubrique);
                }

                // The company rubriques come last. Like the contact rubriques they are shared
                // references, so changing one is visible through both lists.
                Entreprise = entreprise;
                foreach (var rubrique in entreprise.P_ListRubrique)
                {
                    P_ListRubrique.Add(rubrique);
                }
            }
        }

        /// <summary>
        /// Builds the same header, devise rule and appended contact and company rubriques as
        /// C_SousGroupeDsnNeant, in the same order. Nature is also fixed to DsnMensuelle and the
        /// field to Totale.
        /// </summary>
        public class C_SousGroupeDsnRepriseHistorique : C_SousGroupeDeclaration
        {
            public C_SousGroupeContactDeclare ContactDeclare { set; get; }

            public C_SousGroupeDsnRepriseHistorique(C_Enum.ETypeDeclaration typeDeclaration, string fraction, int ordre, DateTime mois, string idAnnuleeOuRemplacee,
                string idMetier,
                C_SousGroupeContactDeclare contactDeclare,
                C_SousGroupeEntreprise entreprise, C_DataService dsnDataService) : base(dsnDataService)
            {
                NatureDeclaration = new C_RubriqueNatureDeclaration(C_Enum.ENatureDeclaration.DsnMensuelle, this.P_ListRubrique);
                DeclarationType = new C_RubriqueDeclarationType(typeDeclaration, this.P_ListRubrique);
                Fraction = new C_RubriqueDeclarationFraction(fraction, this.P_ListRubrique);
                Ordre = new C_RubriqueDeclarationOrdre(ordre, this.P_ListRubrique);
                Mois = new C_RubriqueDeclarationMois(mois, this.P_ListRubrique);
                IdDeclarationAnnuleeOuRemplacee = new C_RubriqueIdDeclarationAnnuleeOuRemplacee(idAnnuleeOuRemplacee, this.P_ListRubrique);
                // As in the néant header, the file date is taken from the local clock when the
                // object is built.
                DateFichier = new C_RubriqueDeclarationDateFichier(DateTime.Now, this.P_ListRubrique);
                Champ = new C_RubriqueDeclarationChamp(C_Enum.EChampDeclaration.Totale, this.P_ListRubrique);
                IdMetier = new C_RubriqueIdentifiantMetier(idMetier, this.P_ListRubrique);

                #region Note de version DSN V2021.0 – Livrable 1 du 27/08/2020
                // Ajout de la devise Euro dans toutes les DSN
                if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2021V1)
                {
                    // The same norm threshold as the néant header decides whether the Euro devise
                    // rubrique is added.
                    Devise = new C_RubriqueDeclarationDevise(C_Enum.EDevise.Euro, this.P_ListRubrique);
                }
                #endregion

                // The same sharing and ordering rules apply: contact rubriques first, company
                // rubriques last, both as shared references.
                ContactDeclare = contactDeclare;
                foreach (var rubrique in contactDeclare.P_ListRubrique)
                {
                    P_ListRubrique.Add(rubrique);
                }

                Entreprise = entreprise;
                foreach (var rubrique in entreprise.P_ListRubrique)
                {
                    P_ListRubrique.Add(rubrique);
                }
            }
        }

        #region Salarié en régularisation
        /// <summary>
        /// Identifies an employee by matricule and employment number. It also carries a list of
        /// employment numbers and a code-base string, but the constructor fills neither of these.
        /// </summary>
        public class Salarie_Regul
        {
            public string Matricule { set; get; }
            public string NumeroEmploi { get; set; }
            public List<String> list_NumEmploi { get; set; }
            public string G78_001_Code_Base { set; get; }
 
            /// <summary>
            /// list_NumEmploi starts as an empty list, so callers can add to it without a null
            /// check. G78_001_Code_Base stays null until it is assigned.
            /// </summary>
            public Salarie_Regul(string mat, string numEmploi)
            {
                Matricule = mat;
                NumeroEmploi = numEmploi;
                list_NumEmploi = new List<string>();
            }
        }
        #endregion

        /// <summary>
        /// A plain holder of string fields. Every field, including traite, starts as "" rather than
        /// null, so it can be read or concatenated before it is assigned.
        /// </summary>
        public class C_groupe22
        {
            public string v001idOrg = "";
            public string v002EntitéAffec = "";
            public string v003DebutRatt = "";
            public string v004FinRatt = "";
            public string v005MontantCot = "";
            public string traite = "";
        };

        /// <summary>
        /// Same pattern as C_groupe22: string-only fields initialized to "". Amounts and rates are
        /// kept as text, so callers must do any number formatting or parsing themselves.
        /// </summary>
        public class C_groupe23
        {
            public string val001CodeCotisation = "";
            public string val002QualifiantAssiette = "";
            public string val003TauxCotisation = "";
            public string val004MtAssiette = "";
            public string val005MtCotisation = "";
            public string val006CodeInseeCommune = "";
            public string valDebutPeriode = "";
        };

        /// <summary>
        /// A string holder whose fields start as "". It carries both niveau and v000Niveau, and
        /// both codeBase and v001CodeBase, as separate fields that nothing here keeps in sync.
        /// </summary>
        public class C_groupe78
        {
            public string niveau = "";
            public string v000Niveau = "";
            public string valTraite = "";
            public string codeBase = "";
            public string numSalarie = "";
            public string numEmploi = "";
            public string v001CodeBase = "";
            public string v002DebutPeriode = "";
            public string v003FinPeriode = "";
            public string v004Montant = "";
            public string v005IdTechAffil = "";
            public string traite = "";
        };

        /// <summary>
        /// A string holder whose fields start as "". It carries employee, employment and code-base
        /// keys next to the type and amount values.
        /// </summary>
        public class C_groupe79
        {
            public string niveau = "";
            public string numSalarie = "";
            public string numEmploi = "";
            public string codeBase = "";
            public string v001Type = "";
            public string v004Montant = "";
            public string organisme = "";
            public string traite = "";
            public string periode = "";
        };

        /// <summary>
        /// Same layout pattern as C_groupe78, with the same separate niveau and v000Niveau fields.
        /// Its fields also start as "".
        /// </summary>
        public class C_groupe81
        {
            public string niveau = "";
            public string v000Niveau = "";
            public string numSalarie = "";
            public string numEmploi = "";
            public string codeBase = "";
            public string v001codeCotisation = "";
            public string v003assiette = "";
            public string v004montant = "";
            public string v002idOrgoSocial = "";
            public string organisme = "";
            public string traite = "";
            public string periode = "";
        };

        /// <summary>
        /// A string holder for versement data whose fields all start as "". Dates, amounts and
        /// rates are stored as strings with no format enforced here.
        /// </summary>
        public class C_groupe50
        {
            public string val014TypePeriodePaie = "";
            public string niveau = "";
            public string val001DateVersement = "";
            public string val002RemunerationNetteFiscale = "";
            public string val003NumeroVersement = "";
            public string val004MontantNetVersé = "";
            public string val006Taux = "";
            public string val007TypePAS = "";
            public string val008IdentifiantPAS = "";
            public string val009MontantPAS = "";
            public string numSalarie = "";
            public string numEmploi = "";
            public string traite = "";
            public string periode = "";
        };

        /// <summary>
        /// A string holder for pay-period data; every field starts as "".
        /// </summary>
        public class C_groupe51
        {
            public string val001DebutPeriodePaie = "";
            public string val002FinPeriodePaie = "";
            public string val010NumeroContrat = "";
            public string val011Type = "";
            public string val012NombresHeures = "";
            public string val013Montant = "";
            public string numSalarie = "";
            public string numEmploi = "";
            public string traite = "";
        };

        /// <summary>
        /// A string holder whose fields start as "". It carries type, amount, period bounds,
        /// contract number and an origin versement date.
        /// </summary>
        public class C_groupe52
        {
            public string niveau = "";
            public string val001Type = "";
            public string val002Montant = "";
            public string val003DebutPeriode = "";
            public string val004FinPeriode = "";
            public string val006NumeroContrat = "";
            public string val007DateVersementOrigine = "";
            public string numSalarie = "";
            public string numEmploi = "";
            public string traite = "";
        };

        /// <summary>
        /// Same shape as C_groupe52 without the contract and origin-date fields; every field starts
        /// as "".
        /// </summary>
        public class C_groupe54
        {
            public string niveau = "";
            public string val001Type = "";
            public string val002Montant = "";
            public string val003DebutPeriode = "";
            public string val004FinPeriode = "";
            public string numSalarie = "";
            public string numEmploi = "";
            public string traite = "";
        };

        /// <summary>
        /// A string holder whose fields all start as "". It carries amount, period, payment mode
        /// and date, and bank identifiers, all as text.
        /// </summary>
        public class C_groupe20
        {
            public string v001id = "";
            public string v002entiteAffec = "";
            public string v003bic = "";
            public string v004iban = "";
            public string v005montant = "";
            public string v006debutperiode = "";
            public string v007finperiode = "";
            public string v008codeDelGestion = "";
            public string v010modepaiement = "";
            public string v011datepaiement = "";
            public string v012siretPayeur = "";
            public string traite = "";
        };

        /// <summary>
        /// Its v001 to v004 fields line up with the four rubriques built by
        /// C_SousGroupeComposantVersement (amount, population type, affectation code, affectation
        /// period). It also holds idorga and traite, and every field starts as "".
        /// </summary>
        public class C_groupe55
        {
            public string v001Montant = "";
            public string v002TypePopu = "";
            public string v003CodeAffec = "";
            public string v004PeriodeAffec = "";
            public string idorga = "";
            public string traite = "";
        };

        /// <summary>
        /// A string holder whose fields start as "". It keeps niveau and v000niveau apart, as in
        /// C_groupe78 and C_groupe81.
        /// </summary>
        public class C_groupe58
        {
            public string niveau = "";
            public string v000niveau = "";
            public string val006NumeroContrat = "";
            public string v001debutperiode = "";
            public string v002finperiode = "";
            public string v003type = "";
            public string v004montant = "";
            public string numSalarie = "";
            public string numEmploi = "";
            public string traite = "";
        };
        /// <summary>
        /// The rubrique code is passed in rather than fixed, so one class can produce the commune
        /// code under whatever code the caller supplies. The label is always "Code INSEE Commune"
        /// and the usage is always Conditionnelle.
        /// </summary>
        public sealed class C_RubriqueCodeInseeCommune : C_Rubrique
        {
            public C_RubriqueCodeInseeCommune(string valeur, string rubriqueCode, List<C_Rubrique> list)
            {
                P_Valeur = valeur;
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_RubriqueCode = rubriqueCode;
                P_RubriqueLibelle = "Code INSEE Commune";
                list.Add(this);
            }
        }
        public partial class C_SousGroupeEnvoi : C_SousGroupe, IEnumerable
        {
            /// <summary>
            /// These are public fields, not properties. Nothing shown here assigns them, so each is
            /// null until it is set elsewhere.
            /// </summary>
            public C_RubriqueNomLogicielUtilise NomLogicielUtilise;

            public C_RubriqueNomEditeur NomEditeur;

            public C_RubriqueNumeroVersionLogicielUtilise NumeroVersionLogicielUtilise;

            public C_RubriqueCodeConformitePreControle CodeConformitePreControle;

            public C_RubriqueCodeEnvoiFichierEssaiOuReel CodeEnvoiFichierEssaiOuReel;

            public C_RubriqueNumeroVersionNormeUtlisee NumeroVersionNormeUtlise;

            public C_RubriquePointDepot PointDepot;

            public C_RubriqueTypeEnvoi TypeDeEnvoi;
        }
    }
}
