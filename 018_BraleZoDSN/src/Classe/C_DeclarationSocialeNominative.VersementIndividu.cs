/*
 * Builds the individual-payment block (group code S21.G00.50) of a nominative social declaration,
 * together with the remuneration, activity, bonus and net-revenue sub-groups built under it. The
 * constructor fills the payment-date, net-taxable, payment-number and net-paid rubrics. From the
 * 2019 norm on, it also reads withholding-tax figures for each contract from the cotisation_sal
 * table. Each Load method clears its own typed list, rebuilds it from a ContratTravail, and
 * appends every sub-group it creates to the shared P_ListSousGroupe, which none of them clears.
 * When regul50 is set, extra remuneration and bonus lines come from the static P_list51Diff_1 and
 * P_list52Diff_1 lists, matched to the current Salarie by matricule.
 */
namespace BraleZo.DSN.Classe
{
    using BraleZo.BD;
    using BraleZo.DSN.DAL;
    using BraleZo.DSN.Forms;
    using BraleZo.DSN.Services;
    using BraleZo.RecupErreur;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeVersementIndividu : C_SousGroupe
        {
            /// <summary>
            /// Creates the rubrics in a fixed order, each registering itself in P_ListRubrique:
            /// payment date, net taxable pay, payment number, then net amount paid. Tax rubrics are
            /// added after them only when the norm and the database row allow. pMoisRegul only
            /// changes the label text; a null value keeps the "M-1" default.
            /// </summary>
            public C_SousGroupeVersementIndividu(List<ContratTravail> pListContratTravail, decimal remunerationNette, decimal montantNetVerse, DateTime dateVersement, C_DataService dsnDataService,string pMoisRegul) : base(dsnDataService)
            {
                // Default regularisation month shown in the group label when the caller passes
                // null.
                string MoisRegul = "M-1";
                if (pMoisRegul != null)
                {
                    MoisRegul = pMoisRegul;
                }
                // Started empty here; the constructor itself never adds to this list.
                ListBaseAssujettie = new List<C_BaseAssujettie>();
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_GroupeCode =  "S21.G00.50";
                P_GroupeLibelle = "Versement Individu -Regul " + MoisRegul + "-";
                // Reports progress through the splash-screen delegate before any rubric is built,
                // so the label must already be set.
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));
                DateDeVersement = new C_RubriqueDateDeVersement(dateVersement, P_ListRubrique);
                RemunerationNet = new C_RubriqueRemunerationNetteImposable(remunerationNette, P_ListRubrique);
                // The payment number comes from a static counter shared by every instance,
                // formatted on two digits: a counter of 3 gives "03". The counter is incremented
                // right after, so the next payment built anywhere gets 4.
                Numero = new C_RubriqueNumeroVersement(C_SousGroupeIndividu.P_VariableNumVersement.ToString("00"), P_ListRubrique);
                C_SousGroupeIndividu.P_VariableNumVersement++;
                MontantNet = new C_RubriqueMontantNetVerse(montantNetVerse, P_ListRubrique);
                // Withholding-tax rubrics exist only from the 2019 norm onward; older norms stop
                // after the four basic rubrics.
                if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2019V1)
                {
                    // Runs once per contract. Each pass assigns the same tax rubric properties, so
                    // with several contracts the last one that finds a database row provides the
                    // values.
                    foreach (ContratTravail CT in pListContratTravail)
                    {
                        // Both keys start at 0 and keep the values of the last cotisation in the
                        // contract's list. An empty list leaves them at 0, and the query then
                        // looks up salary 0, pay 0.
                        int numeroPaye = 0;
                        Int16 numeroSalarie = 0;
                        foreach (C_CotisationSalarieV2 CotSalV2 in CT.ListCotisationSalarieV2S)
                        {
                            numeroPaye = CotSalV2.NumeroPaye;
                            numeroSalarie = CotSalV2.NumeroSalarie;
                        }
                        // Opens a fresh connection per contract, built from the shared ClassBd
                        // settings. The finally block closes it even when the query or the parsing
                        // throws.
                        ClassBD ClassBD = new ClassBD(C_DataService.ClassBd.BDType, C_DataService.ClassBd.Catalog, C_DataService.ClassBd.AdresseServeur, C_DataService.ClassBd.Instance);
                        try
                        {
                            ClassBD.Cmd.Connection.Open();
                            // Fetches the withholding amount, rate, rate type and rate id for the
                            // employee and pay number found above.
                            ClassBD.Cmd.CommandText = " Select cotsal_retenue_pas, cotsal_taux_pas, cotsal_type_taux_pas, cotsal_id_taux_pas FROM cotisation_sal WHERE cotsal_num_sala = " + numeroSalarie + " AND cotsal_num_paye = " + numeroPaye;

                            DataTable TableCotSal = new DataTable();
                            // The shared data adapter is pointed at this connection's command
                            // before Fill, so it reads through the connection opened just above.
                            C_DataService.ClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                            C_DataService.ClassBd.DataAdapter.Fill(TableCotSal);
                            // No row means no tax rubric is added for this contract. Only the
                            // first row is read even if several match.
                            if (TableCotSal.Rows.Count > 0)
                            {
                                try
                                {
                                    // Each value keeps its zero default when its column is empty
                                    // or null, since ToString of a DBNull gives an empty string.
                                    int IdTaux = 0;
                                    decimal TauxPAS = 0;
                                    decimal montantPAS = 0;
                                    // An empty withholding amount stays 0, and the fiscal net then
                                    // equals the net paid.
                                    if (!string.IsNullOrEmpty(TableCotSal.Rows[0]["cotsal_retenue_pas"].ToString()))
                                    {
                                        montantPAS = Convert.ToDecimal(TableCotSal.Rows[0]["cotsal_retenue_pas"]);
                                    }
                                    // Net pay before tax equals the net paid plus the tax withheld.
                                    // For example, 1500 paid with 120 withheld gives 1620.
                                    decimal remunerationNetteFiscale = montantNetVerse + montantPAS;
                                    C_Enum.ETypeTauxPAS typeDeTaux = C_Enum.ETypeTauxPAS.InduRelatifAUnExerciceAntérieur;
                                    // Enum.TryParse sets the out value to the enum's default (0)
                                    // when the text does not parse. The check below then restores
                                    // the individualised, prior-year rate type.
                                    Enum.TryParse(TableCotSal.Rows[0]["cotsal_type_taux_pas"].ToString(), out typeDeTaux);
                                    // A stored 0 and a failed parse both end up as the prior-year
                                    // individualised rate type.
                                    if (typeDeTaux == 0)
                                    {
                                        typeDeTaux = C_Enum.ETypeTauxPAS.InduRelatifAUnExerciceAntérieur;
                                    }
                                    // A non-numeric or empty id leaves IdTaux at 0, because
                                    // int.TryParse writes 0 on failure.
                                    int.TryParse(TableCotSal.Rows[0]["cotsal_id_taux_pas"].ToString(), out IdTaux);
                                    if (!string.IsNullOrEmpty(TableCotSal.Rows[0]["cotsal_taux_pas"].ToString()))
                                    {
                                        TauxPAS = Convert.ToDecimal(TableCotSal.Rows[0]["cotsal_taux_pas"]);
                                    }
                                    // The potential fiscal net pay rubric is only produced for
                                    // norms older than 2020V1; from 2020V1 it is left out.
                                    if (C_DsnService.NormeUtilisee < C_Enum.ENumeroVersionNormeUtilisee.Annee2020V1)
                                    {
                                        RemunerationNettePotentielle = new C_RubriqueRémunérationNetteFiscalePotentielle(remunerationNetteFiscale, P_ListRubrique);
                                    }                                   
                                    // Rate, rate type, rate id and amount rubrics are created in
                                    // this order, which is also their order in P_ListRubrique.
                                    TauxPrelevement = new C_RubriqueTauxDePrélèvementALaSource(TauxPAS, P_ListRubrique);
                                    TypeTaux = new C_RubriqueTypeDuTauxDePrélèvementALaSource(typeDeTaux, P_ListRubrique);
                                    //type de taux par défaut = individualisé relatif a un exercice anterieur
                                    if (typeDeTaux == 0)
                                    {
                                        typeDeTaux = C_Enum.ETypeTauxPAS.InduRelatifAUnExerciceAntérieur;
                                    }
                                    IdentifiantTaux = new C_RubriqueIdentifiantDuTauxDePrélèvementALaSource(IdTaux, P_ListRubrique);
                                    MontantPrelevement = new C_RubriqueMontantDePrélèvementALaSource(montantPAS, P_ListRubrique);

                                }
                                catch (SystemException ex)
                                {
                                    // Parsing errors from this row are logged under the "DSN" tag
                                    // and do not stop the loop over the remaining contracts.
                                    ClassErreur.Erreur(ex.ToString(), "DSN");
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Connection or query failures are logged with the company name and
                            // version, and the next contract is still processed.
                            ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
                        }
                        finally
                        {
                            ClassBD.Cmd.Connection.Close();
                        }
                    }
                }
            }


            /// <summary>
            /// Builds the remuneration lines for one contract and sets Salarie as a side effect.
            /// LoadSousGroupePrime relies on Salarie in its regul50 branch, so this call must come
            /// first.
            /// </summary>
            public void LoadSousGroupeRemuneration(ContratTravail contratTravail)
            {
                // ListRemuneration is cleared, but P_ListSousGroupe is not, so calling this twice
                // appends a second set of sub-groups there.
                if (ListRemuneration == null)
                {
                    ListRemuneration = new List<C_SousGroupeRemuneration>();
                }
                ListRemuneration.Clear();
                // Salarie is replaced on every call and stays set afterwards for the other Load
                // methods.
                Salarie = P_DsnDataService.F_GetSalarieByContrat(contratTravail, P_DsnDataService);
                // The start is the later of the declaration start and the contract start. With
                // DebutPeriode on 1 March and a contract starting 10 March, remuneration starts 10
                // March.
                DateTime debutPeriodeRemuneration = DebutPeriode;
                if (DateTime.Compare(contratTravail.DateDebut, debutPeriodeRemuneration) > 0)
                {
                    debutPeriodeRemuneration = contratTravail.DateDebut;
                }
                // A contract end date before FinPeriode moves FinPeriode back to it, but only if
                // it is not before the start computed above. An end on 20 March with a start on 10
                // March gives FinPeriode 20 March. The property itself is assigned, so later code
                // sees the shortened end.
                if (Salarie.DateFinContrat != null)
                {
                    if (DateTime.Compare(Salarie.DateFinContrat.Value, this.FinPeriode) < 0)
                    {
                        if (DateTime.Compare(Salarie.DateFinContrat.Value, debutPeriodeRemuneration) >= 0)
                        {
                            FinPeriode = Salarie.DateFinContrat.Value;
                        }
                    }
                }
                // A planned end date shortens FinPeriode the same way, but only when it falls
                // strictly after the start. An end equal to the start leaves FinPeriode as it was.
                if (contratTravail.DateFinPrevisionnelle != null)
                {
                    if (DateTime.Compare(contratTravail.DateFinPrevisionnelle.Value, FinPeriode) < 0)
                    {
                        if (DateTime.Compare(contratTravail.DateFinPrevisionnelle.Value, debutPeriodeRemuneration) > 0)
                        {
                            FinPeriode = contratTravail.DateFinPrevisionnelle.Value;
                        }

                    }
                }
                //REMUNERRATION
                //VariableRemu  
                C_SousGroupeRemuneration remu50_02_S10 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.Numero.ToString("00000"),
                            C_Enum.ETypeRemuneration.RémunérationBruteNonPlafonnée, Convert.ToDecimal(contratTravail.SalaireBrut), null, P_DsnDataService);
                // Each sub-group is added both to ListRemuneration and to P_ListSousGroupe. Both
                // gross-pay lines use the contract number on five digits, so 42 becomes "00042",
                // and the same SalaireBrut amount.
                ListRemuneration.Add(remu50_02_S10);
                P_ListSousGroupe.Add(remu50_02_S10);

                //Remuneration 50_02_S20
                C_SousGroupeRemuneration remu50_02_S20 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.Numero.ToString("00000"),
                            C_Enum.ETypeRemuneration.SalaireBrutSoumisAContributionsAssuranceChômage, Convert.ToDecimal(contratTravail.SalaireBrut), null, P_DsnDataService);
                ListRemuneration.Add(remu50_02_S20);
                P_ListSousGroupe.Add(remu50_02_S20);

                // Activities are loaded between the gross-pay lines and the others, so in
                // P_ListSousGroupe the activity sub-groups follow the two gross entries and come
                // before the rest.
                LoadSousGroupeActivite(contratTravail);
                // Restored salary, base salary, overtime and partial-activity lines are added only
                // for a monthly declaration or an FCTU report.
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    //Remuneration 50_02_S30
                    C_SousGroupeRemuneration remu50_02_S30 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.Numero.ToString("00000"),
                                C_Enum.ETypeRemuneration.SalaireRétabliReconstitué, Convert.ToDecimal(contratTravail.SalaireRetabli), null, P_DsnDataService);
                    ListRemuneration.Add(remu50_02_S30);
                    P_ListSousGroupe.Add(remu50_02_S30);

                    //Remuneration 50_02_S82
                    C_SousGroupeRemuneration remu50_02_S82 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.Numero.ToString("00000"),
                                C_Enum.ETypeRemuneration.SalaireDeBase, Convert.ToDecimal(contratTravail.SalaireDeBase), null, P_DsnDataService);
                    ListRemuneration.Add(remu50_02_S82);
                    P_ListSousGroupe.Add(remu50_02_S82);

                    //Remuneration heures sup ou complementaire

                    if (contratTravail.MontantHeureComplementaire != 0 || contratTravail.MontantHeureSup != 0)
                    {
                        // The overtime type depends on the norm: the random overtime type from
                        // 2019V1, the older combined type before it.
                        C_Enum.ETypeRemuneration typeRemuneration;
                        if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2019V1)
                        {
                            typeRemuneration = C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentairesAléatoires;
                        }
                        else
                        {
                            typeRemuneration = C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        }
                        // Complementary and overtime figures are merged into one line: 100 and 50
                        // in amounts give 150, and 5 and 3 hours give 8. This line and the
                        // partial-activity line use NumeroEmploi, not Numero, as the contract
                        // number.
                        C_SousGroupeRemuneration remu50_02_S45 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.NumeroEmploi.ToString("00000"),
                                  typeRemuneration, Convert.ToDecimal(contratTravail.MontantHeureComplementaire + contratTravail.MontantHeureSup), Convert.ToDecimal(contratTravail.NombreHeureComplementaire + contratTravail.NombreHeureSup), P_DsnDataService);

                        ListRemuneration.Add(remu50_02_S45);
                        P_ListSousGroupe.Add(remu50_02_S45);
                    }
                    // A partial-activity line is added when either its hours or its amount is
                    // positive; the other value may then be 0.
                    if (contratTravail.NombreHeuresActivitePartielle > 0 || contratTravail.MontantActivitePartielle > 0)
                    {
                        C_SousGroupeRemuneration remu50_02_S67 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.NumeroEmploi.ToString("00000"),
                                 C_Enum.ETypeRemuneration.HeuresDactivitePartielle, contratTravail.MontantActivitePartielle, Convert.ToDecimal(contratTravail.NombreHeuresActivitePartielle), P_DsnDataService);
                        ListRemuneration.Add(remu50_02_S67);
                        P_ListSousGroupe.Add(remu50_02_S67);
                    }

                }
                //cas de regul 50 a partir 51 et 52
                if (regul50 && Salarie != null)
                {
                    // Adds a remuneration line for each regularisation entry whose employee
                    // number, read as Int16, equals the current matricule. Convert.ToInt16 throws
                    // on text that is not a number in that range.
                    foreach (var c in C_DeclarationSocialeNominative.P_list51Diff_1.Where(c => Convert.ToInt16(c.numSalarie) == Salarie.Matricule))
                    {
                        // An empty or blank hours field keeps hours null. Otherwise the dot
                        // becomes a comma before parsing with the current culture, so "12.50" is
                        // read as 12,50.
                        decimal? heures = null;
                        if (c.val012NombresHeures.Trim().Length > 0)
                            heures = Convert.ToDecimal(c.val012NombresHeures.Replace(".", ","));
                        // The type text is matched to an enum name ignoring case; Enum.Parse
                        // throws when no name matches. The contract start argument is today's
                        // date, not a contract date.
                        C_SousGroupeRemuneration remu = new C_SousGroupeRemuneration(F_StringToDate(c.val001DebutPeriodePaie), F_StringToDate(c.val002FinPeriodePaie),
                                                                                      DateTime.Today, c.val010NumeroContrat, (C_Enum.ETypeRemuneration)Enum.Parse(typeof(C_Enum.ETypeRemuneration), c.val011Type, true),
                                                                                      Convert.ToDecimal(c.val013Montant.Replace(".", ",")), heures, P_DsnDataService);
                        ListRemuneration.Add(remu);
                        P_ListSousGroupe.Add(remu);
                    }
                }
            }
            /// <summary>
            /// Same construction as the single-contract overload, looped over ListContratTravail.
            /// Salarie and FinPeriode end up holding the values left by the last contract, and the
            /// regul50 block runs once, after the loop, for that Salarie.
            /// </summary>
            public void LoadSousGroupeRemuneration()
            {
                if (ListRemuneration == null)
                {
                    ListRemuneration = new List<C_SousGroupeRemuneration>();
                }
                ListRemuneration.Clear();
                foreach (ContratTravail contratTravail in ListContratTravail)
                {
                    //Get Date Min et max contrat
                    Salarie = P_DsnDataService.F_GetSalarieByContrat(contratTravail, P_DsnDataService);
                    // Each contract starts again from DebutPeriode. FinPeriode is not reset
                    // between contracts, though, so an end shortened by one contract also limits
                    // the next ones.
                    DateTime debutPeriodeRemuneration = DebutPeriode;
                    if (DateTime.Compare(contratTravail.DateDebut, debutPeriodeRemuneration) > 0)
                    {
                        debutPeriodeRemuneration = contratTravail.DateDebut;
                    }
                    // Here the contract end must be strictly after the start to move FinPeriode;
                    // an end equal to the start leaves it unchanged.
                    if (Salarie.DateFinContrat != null)
                    {
                        if (DateTime.Compare(Salarie.DateFinContrat.Value, this.FinPeriode) < 0)
                        {
                            if (DateTime.Compare(Salarie.DateFinContrat.Value, debutPeriodeRemuneration) > 0)
                            {
                                FinPeriode = Salarie.DateFinContrat.Value;
                            }
                        }
                    }
                    if (contratTravail.DateFinPrevisionnelle != null)
                    {
                        if (DateTime.Compare(contratTravail.DateFinPrevisionnelle.Value, FinPeriode) < 0)
                        {
                            if (DateTime.Compare(contratTravail.DateFinPrevisionnelle.Value, debutPeriodeRemuneration) > 0)
                            {
                                FinPeriode = contratTravail.DateFinPrevisionnelle.Value;
                            }

                        }
                    }
                    //REMUNERRATION
                    //VariableRemu  
                    C_SousGroupeRemuneration remu50_02_S10 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.NumeroEmploi.ToString("00000"),
                                C_Enum.ETypeRemuneration.RémunérationBruteNonPlafonnée, Convert.ToDecimal(contratTravail.SalaireBrut), null, P_DsnDataService);
                    ListRemuneration.Add(remu50_02_S10);
                    P_ListSousGroupe.Add(remu50_02_S10);

                    //Remuneration 50_02_S20
                    C_SousGroupeRemuneration remu50_02_S20 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.NumeroEmploi.ToString("00000"),
                                C_Enum.ETypeRemuneration.SalaireBrutSoumisAContributionsAssuranceChômage, Convert.ToDecimal(contratTravail.SalaireBrut), null, P_DsnDataService);
                    ListRemuneration.Add(remu50_02_S20);
                    P_ListSousGroupe.Add(remu50_02_S20);

                    LoadSousGroupeActivite(contratTravail);
                    // Unlike the single-contract overload, the extra lines here are added only for
                    // a monthly declaration, and no partial-activity line is built.
                    if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                    {
                        //Remuneration 50_02_S30
                        C_SousGroupeRemuneration remu50_02_S30 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.NumeroEmploi.ToString("00000"),
                                    C_Enum.ETypeRemuneration.SalaireRétabliReconstitué, Convert.ToDecimal(contratTravail.SalaireRetabli), null, P_DsnDataService);
                        ListRemuneration.Add(remu50_02_S30);
                        P_ListSousGroupe.Add(remu50_02_S30);

                        //Remuneration 50_02_S82
                        C_SousGroupeRemuneration remu50_02_S82 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.NumeroEmploi.ToString("00000"),
                                    C_Enum.ETypeRemuneration.SalaireDeBase, Convert.ToDecimal(contratTravail.SalaireDeBase), null, P_DsnDataService);
                        ListRemuneration.Add(remu50_02_S82);
                        P_ListSousGroupe.Add(remu50_02_S82);

                        //Remuneration heures sup ou complementaire
                        if (contratTravail.MontantHeureComplementaire != 0 || contratTravail.MontantHeureSup != 0)
                        {
                            C_Enum.ETypeRemuneration typeRemuneration;
                            if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2019V1)
                            {
                                typeRemuneration = C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentairesAléatoires;
                            }
                            else
                            {
                                typeRemuneration = C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                            }

                            // Amounts and hours of both overtime kinds are summed into one line,
                            // as in the other overload.
                            C_SousGroupeRemuneration remu50_02_S45 = new C_SousGroupeRemuneration(debutPeriodeRemuneration, FinPeriode, contratTravail.DateDebut, contratTravail.NumeroEmploi.ToString("00000"),
                                  typeRemuneration, Convert.ToDecimal(contratTravail.MontantHeureComplementaire + contratTravail.MontantHeureSup), Convert.ToDecimal(contratTravail.NombreHeureComplementaire + contratTravail.NombreHeureSup), P_DsnDataService);

                            ListRemuneration.Add(remu50_02_S45);
                            P_ListSousGroupe.Add(remu50_02_S45);
                        }
                       
                    }


                }
                //cas de regul 50 a partir 51 et 52
                if (regul50 && Salarie != null)
                {
                    // Same regularisation import as in the other overload, filtered on the Salarie
                    // left by the last contract of the loop.
                    foreach (var c in C_DeclarationSocialeNominative.P_list51Diff_1.Where(c => Convert.ToInt16(c.numSalarie) == Salarie.Matricule))
                    {
                        decimal? heures = null;
                        if (c.val012NombresHeures.Trim().Length > 0)
                            heures = Convert.ToDecimal(c.val012NombresHeures.Replace(".", ","));
                        C_SousGroupeRemuneration remu = new C_SousGroupeRemuneration(F_StringToDate(c.val001DebutPeriodePaie), F_StringToDate(c.val002FinPeriodePaie),
                                                                                      DateTime.Today, c.val010NumeroContrat, (C_Enum.ETypeRemuneration)Enum.Parse(typeof(C_Enum.ETypeRemuneration), c.val011Type, true),
                                                                                      Convert.ToDecimal(c.val013Montant.Replace(".", ",")), heures, P_DsnDataService);
                        ListRemuneration.Add(remu);
                        P_ListSousGroupe.Add(remu);
                    }
                }

            }

            /// <summary>
            /// Adds four zero-amount lines (gross, unemployment-insurance gross, restored salary,
            /// base salary) for one contract over the given period. ListRemuneration is not cleared
            /// here, so these lines are appended to any already present.
            /// </summary>
            public void CreerRemunerationsVide(DateTime debutPeriode, DateTime finPeriode, ContratTravail contratTravail)
            {
                try
                {
                    if (ListRemuneration == null)
                    {
                        ListRemuneration = new List<C_SousGroupeRemuneration>();
                    }
                    // VARIABLE 50 /02 /S10
                    C_SousGroupeRemuneration remu50_02_S10 = new C_SousGroupeRemuneration(F_StringToDate(debutPeriode.ToString("dd/MM/yyyy").Replace("/", "")), F_StringToDate(finPeriode.ToString("dd/MM/yyyy").Replace("/", "")),
                                                                                    contratTravail.DateDebut, contratTravail.Numero.ToString("00000"), C_Enum.ETypeRemuneration.RémunérationBruteNonPlafonnée, 0, null, P_DsnDataService);
                    ListRemuneration.Add(remu50_02_S10);
                    P_ListSousGroupe.Add(remu50_02_S10);
                    // VARIABLE 50 /02 /S20
                    C_SousGroupeRemuneration remu50_02_S20 = new C_SousGroupeRemuneration(F_StringToDate(debutPeriode.ToString("dd/MM/yyyy").Replace("/", "")), F_StringToDate(finPeriode.ToString("dd/MM/yyyy").Replace("/", "")),
                                                                                    contratTravail.DateDebut, contratTravail.Numero.ToString("00000"), C_Enum.ETypeRemuneration.SalaireBrutSoumisAContributionsAssuranceChômage, 0, null, P_DsnDataService);
                    ListRemuneration.Add(remu50_02_S20);
                    P_ListSousGroupe.Add(remu50_02_S20);
                    //VARIABLE 50 /02 /S30
                    C_SousGroupeRemuneration remu50_02_S30 = new C_SousGroupeRemuneration(F_StringToDate(debutPeriode.ToString("dd/MM/yyyy").Replace("/", "")), F_StringToDate(finPeriode.ToString("dd/MM/yyyy").Replace("/", "")),
                                                                                    contratTravail.DateDebut, contratTravail.Numero.ToString("00000"), C_Enum.ETypeRemuneration.SalaireRétabliReconstitué, 0, null, P_DsnDataService);
                    ListRemuneration.Add(remu50_02_S30);
                    P_ListSousGroupe.Add(remu50_02_S30);
                    //VARIABLE 50/02/S82
                    C_SousGroupeRemuneration remu50_02_S82 = new C_SousGroupeRemuneration(F_StringToDate(debutPeriode.ToString("dd/MM/yyyy").Replace("/", "")), F_StringToDate(finPeriode.ToString("dd/MM/yyyy").Replace("/", "")),
                                                                                    contratTravail.DateDebut, contratTravail.Numero.ToString("00000"), C_Enum.ETypeRemuneration.SalaireDeBase, 0, null, P_DsnDataService);
                    ListRemuneration.Add(remu50_02_S82);
                    P_ListSousGroupe.Add(remu50_02_S82);
                }
                catch (Exception err)
                {
                    // An error part way leaves the lines created before it in both lists; nothing
                    // is rolled back.
                    ClassErreur.Erreur(err.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
                }
            }

            /// <summary>
            /// Rebuilds ListActivite from the contract's activities, one sub-group each, also
            /// appended to P_ListSousGroupe. An empty contract list leaves ListActivite empty.
            /// </summary>
            public void LoadSousGroupeActivite(ContratTravail contrat)
            {
                if (ListActivite == null)
                {
                    ListActivite = new List<C_SousGroupeActivite>();
                }
                ListActivite.Clear();
                foreach (Activite item in contrat.ListActivite)
                {
                    C_SousGroupeActivite activite = new C_SousGroupeActivite(item, P_DsnDataService);
                    P_ListSousGroupe.Add(activite);
                    ListActivite.Add(activite);
                }
            }

            /// <summary>
            /// Builds the bonus lines from the contract's pay elements, then possibly one
            /// exceptional bonus, then the regularisation bonuses. The date parameters are not
            /// read; the exceptional-bonus test uses the DebutPeriode property.
            /// </summary>
            public void LoadSousGroupePrime(ContratTravail contratTravail, DateTime debutPeriode, DateTime finPeriode)
            {
                if (ListPrime == null)
                {
                    ListPrime = new List<C_SousGroupePrimeGratificationIndemnite>();
                }
                ListPrime.Clear();
                // ListElementDePaye shares the contract's list object, so it is the contract's own
                // list and not a copy.
                ListElementDePaye = contratTravail.ListeElementPaye;
                if (ListElementDePaye != null)
                {
                    // Left-pads the job number with zeros to five characters: 42 becomes "00042".
                    // Longer numbers are left as they are.
                    string numContrat = contratTravail.NumeroEmploi.ToString();
                    while (numContrat.Length < 5)
                    {
                        numContrat = "0" + numContrat;
                    }
                    foreach (C_PrimeGratificationIndemnite item in ListElementDePaye)
                    {
                        // Pay elements with a null Type are skipped, so they produce no bonus
                        // line.
                        if (item.Type != null)
                        {
                            C_SousGroupePrimeGratificationIndemnite prime = new C_SousGroupePrimeGratificationIndemnite(item.Type, item.Montant, item.DateDebut, item.DateFin, item.DebutContrat, numContrat, item.DateVersementOrigine, P_DsnDataService);
                            ListPrime.Add(prime);
                            P_ListSousGroupe.Add(prime);
                        }
                    }
                    // Because && binds tighter than ||, a period starting 1 January 2019 adds the
                    // exceptional bonus whatever the form flag is set to. A period starting 1
                    // February 2019 adds it only when the flag is set.
                    if (DebutPeriode == new DateTime(2019, 1, 1) || DebutPeriode == new DateTime(2019, 2, 1) && FormCreerDeclaration.Declarer_prime_Exceptionnel_Decembre_2018)
                    {
                        // The employee number is taken from the first pay element; with no
                        // element, no exceptional bonus is looked up.
                        C_PrimeGratificationIndemnite element = ListElementDePaye.FirstOrDefault();
                        if (element!=null)
                        {
                            // The exceptional bonus has no period dates and reuses the padded
                            // contract number computed above.
                            C_PrimeGratificationIndemnite primePouvoirAchat = C_DataService.PrimeExceptionnelle_get_infos(Convert.ToInt16(element.NumeroSalarie));
                            if (primePouvoirAchat != null)
                            {
                                C_SousGroupePrimeGratificationIndemnite prime = new C_SousGroupePrimeGratificationIndemnite(primePouvoirAchat.Type, primePouvoirAchat.Montant, null, null, primePouvoirAchat.DebutContrat, numContrat, primePouvoirAchat.DateVersementOrigine, P_DsnDataService);
                                ListPrime.Add(prime);
                                P_ListSousGroupe.Add(prime);
                            }
                        }                       
                    }      
                }
                // Regularisation bonuses are added even when the contract has no pay elements. The
                // filter compares against Salarie.Matricule, so Salarie must already have been set
                // by LoadSousGroupeRemuneration.
                if(regul50)
                {
                    foreach (var c in C_DeclarationSocialeNominative.P_list52Diff_1.Where(c => Convert.ToInt16(c.numSalarie) == Salarie.Matricule))
                    {
                        // Dates come in as text and go through F_StringToDate. The start date is
                        // passed both as the period start and as the contract start.
                        DateTime debutPrime = F_StringToDate(c.val003DebutPeriode);
                        DateTime finPrime = F_StringToDate(c.val004FinPeriode);
                        DateTime dateVersementOrigine = F_StringToDate(c.val007DateVersementOrigine);
                        // The bonus type is matched to an enum name ignoring case. The amount text
                        // has its dot turned into a comma before parsing with the current culture.
                        C_SousGroupePrimeGratificationIndemnite primeRegul = new C_SousGroupePrimeGratificationIndemnite((C_Enum.ETypePrime)Enum.Parse(typeof(C_Enum.ETypePrime), c.val001Type, true), Convert.ToDecimal(c.val002Montant.Replace(".", ",")), debutPrime, finPrime, debutPrime, c.val006NumeroContrat, dateVersementOrigine, P_DsnDataService);
                        ListPrime.Add(primeRegul);
                        P_ListSousGroupe.Add(primeRegul);
                    }
                }
            }
            /// <summary>
            /// From the 2024V1 norm on, builds two net-revenue elements per cotisation: exempt
            /// overtime and social net amount. Older norms leave ListElementRevenuCalculeNet empty
            /// after the clear.
            /// </summary>
            public void LoadSousGroupeElementRevenuCalculeEnNet(ContratTravail contratTravail, DateTime debutPeriode, DateTime finPeriode)
            {
                try
                {
                    if (ListElementRevenuCalculeNet == null)
                    {
                        ListElementRevenuCalculeNet = new List<C_SousGroupeElementRevenuCalculeNet>();
                    }
                    ListElementRevenuCalculeNet.Clear();
                    if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2024V1)
                    {
                        // Elements are produced only when the payment date rubric is on or after
                        // the period start. A payment dated 28 February for a period starting 1
                        // March produces none.
                        if (DateDeVersement.F_ValeurToDateTime() >= debutPeriode)
                        {
                            foreach (C_CotisationSalarieV2 CotSalV2 in contratTravail.ListCotisationSalarieV2S)
                            {
                                // A null exempt-overtime amount becomes 0, so the element is still
                                // created with a zero value. The same holds for the social net
                                // amount below.
                                C_SousGroupeElementRevenuCalculeNet revenuCalculeHsMajo = new C_SousGroupeElementRevenuCalculeNet(debutPeriode, finPeriode, C_Enum.ETypeElement.HeuresComplementaire_supplementaires_exonerees_fiscalement, CotSalV2.MtHsupExoFisc ?? 0, P_DsnDataService);
                                ListElementRevenuCalculeNet.Add(revenuCalculeHsMajo);
                                P_ListSousGroupe.Add(revenuCalculeHsMajo);
                                C_SousGroupeElementRevenuCalculeNet revenuCalculeAvNat = new C_SousGroupeElementRevenuCalculeNet(debutPeriode, finPeriode, C_Enum.ETypeElement.MontantNetSocial, CotSalV2.MtNetSocial ?? 0, P_DsnDataService);
                                ListElementRevenuCalculeNet.Add(revenuCalculeAvNat);
                                P_ListSousGroupe.Add(revenuCalculeAvNat);
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    // Elements added before the error stay in both lists; the error is only
                    // logged.
                    ClassErreur.Erreur(err.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
                }
            }

        }
    }
}
