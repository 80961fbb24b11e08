/*
 * Builds the DSN payment blocks for a declaration: one versement group (S21.G00.20) per payment
 * record and cotisation bordereau groups (S21.G00.22), each held as an ordered list of coded
 * rubriques. Every rubrique constructor sets its value, usage, code and label and then appends
 * itself to the list it is given, so the order of construction is the order in P_ListRubrique.
 * C_SousGroupeVersementOps reads one C_groupe20 record. C_SousGroupeCotisationBordereau has three
 * constructors: one loads rates and runs the V2 calculations, one builds a prime exceptionnelle
 * regularisation, and one rebuilds a single month's cotisations from C_groupe23 rows. All of them
 * use the shared C_DataService for payroll info, rates and commune codes.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeVersementOps : C_SousGroupe
        {
            //---------------------------------------------------------------------------------------
            /// <summary>Cons de la classe pour DPD et DUE</summary>
            /// <param name="g20">Groupe20 contenant les infos sur le paiement</param>
            /// <param name="dsnDataService">Contexte accès aux infos</param>
            /// <param name="pMoisRegul">Mois de régularisation</param>
            //---------------------------------------------------------------------------------------
            public C_SousGroupeVersementOps(C_groupe20 g20, C_DataService dsnDataService, string pMoisRegul) : base(dsnDataService)
            {
                // moisRegul starts as "M-1" and is replaced whenever pMoisRegul is not null, so an
                // empty string also replaces the default. It is used only in the group label.
                string moisRegul = "M-1";
                if (pMoisRegul != null)
                {
                    moisRegul = pMoisRegul;
                }
                // The rubriques below are built in order and each appends itself to
                // P_ListRubrique. The dots in v005montant become commas before Convert.ToDecimal
                // parses it with the current culture, so "1234.56" is read as "1234,56". Rubriques
                // 001 and 003 to 007 are always built, while 002 is skipped when its input is null
                // or empty.
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.20";
                P_GroupeLibelle = $"Versement Organisme de protection sociale: {g20.v001id} -Regul {moisRegul}-";
                // The label is sent to the splash-screen delegate before any rubrique is built, so
                // the progress message names the organism and month being generated.
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");
                //rubrique S21.G00.20.001(organisme de protection social)
                IdentifiantOps = new C_RubriqueIdentifiantOps(g20.v001id, P_ListRubrique);
                //rubrique S21.G00.20.002(pas utile)
                if (!string.IsNullOrEmpty(g20.v002entiteAffec))
                    EntiteAffectation = new C_RubriqueEntiteAffectation(g20.v002entiteAffec, P_ListRubrique);
                //rubrique S21.G00.20.003(bic)
                Bic = new C_RubriqueBic(g20.v003bic, P_ListRubrique);
                //rubrique S21.G00.20.004(Iban)
                Iban = new C_RubriqueIban(g20.v004iban, P_ListRubrique);
                //rubrique S21.G00.20.005(Montant du versement)
                Montant = new C_RubriqueMontant(Convert.ToDecimal(g20.v005montant.Replace(".", ",")), P_ListRubrique);
                //rubrique S21.G00.20.006 (date debut periode de rattachement)
                RattachementDebut = new C_RubriqueRattachementDebut(C_DeclarationSocialeNominative.F_StringToDate(g20.v006debutperiode), P_ListRubrique);
                //rubrique S21.G00.20.007(date fin periode de rattachement)
                RattachementFin = new C_RubriqueRattachementFin(C_DeclarationSocialeNominative.F_StringToDate(g20.v007finperiode), P_ListRubrique);
                // Rubriques 008 to 012 are added only when the norm in use is not Phase2V1, and
                // each one in that block is skipped when its input is blank. Trim is called
                // directly on v010modepaiement and v011datepaiement, so those two fields must not
                // be null. Enum.Parse ignores case but throws on text that matches no
                // EModePaiement name. IdentifiantOps is appended above this block, and
                // C_RubriqueModePaiement searches the list for it, so that order must be kept.
                if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    //rubrique S21.G00.20.008(code delegataire de gestion)
                    if (!string.IsNullOrEmpty(g20.v008codeDelGestion))
                        CodeDelagataireGestion = new C_RubriqueCodeDelagataireGestion(g20.v008codeDelGestion, P_ListRubrique);
                    //Rubrique S21.G00.20.010(Mode de paiement)
                    if (g20.v010modepaiement.Trim().Length > 0)
                        ModePaiement = new C_RubriqueModePaiement((C_Enum.EModePaiement)Enum.Parse(typeof(C_Enum.EModePaiement), g20.v010modepaiement, true), P_ListRubrique);
                    //Rubrique S21.G00.20.011(Date de paiement)
                    if (g20.v011datepaiement.Trim().Length > 0)
                        DatePaiement = new C_RubriqueDatePaiement(C_DeclarationSocialeNominative.F_StringToDate(g20.v011datepaiement), P_ListRubrique);
                    //rubrique S21.G00.20.012(Siret du payeur)
                    if (!string.IsNullOrEmpty(g20.v012siretPayeur))
                        SiretPayeur = new C_RubriqueSiretPayeur(g20.v012siretPayeur, P_ListRubrique);
                }
            }
            /// <summary>
            /// Rebuilds the composant list from CurrentVersementOps. Each composant gets its own
            /// C_SousGroupeComposantVersement, which is added as a child sub-group.
            /// </summary>
            public void LoadSousGroupeComposantVersement()
            {
                // The list is created on first use and cleared on later calls, so it always
                // mirrors CurrentVersementOps.ListComposantVersement after a call.
                if (ListComposantVersement == null)
                    ListComposantVersement = new List<C_ComposantVersement>();
                ListComposantVersement.Clear();

                // P_ListSousGroupe is not cleared here, so a second call appends a second set of
                // composant sub-groups next to the first.
                foreach (C_ComposantVersement composantVersement in CurrentVersementOps.ListComposantVersement)
                {
                    var sousGroupeCompoVersement = new C_SousGroupeComposantVersement(composantVersement, P_DsnDataService);
                    // The sub-group and the raw composant are added in the same iteration, so both
                    // lists share the same order and count for this call.
                    P_ListSousGroupe.Add(sousGroupeCompoVersement);
                    ListComposantVersement.Add(composantVersement);
                }
            }

            //-----------------------------------------------------------------------------------
            #region SOUS CLASSES

            public sealed class C_RubriqueIdentifiantOps : C_Rubrique
            {
                /// <summary>
                /// Rubrique code S21.G00.20.001 is the key that C_RubriqueModePaiement looks up in
                /// the shared list. The bordereau group builds this same class as well.
                /// </summary>
                public C_RubriqueIdentifiantOps(string identifiant, List<C_Rubrique> list)
                {
                    P_Valeur = identifiant;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.20.001";
                    P_RubriqueLibelle = "Identifiant Organisme de Protection Sociale";
                    // Like every rubrique in this file, it joins the caller's list inside its own
                    // constructor, so it is already in P_ListRubrique before the caller assigns
                    // the property.
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueEntiteAffectation : C_Rubrique
            {
                /// <summary>
                /// Built only when g20.v002entiteAffec is non-empty, so the rubrique is either
                /// absent or holds the string as given.
                /// </summary>
                public C_RubriqueEntiteAffectation(string entite, List<C_Rubrique> list)
                {
                    P_Valeur = entite;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.20.002";
                    P_RubriqueLibelle = "Entité d'affectation des opérations";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueBic : C_Rubrique
            {
                public C_RubriqueBic(string bic, List<C_Rubrique> list)
                {
                    // The BIC is stored as given, with no format check in this class.
                    P_Valeur = bic;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.20.003";
                    P_RubriqueLibelle = "Bic";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueIban : C_Rubrique
            {
                public C_RubriqueIban(string iban, List<C_Rubrique> list)
                {
                    // The IBAN is stored as given. Its key is checked later in
                    // F_ControlerCoherence rather than here, so building the rubrique never fails
                    // on a bad IBAN.
                    P_Valeur = iban;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.20.004";
                    P_RubriqueLibelle = "Iban";
                    list.Add(this);
                }
                /// <summary>
                /// The base checks run first, then Luhn.ValidateIban is applied to P_Valeur. A
                /// false result adds "Clé Iban invalide" to listErreur, so errors accumulate for
                /// the whole declaration instead of being thrown.
                /// </summary>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    if (!Luhn.ValidateIban(P_Valeur))
                    {
                        F_AddErreur(listErreur, "Clé Iban invalide");
                    }
                }
            }

            public sealed class C_RubriqueMontant : C_Rubrique
            {
                public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
                {
                    // The amount passes through C_DataService.InverserSigne_Declaration and then
                    // F_NormaliserDecimal before it becomes the text in P_Valeur. Callers hand
                    // over the amount they computed, and this constructor applies that sign
                    // handling once.
                    montant = C_DataService.InverserSigne_Declaration(montant);
                    P_Valeur = F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.20.005";
                    P_RubriqueLibelle = "Montant du versement";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueRattachementDebut : C_Rubrique
            {
                public C_RubriqueRattachementDebut(DateTime dateDebut, List<C_Rubrique> list)
                {
                    // The value is eight digits: day, month and four-digit year with no
                    // separators.
                    P_Valeur = dateDebut.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.20.006";
                    P_RubriqueLibelle = "Date de début de période de rattachement";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueRattachementFin : C_Rubrique
            {
                public C_RubriqueRattachementFin(DateTime dateFin, List<C_Rubrique> list)
                {
                    // Same eight-digit day-month-year format as the start date. The two dates are
                    // stored independently, with no check of their order here.
                    P_Valeur = dateFin.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.20.007";
                    P_RubriqueLibelle = "Date de fin de période de rattachement";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueCodeDelagataireGestion : C_Rubrique
            {
                public C_RubriqueCodeDelagataireGestion(string codeDelegataireGestion, List<C_Rubrique> list)
                {
                    // Only built outside Phase2V1 and only for a non-empty code, so this
                    // rubrique's presence depends on both the norm and the input.
                    P_Valeur = codeDelegataireGestion;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.20.008";
                    P_RubriqueLibelle = "Code délégataire de gestion";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueModePaiement : C_Rubrique
            {
                /// <summary>
                /// This rubrique keeps its value in the enum Valeur and never sets P_Valeur, so its
                /// output text comes only from F_ValeurToString.
                /// </summary>
                public C_Enum.EModePaiement Valeur { get; set; }
                #region FONCTIONS
                //------------------------------------------------------------------------------------------
                /// <summary>Retourne la valeur sous forme string</summary>
                //------------------------------------------------------------------------------------------
                public override string F_ValeurToString()
                {
                    // Each named mode maps to a two-digit code from "01" to "06". Any other
                    // EModePaiement value gives an empty string.
                    switch (Valeur)
                    {
                        case C_Enum.EModePaiement.Cheque:
                            return "01";
                        case C_Enum.EModePaiement.Virement:
                            return "02";
                        case C_Enum.EModePaiement.Prelevement:
                            return "03";
                        case C_Enum.EModePaiement.TitreInterBancaireDePaiement:
                            return "04";
                        case C_Enum.EModePaiement.PrelevementSepaInterentreprise:
                            return "05";
                        case C_Enum.EModePaiement.VersementRealiseParAutreEtablissement:
                            return "06";
                        default:
                            return "";
                    }
                }
                //------------------------------------------------------------------------------------------
                /// <summary>Retourne la valeur sous forme de Requete DSN</summary>
                //------------------------------------------------------------------------------------------
                public override string F_GetDsnValue()
                {
                    // Wraps the code in quotes after the rubrique code. For example, Virement
                    // gives "S21.G00.20.010,'02'", and an unmapped mode gives "S21.G00.20.010,''".
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }
                //------------------------------------------------------------------------------------------
                /// <summary>Convertir une valeur en description</summary>
                //------------------------------------------------------------------------------------------
                public override string F_ValeurToDescription()
                {
                    // The description comes from Luhn.GetDescription applied to the enum value,
                    // not from the two-digit code.
                    return Luhn.GetDescription(Valeur);
                }
                #endregion

                //-----------------------------------------------------------------------------------
                #region CONSTRUCTEUR

                public C_RubriqueModePaiement(C_Enum.EModePaiement modePaiement, List<C_Rubrique> list)
                {
                    // Prelevement is first turned into PrelevementSepaInterentreprise. The list
                    // search then replaces the mode with PrelevementSepaInterentreprise whenever
                    // rubrique S21.G00.20.001 holds one of the three listed identifiers. That
                    // search only sees rubriques already added, so IdentifiantOps must be built
                    // into the same list first. Otherwise the forced mode never applies.
                    if (modePaiement == C_Enum.EModePaiement.Prelevement)
                        modePaiement = C_Enum.EModePaiement.PrelevementSepaInterentreprise;
                    // si urssaf ou dgfip le mode de paiement est forcé en prélèvement SEPA interentreprise
                    //SIRET URSSAF = 41765671700028 ENTETE =31463548300014 , dgfip = DGFIP
                    if (list.Find(x => x.P_RubriqueCode == "S21.G00.20.001" && x.P_Valeur == "31463548300014"  || x.P_RubriqueCode == "S21.G00.20.001" && x.P_Valeur == "41765671700028" || x.P_RubriqueCode == "S21.G00.20.001" && x.P_Valeur == "DGFIP") != null)
                        Valeur = C_Enum.EModePaiement.PrelevementSepaInterentreprise;
                    else Valeur = modePaiement;

                    // Only usage, code and label are set here. The value lives in Valeur, which
                    // was chosen just above.
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.20.010";
                    P_RubriqueLibelle = "Mode Paiement";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriqueDatePaiement : C_Rubrique
            {
                public C_RubriqueDatePaiement(DateTime datePaiement, List<C_Rubrique> list)
                {
                    // Built only when v011datepaiement is not blank. It uses the same eight-digit
                    // day-month-year text as the period dates.
                    P_Valeur = datePaiement.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.20.011";
                    P_RubriqueLibelle = "Date de paiement";
                    list.Add(this);
                }
            }
            public sealed class C_RubriqueSiretPayeur : C_Rubrique
            {
                public C_RubriqueSiretPayeur(string siretPayeur, List<C_Rubrique> list)
                {
                    // The SIRET is stored as given when non-empty, with no length or key check in
                    // this class.
                    P_Valeur = siretPayeur;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.20.012";
                    P_RubriqueLibelle = "SIRET payeur";
                    list.Add(this);
                }
            }
            #endregion
        }
        public partial class C_SousGroupeCotisationBordereau : C_SousGroupe
        {
            /// <summary>
            /// Payroll info fetched from the data service in each of the three constructors, before
            /// any rubrique or calculation.
            /// </summary>
            public infos_paye InfosPaye;
            //---------------------------------------------------------------------------------------
            /// <summary>Cons de la classe pour DPD et DUE</summary>
            /// <param name="dsnDataService">Contexte accès aux infos</param>
            //---------------------------------------------------------------------------------------
            public C_SousGroupeCotisationBordereau(string identifiantOps,
                                                   string entiteAffectation,
                                                   DateTime rattachementDebut,
                                                   DateTime rattachementFin,
                                                   decimal montant,
                                                   string codePostal,
                                                   C_DataService dsnDataService) : base(dsnDataService)
            {
                // DebutPeriode must be set here, because TauxV2 is looked up from it at the end of
                // the constructor.
                DebutPeriode = rattachementDebut;
                FinPeriode = rattachementFin;
                // InfosPaye is loaded before LoadListCotisation and the calculations, so they run
                // with this declaration's payroll info already available.
                InfosPaye = P_DsnDataService.F_GetInfoPaye();
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.22";
                P_GroupeLibelle = "Bordereau de cotisation due";

                // The cotisation list is loaded for the same period bounds before any rubrique is
                // added to this group.
                LoadListCotisation(rattachementDebut, rattachementFin);



                //rubrique S21.G00.22.001
                IdentifiantOps = new C_RubriqueIdentifiantOps(identifiantOps, P_ListRubrique);
                //rubrique S21.G00.22.004
                RattachementDebut = new C_RubriqueRattachementDebut(rattachementDebut, P_ListRubrique);
                //rubrique S21.G00.22.005
                RattachementFin = new C_RubriqueRattachementFin(rattachementFin, P_ListRubrique);
                //rubrique S21.G00.22.006
                Montant = new C_RubriqueMontant(montant, P_ListRubrique);

                // The INSEE commune code stored in P_InfosDsn wins when it is non-empty. Otherwise
                // the data service derives one from codePostal, so codePostal only matters when
                // that stored code is blank.
                CodeInseeCommune = !string.IsNullOrEmpty(P_DsnDataService.P_InfosDsn.dsn_code_insee_commune) ? P_DsnDataService.P_InfosDsn.dsn_code_insee_commune : P_DsnDataService.F_GetCodeInseeCommuneByCodePostal(codePostal);
                // A chained assignment that sets every listed total to zero before the V2
                // calculation below. MtContDOETH, Ctp635_Base, Montant_base_Ctp423_apprenti and
                // NbReduction are not in this chain and keep their default values.
                BaseFillon = RedFillon = RedLodeom = AssForfsoc = MtForfsoc = AssForfsocbis = MtForfsocbis = NbHSup = MtRedHsupPat = BaseCsg942 = MtCsg942 = BaseCsg279 = MtCsg279 = BaseRds289 = MtRds289 = Ctp510_Montant_Total_Prime_Exceptionnelle = Ctp635_Montant_Complementaire = Ctp637_Montant_Deduction = Ctp635_Taux_Complementaire = Ctp003_Montant_Total_Exoneration_Heure_Sup_PO = Montant_Total_Reduction_Chomage = MtCFPmoins11Ctp959 = MtCFPPlus11Ctp971 = MtCFPCDDCtp987 = MtTACtp992 = AssietteCDD = Assiette_FC = Assiette_TA = 0;
                BaseCsgRDS060 = MtCsgRds060 = MtEcretementCsgRds = Ctp719_Montant_Contribution_Indemnites_Rupture_Conventionnelle = Ctp719_Base_Contribution_Indemnites_Rupture_Conventionnelle = Ctp719_Taux_Contribution_Indemnites_Rupture_Conventionnelle = 0;
                // Each Ctp property gets a fresh, empty Hashtable, so no table carries entries
                // from another bordereau.
                Ctp027 = new Hashtable();
                Ctp100 = new Hashtable();
                Ctp863 = new Hashtable();
                Ctp260 = new Hashtable();
                Ctp161 = new Hashtable();
                Ctp293 = new Hashtable();
                Ctp295 = new Hashtable();
                Ctp296 = new Hashtable();
                Ctp963 = new Hashtable();
                Ctp327 = new Hashtable();
                Ctp332 = new Hashtable();
                Ctp236 = new Hashtable();
                Ctp343 = new Hashtable();
                Ctp430 = new Hashtable();
                Ctp437 = new Hashtable();
                Ctp450 = new Hashtable();
                Ctp451 = new Hashtable();
                Ctp452 = new Hashtable();
                Ctp701 = new Hashtable();
                Ctp772 = new Hashtable();
                Ctp725 = new Hashtable();
                Ctp423 = new Hashtable();
                Ctp726 = new Hashtable();
                Ctp900 = new Hashtable();
                Ctp937 = new Hashtable();
                Ctp992 = new Hashtable();
                Ctp959 = new Hashtable();
                Ctp971 = new Hashtable();
                Ctp987 = new Hashtable();
                // Rates are chosen by DebutPeriode. The calculation and the loading of aggregated
                // cotisations run last, after the totals, the tables and CodeInseeCommune are all
                // in place.
                TauxV2 = P_DsnDataService.F_GetTauxV2(DebutPeriode);
                CalculerMontantsV2(CodeInseeCommune);
                LoadSousGroupeCotisationAgregeeV2();
            }
            //-----------------------------------------------------------------------------------
            public C_SousGroupeCotisationBordereau(string identifiantOps, string entiteAffectation, DateTime rattachementDebut, DateTime rattachementFin, decimal montant, string codePostal, C_DataService dsnDataService, string pMoisRegul) : base(dsnDataService)
            {
                // This constructor builds only the prime exceptionnelle regularisation. The month
                // text goes into the label and nowhere else.
                string moisRegul = pMoisRegul;
                DebutPeriode = rattachementDebut;
                FinPeriode = rattachementFin;
                InfosPaye = P_DsnDataService.F_GetInfoPaye();
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.22";
                P_GroupeLibelle = "Bordereau de cotisation due - Regul Prime Exceptionnelle " + moisRegul + "-";

                // The cotisation list is loaded exactly as in the full constructor, even though
                // only the code 510 total is added here.
                LoadListCotisation(rattachementDebut, rattachementFin);

                //rubrique S21.G00.22.001
                IdentifiantOps = new C_RubriqueIdentifiantOps(identifiantOps, P_ListRubrique);
                //rubrique S21.G00.22.004
                RattachementDebut = new C_RubriqueRattachementDebut(rattachementDebut, P_ListRubrique);
                //rubrique S21.G00.22.005
                RattachementFin = new C_RubriqueRattachementFin(rattachementFin, P_ListRubrique);

                CodeInseeCommune = !string.IsNullOrEmpty(P_DsnDataService.P_InfosDsn.dsn_code_insee_commune) ? P_DsnDataService.P_InfosDsn.dsn_code_insee_commune : P_DsnDataService.F_GetCodeInseeCommuneByCodePostal(codePostal);

                // The total starts at zero and only the sum below feeds it, so nothing from
                // another bordereau carries over.
                Ctp510_Montant_Total_Prime_Exceptionnelle = 0;
                // CotisationAgregee is created or emptied before use, so this bordereau only ever
                // holds the single 510 entry added below.
                if (CotisationAgregee == null)
                    CotisationAgregee = new List<C_SousGroupeCotisationAgregee>();
                CotisationAgregee.Clear();

                //Chargement de la somme de versement de prime exceptionnelle
                List<decimal?> lPrimeExceptionnelle = P_DsnDataService.F_Get_Liste_Prime_Exceptionnelle_Decembre_2018();
                // Null entries add zero, because Convert.ToDecimal of a null boxed value returns
                // 0. For example, 100.40, null and 50.20 sum to 150.60, and an empty list leaves
                // the total at 0.
                if (lPrimeExceptionnelle.Count > 0)
                    foreach (decimal? dec in lPrimeExceptionnelle)
                        Ctp510_Montant_Total_Prime_Exceptionnelle += Convert.ToDecimal(dec);
                // With a zero total the constructor stops here. No aggregated cotisation is added
                // and the Montant rubrique is never created, so Montant stays null.
                if (Ctp510_Montant_Total_Prime_Exceptionnelle == 0) return;           

                // The total is rounded to whole units with midpoints away from zero: 150.60
                // becomes 151, 12.5 becomes 13 and -12.5 becomes -13.
                Ctp510_Montant_Total_Prime_Exceptionnelle = Math.Round(Ctp510_Montant_Total_Prime_Exceptionnelle, MidpointRounding.AwayFromZero);
                // The rounded total is passed as the assiette with rate 0 and cotisation 0, under
                // code "510" and the AutreAssiette qualifier.
                AddNewCotisationAgregee("510 Prime Exceptionnelle", "510", C_Enum.EQualifiantAssiette.AutreAssiette, 0,
                    Ctp510_Montant_Total_Prime_Exceptionnelle, 0, null);

                // The montant argument is overwritten with zero, so rubrique 006 always carries
                // zero here. It is appended after the date rubriques, later in P_ListRubrique than
                // in the other constructors.
                montant = 0;
                Montant = new C_RubriqueMontant(montant, P_ListRubrique);
            }
            //-----------------------------------------------------------------------------------
            public C_SousGroupeCotisationBordereau(string identifiantOps, string entiteAffectation, DateTime rattachementDebut, DateTime rattachementFin, decimal montant, string codePostal, C_DataService dsnDataService, List<C_groupe23> lg23Regul, string pMoisRegul) : base(dsnDataService)
            {
                // The "M-1" default is overwritten on the next line, so the label always shows
                // pMoisRegul as passed.
                string moisRegul = "M-1";
                moisRegul = pMoisRegul;
                DebutPeriode = rattachementDebut;
                FinPeriode = rattachementFin;
                InfosPaye = P_DsnDataService.F_GetInfoPaye();
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.22";
                P_GroupeLibelle = "Bordereau de cotisation due" + " -Regul " + moisRegul + "-";

                // The cotisation list is loaded for the regularised period before rubriques 001,
                // 004, 005 and 006 are added in that order.
                LoadListCotisation(rattachementDebut, rattachementFin);

                //rubrique S21.G00.22.001
                IdentifiantOps = new C_RubriqueIdentifiantOps(identifiantOps, P_ListRubrique);
                //rubrique S21.G00.22.004
                RattachementDebut = new C_RubriqueRattachementDebut(rattachementDebut, P_ListRubrique);
                //rubrique S21.G00.22.005
                RattachementFin = new C_RubriqueRattachementFin(rattachementFin, P_ListRubrique);
                //rubrique S21.G00.22.006
                Montant = new C_RubriqueMontant(montant, P_ListRubrique);

                CodeInseeCommune = !string.IsNullOrEmpty(P_DsnDataService.P_InfosDsn.dsn_code_insee_commune) ? P_DsnDataService.P_InfosDsn.dsn_code_insee_commune : P_DsnDataService.F_GetCodeInseeCommuneByCodePostal(codePostal);

                // The aggregated list is created or cleared, so only rows from the shared
                // differences list for this month end up in it.
                if (CotisationAgregee == null)
                    CotisationAgregee = new List<C_SousGroupeCotisationAgregee>();
                CotisationAgregee.Clear();

                // Reads the static list C_DeclarationSocialeNominative.P_listCotAgregeeDiff_1,
                // which all instances share. Rows are kept only when valDebutPeriode equals
                // pMoisRegul exactly as a string.
                foreach (C_groupe23 g23VsG24Differe in C_DeclarationSocialeNominative.P_listCotAgregeeDiff_1)
                {
                    //Uniquement les cotisations du mois régularisé
                    if (g23VsG24Differe.valDebutPeriode != pMoisRegul) continue;

                    // Qualifier "920" becomes AutreAssiette, and any other qualifier, empty
                    // included, becomes AssiettePlafonnée.
                    C_Enum.EQualifiantAssiette eQualifiant = g23VsG24Differe.val002QualifiantAssiette == "920" ? C_Enum.EQualifiantAssiette.AutreAssiette : C_Enum.EQualifiantAssiette.AssiettePlafonnée;
                    // A blank rate gives 0. Otherwise its dots become commas before parsing, so
                    // "13.10" is read as "13,10".
                    decimal taux = g23VsG24Differe.val003TauxCotisation.Trim().Length == 0 ? 0 : Convert.ToDecimal(g23VsG24Differe.val003TauxCotisation.Replace(".", ","));

                    //Les rubriques contenant une cotisation
                    if (g23VsG24Differe.val001CodeCotisation == "437" || g23VsG24Differe.val001CodeCotisation == "671" ||
                        g23VsG24Differe.val001CodeCotisation == "004" || g23VsG24Differe.val001CodeCotisation == "005" ||
                        g23VsG24Differe.val001CodeCotisation == "363" || g23VsG24Differe.val001CodeCotisation == "462" ||
                        g23VsG24Differe.val001CodeCotisation == "472" || g23VsG24Differe.val001CodeCotisation == "463" ||
                        g23VsG24Differe.val001CodeCotisation == "473" || g23VsG24Differe.val001CodeCotisation == "463" ||
                        g23VsG24Differe.val001CodeCotisation == "473" || g23VsG24Differe.val001CodeCotisation == "701" ||
                        g23VsG24Differe.val001CodeCotisation == "900" || g23VsG24Differe.val001CodeCotisation == "668" ||
                        g23VsG24Differe.val001CodeCotisation == "669" ||
                        (g23VsG24Differe.val001CodeCotisation == "100" && g23VsG24Differe.val002QualifiantAssiette == "920") ||
                        (g23VsG24Differe.val001CodeCotisation == "726" && g23VsG24Differe.val002QualifiantAssiette == "920") ||
                        (g23VsG24Differe.val001CodeCotisation == "296" && g23VsG24Differe.val002QualifiantAssiette == "920") ||
                        (g23VsG24Differe.val001CodeCotisation == "963" && g23VsG24Differe.val002QualifiantAssiette == "920"))
                    {
                        // Codes in the list above, plus codes 100, 726, 296 and 963 when their
                        // qualifier is "920", are emitted only when their cotisation amount is
                        // non-zero. Their assiette is passed along as read, with blank text giving
                        // 0.
                        decimal montantCotisation = g23VsG24Differe.val005MtCotisation.Trim().Length == 0 ? 0 : Convert.ToDecimal(g23VsG24Differe.val005MtCotisation.Replace(".", ","));
                        if (montantCotisation != 0)
                        {
                            AddNewCotisationAgregee(g23VsG24Differe.val001CodeCotisation,
                                                    g23VsG24Differe.val001CodeCotisation,
                                                    eQualifiant,
                                                    taux,
                                                    g23VsG24Differe.val004MtAssiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g23VsG24Differe.val004MtAssiette.Replace(".", ",")),
                                                    montantCotisation,
                                                    "");
                        }
                    }
                    else //les autres rubriques sans cotisation
                    {
                        // Every other row is emitted only when its assiette is non-zero, with
                        // cotisation 0. For example, code "100" with a qualifier other than "920"
                        // lands here and keeps only its assiette.
                        decimal montantAssiette = g23VsG24Differe.val004MtAssiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g23VsG24Differe.val004MtAssiette.Replace(".", ","));
                        if (montantAssiette != 0)
                        {
                            AddNewCotisationAgregee(g23VsG24Differe.val001CodeCotisation,
                                                    g23VsG24Differe.val001CodeCotisation,
                                                    eQualifiant,
                                                    taux,
                                                    montantAssiette,
                                                    0,
                                                    "");
                        }
                    }
                }
            }

            //------------------------------------------------------------------------------------------------
            #region PROPRIETES
            //Rubrique S21.G00.22.001
            public C_RubriqueIdentifiantOps IdentifiantOps { get; set; }
            //Rubrique S21.G00.22.002
            public C_RubriqueEntiteAffectation EntiteAffectation { get; set; }
            //Rubrique S21.G00.22.004
            public C_RubriqueRattachementDebut RattachementDebut { get; set; }
            //Rubrique S21.G00.22.005
            public C_RubriqueRattachementFin RattachementFin { get; set; }
            //Rubrique S21.G00.22.006
            public C_RubriqueMontant Montant { get; set; }

            /// <summary>
            /// The V2 and V1 cotisation lists are separate properties. None of the constructors in
            /// this file assigns them directly.
            /// </summary>
            public List<C_CotisationSalarieV2> ListCotisationV2 { get; set; }
            public List<C_CotisationSalarieV1> ListCotisationV1 { get; set; }

            /// <summary>
            /// Aggregated cotisation sub-groups of this bordereau. The two regularisation
            /// constructors reset this list before filling it.
            /// </summary>
            public List<C_SousGroupeCotisationAgregee> CotisationAgregee { get; set; }

            /// <summary>
            /// The period bounds, copied from the rattachement dates. DebutPeriode also selects
            /// TauxV2.
            /// </summary>
            public DateTime DebutPeriode { get; set; }
            public DateTime FinPeriode { get; set; }

            /// <summary>
            /// The rate set returned by F_GetTauxV2 for DebutPeriode. Only the first constructor
            /// assigns it.
            /// </summary>
            public taux_cotisation TauxV2 { get; set; }
            /// <summary>
            /// Either the INSEE code stored in P_InfosDsn or the one derived from the postal code.
            /// Every constructor sets it.
            /// </summary>
            public string CodeInseeCommune { get; set; }
            public decimal AssForfsoc { get; set; }
            public decimal MtForfsoc { get; set; }
            public decimal AssForfsocbis { get; set; }
            public decimal MtForfsocbis { get; set; }
            public decimal NbHSup { get; set; }
            public decimal MtRedHsupPat { get; set; }
            public decimal RedFillon { get; set; }
            public decimal RedLodeom { get; set; }
            public decimal BaseCsg942 { get; set; }
            public decimal MtCsg942 { get; set; }
            public decimal BaseCsg279 { get; set; }
            public decimal MtCsg279 { get; set; }
            public decimal BaseRds289 { get; set; }
            public decimal MtRds289 { get; set; }
            public decimal BaseCsgRDS060 { get; set; }
            public decimal MtCsgRds060 { get; set; }
            public decimal MtEcretementCsgRds { get; set; }
            public decimal MtContDOETH { get; set; }
            public decimal MtCFPmoins11Ctp959 { get; set; }
            public decimal MtCFPPlus11Ctp971 { get; set; }
            public decimal MtCFPCDDCtp987 { get; set; }
            public decimal MtTACtp992 { get; set; }
            public decimal AssietteCDD { get; set; }
            public decimal Assiette_FC { get; set; }
            public decimal Assiette_TA { get; set; }
            public decimal Ctp635_Montant_Complementaire { get; set; }
            public decimal Ctp635_Taux_Complementaire { get; set; }
            public decimal Ctp637_Montant_Deduction { get; set; }
            public decimal Ctp635_Base { get; set; }
            public decimal Ctp510_Montant_Total_Prime_Exceptionnelle { get; set; }
            public decimal Ctp003_Montant_Total_Exoneration_Heure_Sup_PO { get; set; }
            public decimal Montant_Total_Reduction_Chomage { get; set; }
            public decimal Montant_base_Ctp423_apprenti { get; set; }
            public decimal Ctp719_Montant_Contribution_Indemnites_Rupture_Conventionnelle { get; set; }
            public decimal Ctp719_Taux_Contribution_Indemnites_Rupture_Conventionnelle { get; set; }
            public decimal Ctp719_Base_Contribution_Indemnites_Rupture_Conventionnelle { get; set; }
            /// <summary>
            /// Per-code tables, each replaced with an empty Hashtable by the first constructor
            /// only. The two regularisation constructors leave them null.
            /// </summary>
            public Hashtable Ctp027 { get; set; }
            public Hashtable Ctp100 { get; set; }
            public Hashtable Ctp863 { get; set; }
            public Hashtable Ctp161 { get; set; }
            public Hashtable Ctp260 { get; set; }
            public Hashtable Ctp293 { get; set; }
            public Hashtable Ctp295 { get; set; }
            public Hashtable Ctp296 { get; set; }
            public Hashtable Ctp963 { get; set; }
            public Hashtable Ctp327 { get; set; }
            public Hashtable Ctp332 { get; set; }
            public Hashtable Ctp236 { get; set; }
            public Hashtable Ctp343 { get; set; }
            public Hashtable Ctp430 { get; set; }
            public Hashtable Ctp437 { get; set; }
            public Hashtable Ctp450 { get; set; }
            public Hashtable Ctp451 { get; set; }
            public Hashtable Ctp452 { get; set; }
            public Hashtable Ctp701 { get; set; }
            public Hashtable Ctp726 { get; set; }
            public Hashtable Ctp772 { get; set; }
            public Hashtable Ctp725 { get; set; }
            public Hashtable Ctp900 { get; set; }
            public Hashtable Ctp937 { get; set; }
            public Hashtable Ctp423 { get; set; }
            public Hashtable Ctp992 { get; set; }
            public Hashtable Ctp987 { get; set; }
            public Hashtable Ctp971 { get; set; }
            public Hashtable Ctp959 { get; set; }
            public decimal BaseFillon { get; set; }
            /// <summary>
            /// NbReduction is not assigned by any constructor here, so it starts at zero.
            /// </summary>
            public int NbReduction { get; set; }
            #endregion
        }
    } // End Class
} // End NameSpace
