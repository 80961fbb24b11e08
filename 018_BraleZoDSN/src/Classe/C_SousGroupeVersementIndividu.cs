/*
 * Builds the S21.G00.50 payment group for one employee, either from a contract with its payroll
 * data or from a regularisation record (C_groupe50). Each rubrique is constructed with
 * P_ListRubrique, so the order of the constructor calls fixes the order of rubriques in the group.
 * Both constructors read and then increment the shared counter
 * C_SousGroupeIndividu.P_VariableNumVersement to number payments, and each adds withheld-tax
 * amounts to TotalPAS under its own conditions. For the contract path, C_DsnService.NormeUtilisee
 * and the data service's declaration nature decide which rubriques appear, and the remuneration,
 * bonus, other-income and, for monthly declarations, net-element and base sub-groups are loaded at
 * the end.
 */
namespace BraleZo.DSN.Classe
{
    using BraleZo.DSN.DAL;
    using BraleZo.DSN.Services;
    using static Luhn;
    using System;
    using System.Collections.Generic;

    public partial class C_DeclarationSocialeNominative
    {
        public partial class C_SousGroupeVersementIndividu : C_SousGroupe
        {
            #region PropertyDatagetform
            /// <summary>
            /// The rubrique properties below are assigned by the constructors as each rubrique is
            /// created. A property that a constructor's path skips is left unassigned by that
            /// constructor.
            /// </summary>
            public C_DeclarationSocialeNominative.C_RubriqueDateDeVersement DateDeVersement { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueRemunerationNetteImposable RemunerationNet { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueNumeroVersement Numero { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueMontantNetVerse MontantNet { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueRémunérationNetteFiscalePotentielle RemunerationNettePotentielle { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueTauxDePrélèvementALaSource TauxPrelevement { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueTypeDuTauxDePrélèvementALaSource TypeTaux { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueMontantDePrélèvementALaSource MontantPrelevement { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueIdentifiantDuTauxDePrélèvementALaSource IdentifiantTaux { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueMontantDeLaPartNonImposableDuRevenu MontantDeLaPartNonImposableDuRevenu { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueMontantDeLabattementSurBaseFiscale MontantDeLabattementSurBaseFiscale { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueMontantSoumisAuPAS MontantSoumisAuPAS { get; set; }

            public C_DeclarationSocialeNominative.C_RubriqueMoisDSNMensuelleRattachementElementsDeclaresDansFCTU MoisDSNMensuelleRattachementElementsDeclaresDansFCTU { get; set; }

            /// <summary>
            /// The period bounds are set only by the contract constructor; the regularisation
            /// constructor does not assign them.
            /// </summary>
            public DateTime DebutPeriode { get; set; }

            public DateTime FinPeriode { get; set; }

            public List<ContratTravail> ListContratTravail { get; set; }

            public List<C_DeclarationSocialeNominative.C_SousGroupeRemuneration> ListRemuneration { get; set; }

            public List<C_DeclarationSocialeNominative.C_SousGroupeActivite> ListActivite { get; set; }

            public List<C_DeclarationSocialeNominative.C_SousGroupePrimeGratificationIndemnite> ListPrime { get; set; }

            public List<C_DeclarationSocialeNominative.C_SousGroupeBase> ListBases { get; set; }
            public string CodeSortieMatricule { get; set; }

            public List<C_DeclarationSocialeNominative.C_SousGroupeRevenuAutre> ListRevenuAutre { get; set; }

            public List<C_DeclarationSocialeNominative.C_SousGroupeElementRevenuCalculeNet> ListElementRevenuCalculeNet { get; set; }

            public List<C_PrimeGratificationIndemnite> ListElementDePaye { get; set; }

            public List<C_CotisationSalarieV1> ListCotisationV1 { get; set; }

            public List<C_CotisationSalarieV2> ListCotisationV2 { get; set; }

            public List<CotisationRetraiteV1> ListCotisationRetraiteV1 { get; set; }

            public List<cotisation_retraite> ListCotisationRetraiteV2 { get; set; }

            public Salarie Salarie { get; set; }

            /// <summary>
            /// Both constructors start this as an empty list.
            /// </summary>
            public List<C_DeclarationSocialeNominative.C_BaseAssujettie> ListBaseAssujettie { get; set; }
            #endregion PropertyDatagetform

            /// <summary>
            /// Static, so all instances share it. Each contract constructor overwrites it with its
            /// contract's employment number, and the last group built wins. Convert.ToInt16 throws
            /// OverflowException if that number is outside the short range.
            /// </summary>
            public static short NumEmploi;

            /// <summary>
            /// Starts true and is replaced by the regul argument in the contract constructor. The
            /// regularisation constructor leaves it true.
            /// </summary>
            private bool regul50 = true;
            /// <summary>
            /// Builds the group from one contract for the period debutPeriode to finPeriode. When
            /// zero is true, amounts are written as 0 and the cotisation check is skipped. The norm
            /// version and the declaration nature decide which rubriques are written, and the
            /// sub-groups are loaded last.
            /// </summary>
            public C_SousGroupeVersementIndividu(List<ContratTravail> listContratTravail, ContratTravail contrat, DateTime debutPeriode, DateTime finPeriode, C_DataService dsnDataService, bool regul, bool zero) : base(dsnDataService)
            {
                this.ListBaseAssujettie = new List<C_DeclarationSocialeNominative.C_BaseAssujettie>();
                this.ListContratTravail = listContratTravail;
                C_DeclarationSocialeNominative.C_SousGroupeVersementIndividu.NumEmploi = Convert.ToInt16(contrat.NumeroEmploi);
                this.DebutPeriode = debutPeriode;
                this.FinPeriode = finPeriode;
                this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                this.P_GroupeCode = "S21.G00.50";
                // The contract number is padded to five digits, so contract 42 gives "Versement
                // Individu-00042".
                this.P_GroupeLibelle = "Versement Individu-" + contrat.Numero.ToString("00000");
                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", this.P_GroupeLibelle));
                // The payment date is the end of the period.
                this.DateDeVersement = new C_DeclarationSocialeNominative.C_RubriqueDateDeVersement(finPeriode, this.P_ListRubrique);
                this.regul50 = regul;

                // default(decimal) wrapped in decimal? holds 0, not null. So the .Value call below
                // does not throw, and HasValue stays true even when zero is set or the nature is
                // an FCTU signal.
                decimal? remunerationNetteImposable = default(decimal);

                // FCTU signals get no net taxable remuneration rubrique.
                if (P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    if (!zero)
                        remunerationNetteImposable = new decimal?(contrat.RemunerationNetImposable);

                    this.RemunerationNet = new C_DeclarationSocialeNominative.C_RubriqueRemunerationNetteImposable(remunerationNetteImposable.Value, this.P_ListRubrique);
                }

                // The shared counter is read and formatted on two digits (3 gives "03", 100 gives
                // "100"), then incremented, so the next group built gets the following number. The
                // read and the increment must stay together.
                this.Numero = new C_DeclarationSocialeNominative.C_RubriqueNumeroVersement((C_SousGroupeIndividu.P_VariableNumVersement).ToString("00"), this.P_ListRubrique);
                C_DeclarationSocialeNominative.C_SousGroupeIndividu.P_VariableNumVersement++;

                // Runs only for Annee2018V1. The loop keeps the payroll, employee and employment
                // numbers of the last cotisation line, and an empty list leaves them at 0 for the
                // lookup.
                if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Annee2018V1)
                {
                    decimal? montantNetAPayer = default;
                    int numpaye = 0;
                    short numsal = 0;
                    short numem = 0;

                    foreach (C_CotisationSalarieV2 listcotisation in contrat.ListCotisationSalarieV2S)
                    {
                        numpaye = listcotisation.NumeroPaye;
                        numsal = listcotisation.NumeroSalarie;
                        numem = listcotisation.NumeroEmploi;
                    }

                    montantNetAPayer = C_DataService.CotisationSal_Get_Montant_Net_A_Payer(Convert.ToInt16(numpaye), numsal, numem);

                    this.MontantNet = new C_DeclarationSocialeNominative.C_RubriqueMontantNetVerse(montantNetAPayer.Value, this.P_ListRubrique);
                }
                // Runs for Annee2018V1 and every later norm, so for Annee2018V1 it follows the
                // block above.
                if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2018V1)
                {
                    //Test des cotisations avant POURRIS
                    int numpaye = 0;
                    short numsal = 0;
                    short numem = 0;
                    // With zero set, the presence check is skipped and the three identifiers stay
                    // 0.
                    if (!zero)
                    {
                        // Missing cotisation lines stop the whole generation with an exception
                        // asking for the payslips to be reissued.
                        if (contrat.ListCotisationSalarieV2S == null || contrat.ListCotisationSalarieV2S.Count == 0)
                            throw new Exception("Eléments de cotisations absents pour le mois en cours." +
                            "\nVous devez rééditer le ou les bulletins des employés concernés.\n\n");

                        // As above, only the identifiers of the last cotisation line are kept.
                        foreach (C_CotisationSalarieV2 listcotisation in contrat.ListCotisationSalarieV2S)
                        {
                            numpaye = listcotisation.NumeroPaye;
                            numsal = listcotisation.NumeroSalarie;
                            numem = listcotisation.NumeroEmploi;
                        }
                    }

                    if (P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        decimal valeur = default;

                        // Starts at 0, so a zero declaration writes a net amount of 0 without
                        // querying the data service.
                        System.Nullable<decimal> MontantNet = new System.Nullable<decimal>(valeur);
                        if (!zero)
                        {
                            MontantNet = C_DataService.CotisationSal_Get_Montant_Net_A_Payer(Convert.ToInt16(numpaye), numsal, numem);
                        }

                        this.MontantNet = new C_DeclarationSocialeNominative.C_RubriqueMontantNetVerse(MontantNet.Value, this.P_ListRubrique);
                    }

                    if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                    {
                        int numligpaye = 0;
                        decimal taux = default;
                        decimal montantpas = default;
                        string type1 = "";
                        string type2 = "";
                        // taux, montantpas and the two type strings come back through ref
                        // parameters. Any the call does not assign keep their initial 0 or empty
                        // value.
                        C_DataService.CotisationSal_Get_Infos_PAS(Convert.ToInt16(numpaye), numsal, numem, ref taux, ref montantpas, ref type1, ref type2);

                        C_Enum.ETypeTauxPAS typetaux = C_Enum.ETypeTauxPAS.InduRelatifAUnExerciceAntérieur;

                        // Periods starting before the date in this condition get a zero rate and
                        // identifier, the InduRelatif type and the fetched amount. TotalPAS is
                        // left untouched for them.
                        if (debutPeriode < Convert.ToDateTime("01/01/2019"))
                        {
                            typetaux = C_Enum.ETypeTauxPAS.InduRelatifAUnExerciceAntérieur;

                            this.TauxPrelevement = new C_DeclarationSocialeNominative.C_RubriqueTauxDePrélèvementALaSource(0, this.P_ListRubrique);
                            this.TypeTaux = new C_DeclarationSocialeNominative.C_RubriqueTypeDuTauxDePrélèvementALaSource(typetaux, this.P_ListRubrique);
                            this.IdentifiantTaux = new C_DeclarationSocialeNominative.C_RubriqueIdentifiantDuTauxDePrélèvementALaSource(0, this.P_ListRubrique);
                            this.MontantPrelevement = new C_DeclarationSocialeNominative.C_RubriqueMontantDePrélèvementALaSource(montantpas, this.P_ListRubrique);
                        }
                        else
                        {
                            // Enum.TryParse overwrites typetaux even on failure, with the enum's
                            // default. An Aucune result is then replaced by
                            // InduRelatifAUnExerciceAntérieur.
                            Enum.TryParse(type1, out typetaux);
                            if (typetaux == C_Enum.ETypeTauxPAS.Aucune)
                                typetaux = C_Enum.ETypeTauxPAS.InduRelatifAUnExerciceAntérieur;


                            // A type2 that is not an integer leaves numligpaye at 0, and that 0 is
                            // written as the rate identifier.
                            int.TryParse(type2, out numligpaye);
                            this.TauxPrelevement = new C_DeclarationSocialeNominative.C_RubriqueTauxDePrélèvementALaSource(taux, this.P_ListRubrique);
                            this.TypeTaux = new C_DeclarationSocialeNominative.C_RubriqueTypeDuTauxDePrélèvementALaSource(typetaux, this.P_ListRubrique);
                            this.IdentifiantTaux = new C_DeclarationSocialeNominative.C_RubriqueIdentifiantDuTauxDePrélèvementALaSource(numligpaye, this.P_ListRubrique);
                            this.MontantPrelevement = new C_DeclarationSocialeNominative.C_RubriqueMontantDePrélèvementALaSource(montantpas, this.P_ListRubrique);
                            // Only payments whose period ends exactly on pasFinPeriodePrincipale
                            // count towards TotalPAS.
                            if (finPeriode == pasFinPeriodePrincipale)
                                TotalPAS += montantpas;
                        }



                    }

                }

                if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2019V1)
                {
                    // Montant Soumis au PAS
                    if (P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementFinContratTravail
                        && P_DsnDataService.P_NatureDeclaration != C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        // The amount subject to PAS is left out of end-of-contract and FCTU
                        // signals. It is 0 for zero declarations and otherwise equals the net
                        // taxable remuneration set earlier.
                        decimal montantSoumisPAS = 0;
                        if (!zero && remunerationNetteImposable.HasValue)
                        {
                            montantSoumisPAS = remunerationNetteImposable.Value;

                            // A negative remuneration is written as 0, so -120.50 gives a subject
                            // amount of 0.
                            if (montantSoumisPAS < 0)
                                montantSoumisPAS = 0;
                        }
                        this.MontantSoumisAuPAS = new C_DeclarationSocialeNominative.C_RubriqueMontantSoumisAuPAS(montantSoumisPAS, this.P_ListRubrique);
                    }

                    // Mois rattachement DSN mensuelle
                    if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                    {
                        // FCTU signals instead carry the month-of-attachment rubrique, with a
                        // fixed enum value.
                        MoisDSNMensuelleRattachementElementsDeclaresDansFCTU = new C_RubriqueMoisDSNMensuelleRattachementElementsDeclaresDansFCTU(C_Enum.EVersementIndividu_MoisDsnRattchmtFctu.Elements_de_la_DSN_mensuelle_portant_les_derniers_elements_declares_dans_le_FCTU, this.P_ListRubrique);
                    }
                }

                // The sub-groups are loaded after all of this group's rubriques. P_ContratTravail
                // on the shared data service is set after the remuneration load and before the
                // prime and other-income loads, so the call order decides which loads run with it
                // already pointing at this contract.
                this.LoadSousGroupeRemuneration(contrat);

                P_DsnDataService.P_ContratTravail = contrat;

                this.LoadSousGroupePrime(contrat, debutPeriode, finPeriode);
                this.LoadSousGroupeAutreRevenu(contrat, debutPeriode, finPeriode);
                // Net-element and base sub-groups are loaded only for monthly declarations.
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    this.LoadSousGroupeElementRevenuCalculeEnNet(contrat, debutPeriode, finPeriode);

                    this.LoadSousGroupeBase(contrat, debutPeriode, finPeriode);
                }
            }

            /// <summary>
            /// Versement individu pour les régularistations pour groupe 85.
            /// </summary>
            /// <param name="g50"></param>
            /// <param name="pMoisRegul"></param>
            public C_SousGroupeVersementIndividu(C_groupe50 g50, C_DataService dsnDataService, string pMoisRegul) : base(dsnDataService)
            {
                // The label suffix defaults to M-1 when no month is given.
                string moisRegul = "M-1";
                if (pMoisRegul != null)
                    moisRegul = pMoisRegul;

                ListBaseAssujettie = new List<C_BaseAssujettie>();
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_GroupeCode = "S21.G00.50";

                // The contract number appears in the label only when the data service holds a
                // current contract.
                if (dsnDataService != null && dsnDataService.P_ContratTravail != null)
                    P_GroupeLibelle = "Versement Individu-" + dsnDataService.P_ContratTravail.Numero.ToString("00000") + "- Regul " + moisRegul;
                else
                    P_GroupeLibelle = "Versement Individu- Regul " + moisRegul;

                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                // The payment date is converted from the record's text through F_StringToDate.
                DateDeVersement = new C_RubriqueDateDeVersement(F_StringToDate(g50.val001DateVersement), P_ListRubrique);


                System.Nullable<decimal> remunerationNetteFiscale;
                System.Nullable<decimal> montantNetVerse;
                decimal taux = 0;
                decimal montantPAS = 0;

                // Dots become commas before Convert.ToDecimal, which parses with the current
                // culture, so "1234.56" becomes "1234,56". These two amounts are required: null
                // makes Replace throw, and non-numeric text makes Convert throw.
                remunerationNetteFiscale = new decimal?(Convert.ToDecimal(g50.val002RemunerationNetteFiscale.Replace('.', ',')));

                montantNetVerse = new decimal?(Convert.ToDecimal(g50.val004MontantNetVersé.Replace('.', ',')));

                // The rate is optional and stays 0 when absent or blank.
                if (g50.val006Taux != null && g50.val006Taux.Trim().Length > 0)
                    taux = Convert.ToDecimal(g50.val006Taux.Replace('.', ','));

                if (g50.val009MontantPAS != null && g50.val009MontantPAS.Trim().Length > 0)
                    montantPAS = Convert.ToDecimal(g50.val009MontantPAS.Replace('.', ','));

                // A negative withheld amount becomes 0 before it is written or added to TotalPAS.
                if (montantPAS < 0) montantPAS = 0;

                // When the record has no type, the text "99" is used.
                string typePAS = "99";
                if (g50.val007TypePAS != null && g50.val007TypePAS.Trim().Length > 0)
                    typePAS = g50.val007TypePAS;


                int identifiantValeurPAS = 0;
                // When present, the identifier must be integer text, or Convert.ToInt32 throws.
                if (g50.val008IdentifiantPAS != null && g50.val008IdentifiantPAS.Trim().Length > 0)
                    identifiantValeurPAS = Convert.ToInt32(g50.val008IdentifiantPAS);

                // This initial value does not survive, because TryParse overwrites it with the
                // enum default when typePAS does not parse. A numeric string, such as the "99"
                // default, is accepted as that underlying value.
                C_Enum.ETypeTauxPAS typeTaux = C_Enum.ETypeTauxPAS.InduRelatifAUnExerciceAntérieur;
                Enum.TryParse(typePAS, out typeTaux);

                // The net, number, net-paid, rate and type rubriques are added in this order. The
                // numbering counter is shared with the contract constructor.
                RemunerationNet = new C_RubriqueRemunerationNetteImposable(remunerationNetteFiscale.Value, P_ListRubrique);
                Numero = new C_RubriqueNumeroVersement((C_SousGroupeIndividu.P_VariableNumVersement).ToString("00"), P_ListRubrique);
                C_SousGroupeIndividu.P_VariableNumVersement++;
                MontantNet = new C_RubriqueMontantNetVerse(montantNetVerse.Value, P_ListRubrique);
                TauxPrelevement = new C_RubriqueTauxDePrélèvementALaSource(taux, P_ListRubrique);
                TypeTaux = new C_RubriqueTypeDuTauxDePrélèvementALaSource(typeTaux, P_ListRubrique);
                // With the Aucune type, no rate identifier or withheld amount is written and
                // TotalPAS is unchanged; the written type becomes InduRelatifAUnExerciceAntérieur.
                if (typeTaux == C_Enum.ETypeTauxPAS.Aucune)
                {
                    TypeTaux.Valeur = C_Enum.ETypeTauxPAS.InduRelatifAUnExerciceAntérieur;
                }
                else
                {
                    IdentifiantTaux = new C_RubriqueIdentifiantDuTauxDePrélèvementALaSource(identifiantValeurPAS, P_ListRubrique);
                    MontantPrelevement = new C_RubriqueMontantDePrélèvementALaSource(montantPAS, P_ListRubrique);
                    // Here TotalPAS grows for every regularisation whose type is not Aucune, with
                    // no period check as in the contract constructor.
                    TotalPAS += montantPAS;
                }

                // The amount subject to PAS re-parses the net fiscal remuneration text and is
                // clamped at 0, so "-50.00" gives 0.
                decimal montantSoumisPAS = Convert.ToDecimal(g50.val002RemunerationNetteFiscale.Replace('.', ','));
                if (montantSoumisPAS < 0) montantSoumisPAS = 0;
                MontantSoumisAuPAS = new C_RubriqueMontantSoumisAuPAS(montantSoumisPAS, P_ListRubrique);
            }

        }
    }
}
