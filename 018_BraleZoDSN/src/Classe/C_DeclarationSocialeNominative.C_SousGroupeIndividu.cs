/*
 * Builds the payment sub-blocks (C_SousGroupeVersementIndividu) of one individual in a
 * declaration. It creates one block per employment contract for the declared period. For an FCTU
 * signal it also creates one block per ending contract that had started by the end of the previous
 * month. Unless P_Regulation_TEMP is set, it then runs at most one of two modes: a G50-driven mode
 * or a G78/G81-driven mode. Each mode turns rows from the shared static diff lists into
 * remunerations, primes, other income, net elements and assessment bases, and marks the G79 and
 * G81 rows it uses "OK". When FormCreerDeclaration.regul_lodeom_crr is set, it also reads pay rows
 * from the database and appends bases to the first block.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeIndividu : C_SousGroupe
        {
            /// <summary>
            /// Rebuilds VersementIndividu from ListContratTravail, DebutPeriode, FinPeriode and
            /// P_DsnDataService, which must be set before the call. The zero flag is only passed on
            /// to the contract-based block constructors. Every child is added both to its typed
            /// list and to P_ListSousGroupe. The regularisation code reads P_FinRegulPeriode.Value
            /// and P_DebutRegulPeriode.Value wherever it matches rows by level, and .Value throws
            /// InvalidOperationException on a null date.
            /// </summary>
            public void LoadSousGroupeVersementIndividu(bool zero)
            {
                // The list is created on first use and emptied on every call, so a repeated call
                // does not stack blocks in VersementIndividu.
                if (VersementIndividu == null)
                    VersementIndividu = new List<C_SousGroupeVersementIndividu>();

                VersementIndividu.Clear();

                // traitement_50 is true only when P_Regulation_TEMP is false and at least one G50
                // diff row has pay-period type "B". It selects the G50 branch further down.
                bool traitement_50 = false;

                // g50
                if (!C_DeclarationSocialeNominative.P_Regulation_TEMP)
                {
                    // Any single "B" row is enough. The same filter is applied again later to
                    // choose which G50 rows become blocks.
                    if (C_DeclarationSocialeNominative.P_list50Diff_1.Where(x => x.val014TypePeriodePaie == "B").Count() > 0)
                    {
                        traitement_50 = true;
                    }
                }

                // g78
                bool traitement_78 = false;
                // The G78/G81 mode is only considered when the G50 mode was not chosen, so at most
                // one of the two flags can end up true.
                if (!traitement_50)
                {
                    if (!C_DeclarationSocialeNominative.P_Regulation_TEMP)
                    {
                        // Looks for a G78 row that is still untreated (valTraite empty) at level
                        // "02" with base code "21". If there is none, the G81 rows are checked
                        // with the same level and base code, and either match switches on the G78
                        // branch.
                        if (C_DeclarationSocialeNominative.P_list78Diff_1.Where(x => x.valTraite == "" && x.v000Niveau == "02" && x.v001CodeBase == "21").Count() > 0)
                        {
                            traitement_78 = true;
                        }

                        // g81
                        if (!traitement_78 && !C_DeclarationSocialeNominative.P_Regulation_TEMP)
                        {
                            if (C_DeclarationSocialeNominative.P_list81Diff_1.Where(x => x.traite == "" && x.v000Niveau == "02" && x.codeBase == "21").Count() > 0)
                            {
                                traitement_78 = true;
                            }
                        }
                    }
                }

                // One block per contract covering DebutPeriode to FinPeriode, built for every
                // nature of declaration. traitement_50 is passed into each block, so the
                // constructor knows which mode is running.
                foreach (DAL.ContratTravail contratTravail in ListContratTravail)
                {
                    // Each block receives the full contract list as well as its own contract.
                    C_SousGroupeVersementIndividu C_SousGroupeVersementIndividu = new C_SousGroupeVersementIndividu(ListContratTravail, contratTravail, DebutPeriode, FinPeriode, P_DsnDataService, traitement_50, zero);
                    this.VersementIndividu.Add(C_SousGroupeVersementIndividu);
                    this.P_ListSousGroupe.Add(C_SousGroupeVersementIndividu);
                }

                bool t = false;
                // Only SignalementFCTU adds anything in this switch. Every other nature leaves the
                // blocks built above unchanged.
                switch ((C_Enum.ENatureDeclaration)this.P_DsnDataService.P_NatureDeclaration)
                {
                    case C_Enum.ENatureDeclaration.SignalementFCTU:
                        {
                            // The extra blocks cover the whole month before the declared one. For
                            // example, a DebutPeriode on the 1st of April gives debut on the 1st
                            // of March and fin on the 31st of March.
                            DateTime debut = DebutPeriode.AddMonths(-1);
                            DateTime fin = DebutPeriode.AddDays(-1);

                            // Makes sure the current employee is in P_ListSalarie. A null or empty
                            // list is replaced by a one-element list. Otherwise the employee is
                            // appended only when no entry has the same Matricule, so this step
                            // never adds a second entry for one Matricule.
                            if (P_DsnDataService.P_ListSalarie == null || P_DsnDataService.P_ListSalarie.Count() <= 0)
                            {
                                P_DsnDataService.P_ListSalarie = new List<Salarie>();
                                P_DsnDataService.P_ListSalarie.Add(P_DsnDataService.P_Salarie);
                            }
                            else
                            {
                                if (!(P_DsnDataService.P_ListSalarie.Count(x => x.Matricule == P_DsnDataService.P_Salarie.Matricule) > 0))
                                {
                                    P_DsnDataService.P_ListSalarie.Add(P_DsnDataService.P_Salarie);
                                }
                            }

                            // On récupère les contrats 
                            ListContratTravail = P_DsnDataService.F_GetListFinContratTravail(P_DsnDataService.P_Salarie, P_DsnDataService.P_Salarie.DateFinContrat.Value, fin, P_DsnDataService, true);

                            // on parcours les contrats
                            foreach (DAL.ContratTravail contratTravail in ListContratTravail)
                            {
                                // ListContratTravail was just replaced by the result of
                                // F_GetListFinContratTravail. That call reads
                                // Salarie.DateFinContrat.Value, so the end date must be set, and
                                // the replaced list stays on the object after this method.
                                // Contracts starting after fin (the last day of the previous
                                // month) get no block.
                                if (contratTravail.DateDebut <= fin)
                                {
                                    // le versement individu
                                    C_SousGroupeVersementIndividu C_SousGroupeVersementIndividu = new C_SousGroupeVersementIndividu(ListContratTravail, contratTravail, debut, fin, P_DsnDataService, traitement_50, zero);
                                    this.VersementIndividu.Add(C_SousGroupeVersementIndividu);
                                    this.P_ListSousGroupe.Add(C_SousGroupeVersementIndividu);
                                }
                            }
                        }
                        break;
                }

                // g50
                t = false;
                // The employee's Matricule as text. It is compared with numSalarie on the G51,
                // G52, G54 and G58 diff rows.
                string matricule = P_DsnDataService.P_Salarie.Matricule.ToString();
                if (traitement_50)
                {
                    // One block per type-"B" G50 row. val001DateVersement is cut into a two-digit
                    // month (characters 2–3) and a four-digit year (characters 4–7), and the
                    // leading two characters are ignored. The block's period is therefore the
                    // first of that month, formatted MM/yyyy. A string shorter than eight
                    // characters throws ArgumentOutOfRangeException.
                    foreach (C_groupe50 g50 in C_DeclarationSocialeNominative.P_list50Diff_1.Where(x => x.val014TypePeriodePaie == "B"))
                    {
                        // le versement individu
                        C_SousGroupeVersementIndividu C_SousGroupeVersementIndividu = new C_SousGroupeVersementIndividu(g50, P_DsnDataService, new DateTime(Convert.ToInt32(g50.val001DateVersement.Substring(4, 4)), Convert.ToInt32(g50.val001DateVersement.Substring(2, 2)), 1).ToString("MM/yyyy"));
                        // The block is registered before its children are built. Later code fills
                        // its own lists and its P_ListSousGroupe.
                        this.VersementIndividu.Add(C_SousGroupeVersementIndividu);
                        this.P_ListSousGroupe.Add(C_SousGroupeVersementIndividu);

                        // les rémunérations
                        DateTime debutPeriodePaie = Convert.ToDateTime("01/01/1900");
                        DateTime finPeriodePaie = Convert.ToDateTime("01/01/1900");
                        // n1 ends up equal to g50.numEmploi before the other-income loop. The G51
                        // rows are filtered on that contract number, and when there are none, the
                        // "001" fill-in below sets n1 explicitly.
                        string n1 = "";
                        // Every remuneration of this block receives the start date of the data
                        // service's current contract as its reference date.
                        DateTime mToday = C_SousGroupeVersementIndividu.P_DsnDataService.P_ContratTravail.DateDebut;
                        // The G51 remuneration rows for this employee and this G50's contract. The
                        // list is materialised because it is searched four more times below for
                        // missing types.
                        List<C_groupe51> ListG51 = C_DeclarationSocialeNominative.P_list51Diff_1.Where(x => x.numSalarie == matricule && x.val010NumeroContrat == g50.numEmploi).ToList();
                        foreach (C_groupe51 g511 in ListG51)
                        {
                            decimal? nbHeure = null;
                            // Hours are optional, and a blank field becomes null. Numbers arrive
                            // with a dot, which is rewritten as a comma before Convert.ToDecimal
                            // reads them with the current culture.
                            if (g511.val012NombresHeures.Trim().Length > 0)
                            {
                                nbHeure = Convert.ToDecimal(g511.val012NombresHeures.Replace(".", ","));
                            }
                            // These variables hold the last row's dates. The remuneration below
                            // parses the same fields again for itself.
                            debutPeriodePaie = F_StringToDate(g511.val001DebutPeriodePaie);
                            finPeriodePaie = F_StringToDate(g511.val002FinPeriodePaie);
                            n1 = g511.val010NumeroContrat;

                            // Enum.Parse with ignoreCase accepts a member name or a numeric string
                            // such as "002". A string that is neither throws ArgumentException,
                            // and a malformed amount makes Convert.ToDecimal throw
                            // FormatException.
                            C_SousGroupeRemuneration rem = new C_SousGroupeRemuneration(F_StringToDate(g511.val001DebutPeriodePaie), F_StringToDate(g511.val002FinPeriodePaie), mToday, g511.val010NumeroContrat, (C_Enum.ETypeRemuneration)Enum.Parse(typeof(C_Enum.ETypeRemuneration), g511.val011Type, true), Convert.ToDecimal(g511.val013Montant.Replace(".", ",")), nbHeure, P_DsnDataService);

                            // List properties of the block may be null until first used, so each
                            // is created on demand.
                            if (C_SousGroupeVersementIndividu.ListRemuneration == null) { C_SousGroupeVersementIndividu.ListRemuneration = new List<C_SousGroupeRemuneration>(); }
                            C_SousGroupeVersementIndividu.ListRemuneration.Add(rem);
                            C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(rem);
                            // A type-"002" remuneration triggers the activity blocks, which are
                            // copied from the current contract's ListActivite. The Count check
                            // stops a second "002" row from copying them twice.
                            if (rem.Type.F_ValeurToString() == "002")
                            {
                                if (C_SousGroupeVersementIndividu.ListActivite == null || C_SousGroupeVersementIndividu.ListActivite.Count == 0)
                                {
                                    C_SousGroupeVersementIndividu.ListActivite = new List<C_SousGroupeActivite>();
                                    foreach (DAL.Activite activite in C_SousGroupeVersementIndividu.P_DsnDataService.P_ContratTravail.ListActivite)
                                    {
                                        C_SousGroupeActivite act = new C_SousGroupeActivite(activite, P_DsnDataService);
                                        C_SousGroupeVersementIndividu.ListActivite.Add(act);
                                        C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(act);
                                    }
                                }
                            }
                        }

                        // pour l'exercice PreAvis si le G50 n'a pas de G51
                        if (ListG51.FirstOrDefault(x => x.val011Type == "001") == null)
                        {
                            // When no G51 row of type "001" exists, a zero-amount remuneration of
                            // that type is added. Its period runs one month from g50.periode, less
                            // one day. If the period parses to the 1st of a 30-day month,
                            // finPeriodePaie is the 30th; if it parses to the 15th, the end is the
                            // 14th of the next month.
                            debutPeriodePaie = F_StringToDate(g50.periode);
                            finPeriodePaie = debutPeriodePaie.AddMonths(1).AddDays(-1);
                            n1 = g50.numEmploi;
                            // Hours are null and the amount is 0M, so the filler contributes
                            // nothing to totals.
                            C_SousGroupeRemuneration rem1 = new C_SousGroupeRemuneration(debutPeriodePaie, finPeriodePaie, mToday, g50.numEmploi, C_Enum.ETypeRemuneration.RémunérationBruteNonPlafonnée, 0M, null, P_DsnDataService);
                            if (C_SousGroupeVersementIndividu.ListRemuneration == null)
                            {
                                C_SousGroupeVersementIndividu.ListRemuneration = new List<C_SousGroupeRemuneration>();
                            }
                            C_SousGroupeVersementIndividu.ListRemuneration.Add(rem1);
                            C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(rem1);
                        }
                        // The same zero-amount fill-in for type "027". This one also creates the
                        // activity blocks when the block has none yet.
                        if (ListG51.FirstOrDefault(x => x.val011Type == "027") == null)
                        {
                            debutPeriodePaie = F_StringToDate(g50.periode);
                            finPeriodePaie = debutPeriodePaie.AddMonths(1).AddDays(-1);
                            n1 = g50.numEmploi;
                            C_SousGroupeRemuneration rem1 = new C_SousGroupeRemuneration(debutPeriodePaie, finPeriodePaie, mToday, g50.numEmploi, C_Enum.ETypeRemuneration.SalaireBrutSoumisAContributionsAssuranceChômage, 0M, null, P_DsnDataService);
                            if (C_SousGroupeVersementIndividu.ListRemuneration == null)
                            {
                                C_SousGroupeVersementIndividu.ListRemuneration = new List<C_SousGroupeRemuneration>();
                            }
                            C_SousGroupeVersementIndividu.ListRemuneration.Add(rem1);
                            C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(rem1);
                            if (C_SousGroupeVersementIndividu.ListActivite == null || C_SousGroupeVersementIndividu.ListActivite.Count == 0)
                            {
                                C_SousGroupeVersementIndividu.ListActivite = new List<C_SousGroupeActivite>();
                                foreach (DAL.Activite activite in C_SousGroupeVersementIndividu.P_DsnDataService.P_ContratTravail.ListActivite)
                                {
                                    C_SousGroupeActivite act = new C_SousGroupeActivite(activite, P_DsnDataService);
                                    C_SousGroupeVersementIndividu.ListActivite.Add(act);
                                    C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(act);
                                }
                            }
                        }
                        // The same zero-amount fill-in for type "036".
                        if (ListG51.FirstOrDefault(x => x.val011Type == "036") == null)
                        {
                            debutPeriodePaie = F_StringToDate(g50.periode);
                            finPeriodePaie = debutPeriodePaie.AddMonths(1).AddDays(-1);
                            n1 = g50.numEmploi;
                            C_SousGroupeRemuneration rem1 = new C_SousGroupeRemuneration(debutPeriodePaie, finPeriodePaie, mToday, n1, C_Enum.ETypeRemuneration.SalaireRétabliReconstitué, 0M, null, P_DsnDataService);
                            if (C_SousGroupeVersementIndividu.ListRemuneration == null)
                            {
                                C_SousGroupeVersementIndividu.ListRemuneration = new List<C_SousGroupeRemuneration>();
                            }
                            C_SousGroupeVersementIndividu.ListRemuneration.Add(rem1);
                            C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(rem1);
                        }
                        // The same zero-amount fill-in for type "002". Unlike a real "002" G51
                        // row, this filler adds no activity blocks.
                        if (ListG51.FirstOrDefault(x => x.val011Type == "002") == null)
                        {
                            debutPeriodePaie = F_StringToDate(g50.periode);
                            finPeriodePaie = debutPeriodePaie.AddMonths(1).AddDays(-1);
                            n1 = g50.numEmploi;
                            C_SousGroupeRemuneration rem1 = new C_SousGroupeRemuneration(debutPeriodePaie, finPeriodePaie, mToday, n1, C_Enum.ETypeRemuneration.SalaireDeBase, 0M, null, P_DsnDataService);
                            if (C_SousGroupeVersementIndividu.ListRemuneration == null)
                            {
                                C_SousGroupeVersementIndividu.ListRemuneration = new List<C_SousGroupeRemuneration>();
                            }
                            C_SousGroupeVersementIndividu.ListRemuneration.Add(rem1);
                            C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(rem1);
                        }

                        // les prime
                        foreach (C_groupe52 prime in C_DeclarationSocialeNominative.P_list52Diff_1.Where(x => x.numSalarie == matricule && x.val006NumeroContrat == g50.numEmploi))
                        {
                            // Primes of this employee and contract. dV is the original payment
                            // date. The start date d1 is passed both as the period start and as
                            // the fifth constructor argument.
                            DateTime dV = F_StringToDate(prime.val007DateVersementOrigine);
                            DateTime d1 = F_StringToDate(prime.val003DebutPeriode);
                            DateTime d2 = F_StringToDate(prime.val004FinPeriode);
                            // The prime type goes through the same Enum.Parse rules as the
                            // remuneration type. A blank or unparsable date field depends on
                            // F_StringToDate.
                            C_SousGroupePrimeGratificationIndemnite prim = new C_SousGroupePrimeGratificationIndemnite((C_Enum.ETypePrime)Enum.Parse(typeof(C_Enum.ETypePrime), prime.val001Type, true), Convert.ToDecimal(prime.val002Montant.Replace(".", ",")), d1, d2, d1, prime.val006NumeroContrat, dV, P_DsnDataService);
                            if (C_SousGroupeVersementIndividu.ListPrime == null) { C_SousGroupeVersementIndividu.ListPrime = new List<C_SousGroupePrimeGratificationIndemnite>(); }
                            C_SousGroupeVersementIndividu.ListPrime.Add(prim);
                            C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(prim);
                        }

                        // les autres revenus
                        foreach (C_groupe54 autRev in C_DeclarationSocialeNominative.P_list54Diff_1.Where(x => x.numSalarie == matricule && x.numEmploi == g50.numEmploi))
                        {
                            // Other income of this employee and contract, tagged with n1, which
                            // equals g50.numEmploi at this point.
                            DateTime d1 = F_StringToDate(autRev.val003DebutPeriode);
                            DateTime d2 = F_StringToDate(autRev.val004FinPeriode);
                            C_SousGroupeRevenuAutre aut = new C_SousGroupeRevenuAutre((C_Enum.ETypeAutreRevenu)Enum.Parse(typeof(C_Enum.ETypeAutreRevenu), autRev.val001Type, true), Convert.ToDecimal(autRev.val002Montant.Replace(".", ",")), d1, d2, n1, P_DsnDataService);
                            if (C_SousGroupeVersementIndividu.ListRevenuAutre == null) { C_SousGroupeVersementIndividu.ListRevenuAutre = new List<C_SousGroupeRevenuAutre>(); }
                            C_SousGroupeVersementIndividu.ListRevenuAutre.Add(aut);
                            C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(aut);
                        }

                        // G58
                        foreach (C_groupe58 e in C_DeclarationSocialeNominative.P_list58Diff_1.Where(x => x.v000niveau == g50.niveau && x.numSalarie == matricule && x.val006NumeroContrat == g50.numEmploi))
                        {
                            // G58 net-income elements must match this G50's level as well as the
                            // employee and contract.
                            DateTime dd = F_StringToDate(e.v001debutperiode);
                            DateTime df = F_StringToDate(e.v002finperiode);
                            C_SousGroupeElementRevenuCalculeNet el = new C_SousGroupeElementRevenuCalculeNet(dd, df, (C_Enum.ETypeElement)Enum.Parse(typeof(C_Enum.ETypeElement), e.v003type, true), Convert.ToDecimal(e.v004montant.Replace(".", ",")), P_DsnDataService);
                            if (C_SousGroupeVersementIndividu.ListElementRevenuCalculeNet == null) { C_SousGroupeVersementIndividu.ListElementRevenuCalculeNet = new List<C_SousGroupeElementRevenuCalculeNet>(); }
                            C_SousGroupeVersementIndividu.ListElementRevenuCalculeNet.Add(el);
                            C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(el);
                        }

                        // traiter91 records whether a non-zero G78 base was produced for this G50.
                        // If none was, the fallback below builds bases from G79 and G81 rows keyed
                        // by the regularisation end date instead.
                        bool traiter91 = false;
                        // Untreated G78 rows at this G50's level whose codeBase is "91". The base
                        // kind is parsed from the separate v001CodeBase field. Rows of kind
                        // ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire are skipped
                        // unless Declarer_Mutuelle_Dans_Regulation is set. The G78 rows themselves
                        // are never marked.
                        foreach (C_groupe78 g781 in C_DeclarationSocialeNominative.P_list78Diff_1.Where(x => x.niveau == g50.niveau && x.valTraite == "" && x.codeBase == "91").ToList())
                        {
                            if (FormCreerDeclaration.Declarer_Mutuelle_Dans_Regulation ||
                                (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g781.v001CodeBase, true) != C_DeclarationSocialeNominative.ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire)
                            {
                                // A zero-amount G78 row is skipped entirely. It neither produces a
                                // base nor consumes any G79 or G81 rows.
                                if (Convert.ToDecimal(g781.v004Montant.Replace(".", ",")) != 0)
                                {
                                    DateTime d1 = F_StringToDate(g781.v002DebutPeriode);
                                    DateTime d2 = F_StringToDate(g781.v003FinPeriode);
                                    C_BaseAssujettie b = new C_BaseAssujettie() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g781.v001CodeBase, true), RattachementDateFin = d2, RattachementDateDebut = d1, MontantBaseAssujettie = Convert.ToDecimal(g781.v004Montant.Replace(".", ",")) };
                                    List<C_Cotisation.C_CotisationData> l = new List<C_Cotisation.C_CotisationData>();

                                    // The G79 and G81 queries run again for each qualifying G78,
                                    // and they only return rows whose traite is still empty. Every
                                    // row taken is marked "OK", so the first qualifying G78 of a
                                    // level collects all of them and a later one gets an empty
                                    // cotisation list. Later calls that share these static lists
                                    // also skip the marked rows.
                                    IEnumerable<C_groupe79> g791ToDo = C_DeclarationSocialeNominative.P_list79Diff_1.Where(x => x.niveau == g50.niveau && x.traite == "" && x.codeBase == "91");
                                    foreach (C_groupe79 ct in g791ToDo)
                                    {
                                        ct.traite = "OK";
                                        // P_MontantSmic is overwritten by each G79 row, so the
                                        // last row processed wins. A blank amount counts as 0.
                                        P_DsnDataService.P_MontantSmic = ct.v004Montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(ct.v004Montant.Replace(".", ","));
                                        // G79 rows become URSSAF-valued assessment components,
                                        // with their type parsed from v001Type and the assessment
                                        // amount taken from v004Montant.
                                        C_Cotisation.C_CotisationData cC = new C_Cotisation.C_CotisationData() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g781.v001CodeBase, true), ModaliteValorisation = C_Enum.EModaliteValorisation.Urssaf, TypeBaseComposant = (C_Enum.ETypeBaseComposant)Enum.Parse(typeof(C_Enum.ETypeBaseComposant), ct.v001Type, true), QualifiantAssiette = C_Enum.EQualifiantAssiette.AutreAssiette, MontantAssiette = ct.v004Montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(ct.v004Montant.Replace(".", ",")) };
                                        l.Add(cC);
                                    }
                                    IEnumerable<C_groupe81> g811ToDo = C_DeclarationSocialeNominative.P_list81Diff_1.Where(x => x.niveau == g50.niveau && x.traite == "" && x.codeBase == "91");
                                    foreach (C_groupe81 g811ToDoitem1 in g811ToDo)
                                    {
                                        g811ToDoitem1.traite = "OK";
                                        // G81 rows become individual contributions. The
                                        // contribution amount comes from v004montant and the
                                        // assessment from v003assiette, with blanks counted as 0,
                                        // and the code is parsed from v001codeCotisation.
                                        C_Cotisation.C_CotisationData cC = new C_Cotisation.C_CotisationData() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g781.v001CodeBase, true), TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien, MontantCotisation = g811ToDoitem1.v004montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(g811ToDoitem1.v004montant.Replace(".", ",")), MontantAssiette = g811ToDoitem1.v003assiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g811ToDoitem1.v003assiette.Replace(".", ",")), CodeCotisationIndividuelle = (C_Enum.ECodeCotisationIndividuelle)Enum.Parse(typeof(C_Enum.ECodeCotisationIndividuelle), g811ToDoitem1.v001codeCotisation, true) };
                                        l.Add(cC);
                                    }
                                    // The last argument is a text tag. Each place in this method
                                    // that builds a base passes a different tag.
                                    C_SousGroupeBase b1 = new C_SousGroupeBase(b, l, P_DsnDataService, "S21.G00.30 Individu 01");
                                    if (C_SousGroupeVersementIndividu.ListBases == null) { C_SousGroupeVersementIndividu.ListBases = new List<C_SousGroupeBase>(); }
                                    C_SousGroupeVersementIndividu.ListBases.Add(b1);
                                    C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(b1);
                                    // 31/10/2023 : on met la variable traiter91 a jour si on a bien créé le bloc remuneration
                                    traiter91 = true;
                                }
                            }
                        }
                        if (!traiter91)
                        {
                            // Fallback when no G78 base was made. Rows are matched by a level
                            // equal to P_FinRegulPeriode formatted dd/MM/yyyy with the slashes
                            // removed, which gives eight digits with the day first.
                            IEnumerable<C_groupe79> g791ToDo = C_DeclarationSocialeNominative.P_list79Diff_1.Where(x => x.traite == "" && x.codeBase == "91" && x.niveau == this.P_DsnDataService.P_FinRegulPeriode.Value.ToString("dd/MM/yyyy").Replace("/", "")).ToList();
                            if (g791ToDo.ToList().Count > 0)
                            {
                                foreach (C_groupe79 ct in C_DeclarationSocialeNominative.P_list79Diff_1.Where(x => x.traite == "" && x.codeBase == "91" && x.niveau == this.P_DsnDataService.P_FinRegulPeriode.Value.ToString("dd/MM/yyyy").Replace("/", "")))
                                {
                                    // Each qualifying G79 row gets its own base, with a zero base
                                    // amount over DebutPeriode to FinPeriode and one cotisation
                                    // built from the row's type and amount. Rows that fail the
                                    // flag and kind test stay untreated.
                                    if (FormCreerDeclaration.Declarer_Mutuelle_Dans_Regulation ||
                                        (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), ct.codeBase, true) != C_DeclarationSocialeNominative.ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire)
                                    {
                                        ct.traite = "OK";
                                        C_Cotisation.C_CotisationData cC = new C_Cotisation.C_CotisationData() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), ct.codeBase, true), TypeBaseComposant = (C_Enum.ETypeBaseComposant)Enum.Parse(typeof(C_Enum.ETypeBaseComposant), ct.v001Type, true), MontantAssiette = ct.v004Montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(ct.v004Montant.Replace(".", ",")) };
                                        C_BaseAssujettie b1 = new C_BaseAssujettie() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), ct.codeBase, true), RattachementDateFin = FinPeriode, RattachementDateDebut = DebutPeriode, MontantBaseAssujettie = 0 };
                                        List<C_Cotisation.C_CotisationData> lCotP = new List<C_Cotisation.C_CotisationData>();
                                        lCotP.Add(cC);
                                        C_SousGroupeBase baseP = new C_SousGroupeBase(b1, lCotP, P_DsnDataService, "S21.G00.30 Individu 02");
                                        if (C_SousGroupeVersementIndividu.ListBases == null) { C_SousGroupeVersementIndividu.ListBases = new List<C_SousGroupeBase>(); }
                                        C_SousGroupeVersementIndividu.ListBases.Add(baseP);
                                        C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(baseP);
                                    }
                                }
                            }

                            // The same for untreated G81 rows at that level, each producing a base
                            // that holds a single individual contribution with its amount and
                            // assessment.
                            foreach (C_groupe81 G811ToDo in C_DeclarationSocialeNominative.P_list81Diff_1.Where(x => x.traite == "" && x.codeBase == "91" && x.niveau == this.P_DsnDataService.P_FinRegulPeriode.Value.ToString("dd/MM/yyyy").Replace("/", "")).ToList())
                            {
                                if (FormCreerDeclaration.Declarer_Mutuelle_Dans_Regulation ||
                                    (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), G811ToDo.codeBase, true) != C_DeclarationSocialeNominative.ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire)
                                {
                                    G811ToDo.traite = "OK";
                                    C_Cotisation.C_CotisationData cC = new C_Cotisation.C_CotisationData() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), G811ToDo.codeBase, true), TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien, MontantCotisation = G811ToDo.v004montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(G811ToDo.v004montant.Replace(".", ",")), MontantAssiette = G811ToDo.v003assiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(G811ToDo.v003assiette.Replace(".", ",")), CodeCotisationIndividuelle = (C_Enum.ECodeCotisationIndividuelle)Enum.Parse(typeof(C_Enum.ECodeCotisationIndividuelle), G811ToDo.v001codeCotisation, true) };
                                    C_BaseAssujettie b1 = new C_BaseAssujettie() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), G811ToDo.codeBase, true), RattachementDateFin = FinPeriode, RattachementDateDebut = DebutPeriode, MontantBaseAssujettie = 0 };
                                    List<C_Cotisation.C_CotisationData> lCotP = new List<C_Cotisation.C_CotisationData>();
                                    lCotP.Add(cC);
                                    C_SousGroupeBase baseP = new C_SousGroupeBase(b1, lCotP, P_DsnDataService, "S21.G00.30 Individu 03");
                                    if (C_SousGroupeVersementIndividu.ListBases == null) { C_SousGroupeVersementIndividu.ListBases = new List<C_SousGroupeBase>(); }
                                    C_SousGroupeVersementIndividu.ListBases.Add(baseP);
                                    C_SousGroupeVersementIndividu.P_ListSousGroupe.Add(baseP);
                                }
                            }
                        }
                        // t is set after each G50 block is complete.
                        t = true;
                    }
                }
                else if (traitement_78)
                {
                    // svdutmp receives everything this branch builds: primes, other income, net
                    // elements and bases.
                    C_SousGroupeVersementIndividu svdutmp = null;
                    if (!t)
                    {
                        // A placeholder G50 holding zero values stands in for a real row. Its
                        // payment date is the regularisation end as eight digits without slashes,
                        // and its period is the regularisation start as MM/yyyy.
                        svdutmp = new C_SousGroupeVersementIndividu(new C_groupe50() { val001DateVersement = this.P_DsnDataService.P_FinRegulPeriode?.ToString("dd/MM/yyyy").Replace("/", ""), val002RemunerationNetteFiscale = "0", val003NumeroVersement = "0", val004MontantNetVersé = "0", val006Taux = "0", val007TypePAS = "1", val008IdentifiantPAS = "0", val009MontantPAS = "0", numSalarie = "0", numEmploi = "0", traite = "0", periode = "0" }, P_DsnDataService, this.P_DsnDataService.P_DebutRegulPeriode?.ToString("MM/yyyy"));
                        VersementIndividu.Add(svdutmp);
                        this.P_ListSousGroupe.Add(svdutmp);
                        // Fills the placeholder with empty remunerations over the regularisation
                        // period for the current contract. Both regularisation dates must have
                        // values here.
                        svdutmp.CreerRemunerationsVide(P_DsnDataService.P_DebutRegulPeriode.Value, P_DsnDataService.P_FinRegulPeriode.Value, P_DsnDataService.P_ContratTravail);
                    }
                    else
                    {
                        // Takes the last block whose CodeSortieMatricule is null. Last throws
                        // InvalidOperationException when there is none.
                        svdutmp = VersementIndividu.Where(x => x.CodeSortieMatricule == null).Last();
                    }

                    // g52
                    DateTime deb = this.P_DsnDataService.P_DebutRegulPeriode.Value;
                    // deb and fin start as the regularisation period. They date the prime,
                    // other-income and G58 blocks, and the G78 loop below may overwrite them with
                    // a row's own dates.
                    DateTime fin = this.P_DsnDataService.P_FinRegulPeriode.Value;
                    string snumcontrat = this.P_DsnDataService.P_Salarie.NumeroEmploi.ToString("00000");
                    // Untreated G52 rows whose level is the regularisation end date. Each row's
                    // own period fields are ignored in favour of deb to fin, while the row's
                    // contract number and original payment date are kept.
                    foreach (C_groupe52 prime in C_DeclarationSocialeNominative.P_list52Diff_1.Where(x => x.traite == "" && x.niveau == this.P_DsnDataService.P_FinRegulPeriode.Value.ToString("dd/MM/yyyy").Replace("/", "")))
                    {
                        DateTime dV = F_StringToDate(prime.val007DateVersementOrigine);
                        C_SousGroupePrimeGratificationIndemnite prim = new C_SousGroupePrimeGratificationIndemnite((C_Enum.ETypePrime)Enum.Parse(typeof(C_Enum.ETypePrime), prime.val001Type, true), Convert.ToDecimal(prime.val002Montant.Replace(".", ",")), deb, fin, deb, prime.val006NumeroContrat, dV, P_DsnDataService);
                        if (svdutmp.ListPrime == null) { svdutmp.ListPrime = new List<C_SousGroupePrimeGratificationIndemnite>(); }
                        svdutmp.ListPrime.Add(prim);
                        svdutmp.P_ListSousGroupe.Add(prim);
                    }

                    // les autres revenus
                    foreach (C_groupe54 autRev in C_DeclarationSocialeNominative.P_list54Diff_1.Where(x => x.traite == "" && x.niveau == this.P_DsnDataService.P_FinRegulPeriode.Value.ToString("dd/MM/yyyy").Replace("/", "")))
                    {
                        // Other-income rows are selected the same way, dated deb to fin, and
                        // tagged with the row's own numEmploi.
                        C_SousGroupeRevenuAutre aut = new C_SousGroupeRevenuAutre((C_Enum.ETypeAutreRevenu)Enum.Parse(typeof(C_Enum.ETypeAutreRevenu), autRev.val001Type, true), Convert.ToDecimal(autRev.val002Montant.Replace(".", ",")), deb, fin, autRev.numEmploi, P_DsnDataService);
                        if (svdutmp.ListRevenuAutre == null) { svdutmp.ListRevenuAutre = new List<C_SousGroupeRevenuAutre>(); }
                        svdutmp.ListRevenuAutre.Add(aut);
                        svdutmp.P_ListSousGroupe.Add(aut);
                    }

                    // G58
                    foreach (C_groupe58 e in C_DeclarationSocialeNominative.P_list58Diff_1.Where(x => x.niveau == this.P_DsnDataService.P_FinRegulPeriode.Value.ToString("dd/MM/yyyy").Replace("/", "")))
                    {
                        // G58 rows are matched on level alone, with no traite filter, and nothing
                        // is marked on them.
                        C_SousGroupeElementRevenuCalculeNet el = new C_SousGroupeElementRevenuCalculeNet(deb, fin, (C_Enum.ETypeElement)Enum.Parse(typeof(C_Enum.ETypeElement), e.v003type, true), Convert.ToDecimal(e.v004montant.Replace(".", ",")), P_DsnDataService);
                        if (svdutmp.ListElementRevenuCalculeNet == null) { svdutmp.ListElementRevenuCalculeNet = new List<C_SousGroupeElementRevenuCalculeNet>(); }
                        svdutmp.ListElementRevenuCalculeNet.Add(el);
                        svdutmp.P_ListSousGroupe.Add(el);
                    }

                    // traiter91 tracks whether any non-zero G78 base was made in this branch. If
                    // none was, the fallback uses untreated G81 rows with codeBase "91".
                    bool traiter91 = false;
                    // g78
                    foreach (C_groupe78 g781 in C_DeclarationSocialeNominative.P_list78Diff_1.Where(x => x.valTraite == "" && x.v000Niveau == "02" && x.v001CodeBase == "21").ToList())
                    {
                        // These are the same G78 rows that switched this branch on (level "02",
                        // base "21"). deb and fin are overwritten before the amount test, so even
                        // a zero-amount row changes the dates the fallback uses.
                        if (FormCreerDeclaration.Declarer_Mutuelle_Dans_Regulation ||
                            (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g781.v001CodeBase, true) != C_DeclarationSocialeNominative.ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire)
                        {
                            deb = F_StringToDate(g781.v002DebutPeriode);
                            fin = F_StringToDate(g781.v003FinPeriode);
                            if (Convert.ToDecimal(g781.v004Montant.Replace(".", ",")) != 0)
                            {
                                // The base carries the row's dates and its non-zero amount, parsed
                                // after the dot-to-comma rewrite.
                                C_BaseAssujettie b = new C_BaseAssujettie() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g781.v001CodeBase, true), RattachementDateFin = fin, RattachementDateDebut = deb, MontantBaseAssujettie = Convert.ToDecimal(g781.v004Montant.Replace(".", ",")) };
                                List<C_Cotisation.C_CotisationData> l = new List<C_Cotisation.C_CotisationData>();

                                // Every untreated G81 row at level "02" with base "21" is attached
                                // here and marked "OK", so only the first non-zero G78 collects
                                // them.
                                IEnumerable<C_groupe81> G811ToDo = C_DeclarationSocialeNominative.P_list81Diff_1.Where(x => x.traite == "" && x.v000Niveau == "02" && x.codeBase == "21");
                                foreach (C_groupe81 G811ToDoitem1 in G811ToDo)
                                {
                                    G811ToDoitem1.traite = "OK";
                                    C_Cotisation.C_CotisationData cC = new C_Cotisation.C_CotisationData() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g781.v001CodeBase, true), TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien, MontantCotisation = G811ToDoitem1.v004montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(G811ToDoitem1.v004montant.Replace(".", ",")), MontantAssiette = G811ToDoitem1.v003assiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(G811ToDoitem1.v003assiette.Replace(".", ",")), CodeCotisationIndividuelle = (C_Enum.ECodeCotisationIndividuelle)Enum.Parse(typeof(C_Enum.ECodeCotisationIndividuelle), G811ToDoitem1.v001codeCotisation, true) };
                                    l.Add(cC);
                                }
                                // The base is added to the placeholder or reused block, not to the
                                // contract blocks built at the top.
                                C_SousGroupeBase b1 = new C_SousGroupeBase(b, l, P_DsnDataService, "S21.G00.30 Individu 04");
                                if (svdutmp.ListBases == null) { svdutmp.ListBases = new List<C_SousGroupeBase>(); }
                                svdutmp.ListBases.Add(b1);
                                svdutmp.P_ListSousGroupe.Add(b1);
                                // 31/10/2023 : on met la variable traiter91 a jour si on a bien créé le bloc remuneration
                                traiter91 = true;
                            }
                        }
                    }
                    if (!traiter91)
                    {
                        // Untreated G81 rows with codeBase "91" at the regularisation-end level. A
                        // row is taken when the flag is set, or when its base kind or its
                        // contribution code differs from the excluded pair. Only a row matching
                        // both the excluded kind and the excluded code stays untreated.
                        IEnumerable<C_groupe81> g811ToDo = C_DeclarationSocialeNominative.P_list81Diff_1.Where(x => x.traite == "" && x.codeBase == "91" && x.niveau == this.P_DsnDataService.P_FinRegulPeriode.Value.ToString("dd/MM/yyyy").Replace("/", "")).ToList();
                        if (g811ToDo.ToList().Count > 0)
                        {
                            foreach (C_groupe81 g811ToDoitem1 in g811ToDo)
                            {
                                if (FormCreerDeclaration.Declarer_Mutuelle_Dans_Regulation
                                    || (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g811ToDoitem1.codeBase, true) != C_DeclarationSocialeNominative.ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire
                                    || (C_Enum.ECodeCotisationIndividuelle)Enum.Parse(typeof(C_Enum.ECodeCotisationIndividuelle), g811ToDoitem1.v001codeCotisation, true) != C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées)
                                {
                                    g811ToDoitem1.traite = "OK";
                                    C_Cotisation.C_CotisationData cC = new C_Cotisation.C_CotisationData() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g811ToDoitem1.codeBase, true), TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien, MontantCotisation = g811ToDoitem1.v004montant.Trim().Length == 0 ? 0 : Convert.ToDecimal(g811ToDoitem1.v004montant.Replace(".", ",")), MontantAssiette = g811ToDoitem1.v003assiette.Trim().Length == 0 ? 0 : Convert.ToDecimal(g811ToDoitem1.v003assiette.Replace(".", ",")), CodeCotisationIndividuelle = (C_Enum.ECodeCotisationIndividuelle)Enum.Parse(typeof(C_Enum.ECodeCotisationIndividuelle), g811ToDoitem1.v001codeCotisation, true) };
                                    // Zero base amount, dated deb to fin as the G78 loop left
                                    // them. These are the regularisation dates when no G78 row
                                    // passed the filter.
                                    C_BaseAssujettie b1 = new C_BaseAssujettie() { CodeBaseAssujettie = (C_DeclarationSocialeNominative.ECodeBaseAssujettie)Enum.Parse(typeof(C_DeclarationSocialeNominative.ECodeBaseAssujettie), g811ToDoitem1.codeBase, true), RattachementDateDebut = deb, RattachementDateFin = fin, MontantBaseAssujettie = 0 };
                                    List<C_Cotisation.C_CotisationData> lCotP = new List<C_Cotisation.C_CotisationData>();
                                    lCotP.Add(cC);
                                    C_SousGroupeBase baseP = new C_SousGroupeBase(b1, lCotP, P_DsnDataService, "S21.G00.30 Individu 06");
                                    if (svdutmp.ListBases == null) { svdutmp.ListBases = new List<C_SousGroupeBase>(); }
                                    svdutmp.ListBases.Add(baseP);
                                    svdutmp.P_ListSousGroupe.Add(baseP);
                                }
                            }
                        }
                    }
                }

                // The employee is recorded in the shared tab_emp_regul_crr_lodeom map, with the
                // trimmed Matricule as key and the trimmed Identifiant as value. The ContainsKey
                // check keeps Add from throwing on a key added by an earlier call.
                if (FormCreerDeclaration.regul_lodeom_crr)
                {
                    if (!FormCreerDeclaration.tab_emp_regul_crr_lodeom.ContainsKey(Salarie.Matricule.ToString().Trim()))
                        FormCreerDeclaration.tab_emp_regul_crr_lodeom.Add(Salarie.Matricule.ToString().Trim(), Salarie.Identifiant.ToString().Trim());

                    // A new ClassBD is built from the connection settings on
                    // C_DataService.ClassBd. The connection is opened before the try, so the
                    // finally block closes it even when the query or a row conversion throws.
                    BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(C_DataService.ClassBd.BDType, C_DataService.ClassBd.Catalog, C_DataService.ClassBd.AdresseServeur, C_DataService.ClassBd.Instance);

                    BD.ConnSql.Open();
                    try
                    {
                    // Selects pay rows that start between regul_crr_debut (inclusive) and
                    // regul_crr_fin (exclusive) and also before DebutPeriode, and that have a
                    // non-zero cotsal_montant_lodeom. Rows match this employee by id or by social
                    // security number, and come back oldest first.
                    BD.Cmd.CommandText = "select cotsal_num_sala, paye_debut_periode, paye_fin_periode, cotsal_reduction_retraite, cotsal_salaire_brut from cotisation_sal join paye on cotsal_num_paye = paye_id and paye_debut_periode >= @debut and paye_debut_periode < @fin and paye_debut_periode < @fin2 and cotsal_montant_lodeom <> 0 join salarie on sal_id = cotsal_num_sala where cotsal_num_sala = @sal or sal_num_secu = @secu order by paye_debut_periode asc";
                    // Values are bound as command parameters through AjouterParam rather than
                    // placed in the SQL text.
                    BD.AjouterParam("@debut", FormCreerDeclaration.regul_crr_debut);
                    BD.AjouterParam("@fin", FormCreerDeclaration.regul_crr_fin);
                    BD.AjouterParam("@fin2", DebutPeriode);
                    BD.AjouterParam("@sal", Salarie.Matricule);
                    BD.AjouterParam("@secu", Salarie.Identifiant);

                    // The adapter reuses BD.Cmd, so the whole result is loaded into dtPaye before
                    // any row is processed.
                    DataTable dtPaye = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dtPaye);
                    foreach (DataRow rw in dtPaye.Rows)
                    {
                        // A row can belong to another employee record that shares the social
                        // security number, so each row's id is also recorded, mapped to the
                        // current employee's Identifiant.
                        if (!FormCreerDeclaration.tab_emp_regul_crr_lodeom.ContainsKey(rw["cotsal_num_sala"].ToString().Trim()))
                            FormCreerDeclaration.tab_emp_regul_crr_lodeom.Add(rw["cotsal_num_sala"].ToString().Trim(), Salarie.Identifiant.ToString().Trim());

                        // Each row becomes a base of kind AssietteBruteDéplafonnée with a zero
                        // base amount over the row's pay period. It holds one contribution coded
                        // MontantDeCotisationRégimeUnifiéAgirc_Arrco_Apec, whose amount is
                        // cotsal_reduction_retraite. A DBNull value there makes Convert.ToDecimal
                        // throw InvalidCastException.
                        C_Cotisation.C_CotisationData cC = new C_Cotisation.C_CotisationData() { CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée, TypeBaseComposant = C_Enum.ETypeBaseComposant.Rien, MontantCotisation = Convert.ToDecimal(rw["cotsal_reduction_retraite"]), MontantAssiette = 0, CodeCotisationIndividuelle = C_Enum.ECodeCotisationIndividuelle.MontantDeCotisationRégimeUnifiéAgirc_Arrco_Apec };
                        C_BaseAssujettie b1 = new C_BaseAssujettie() { CodeBaseAssujettie = C_DeclarationSocialeNominative.ECodeBaseAssujettie.AssietteBruteDéplafonnée, RattachementDateFin = Convert.ToDateTime(rw["paye_fin_periode"]), RattachementDateDebut = Convert.ToDateTime(rw["paye_debut_periode"]), MontantBaseAssujettie = 0 };
                        List<C_Cotisation.C_CotisationData> lCotP = new List<C_Cotisation.C_CotisationData>();
                        lCotP.Add(cC);
                        C_SousGroupeBase baseP = new C_SousGroupeBase(b1, lCotP, P_DsnDataService, "S21.G00.30 Individu 07");
                        // Bases are appended to the first block only. VersementIndividu must not
                        // be empty, because First throws otherwise, and that block's ListBases
                        // must already hold a list.
                        VersementIndividu.First().ListBases.Add(baseP);
                        VersementIndividu.First().P_ListSousGroupe.Add(baseP);
                    }
                    }
                    finally
                    {
                        BD.ConnSql.Close();
                    }
                }
            }
        }
    }
}
