/*
 * Builds a DSN declaration object. For a monthly declaration flagged as a regularisation, it also
 * recomputes each month in P_LISTE_REGULARISATION and compares it with what was stored for that
 * month. The constructor fills a C_DataService with the period, file code and reference data, and
 * asks for a partial-unemployment period when contributions of that kind are found. It then adds
 * the envoi, emitter, contact, declaration and total sub-groups to ListSousGroupe in that order,
 * before computing totals. In regularisation mode each month clears the Calc and Decl lists, calls
 * F_ChargerRegularisations, and then calls F_ChercherDiffDecl. The Diff lists are static, so they
 * persist across months and across instances; they are reset only by F_viderTables with its first
 * flag set or by RazListesDiff.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.OleDb;
using BraleZo.BD;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Each group type has a Calc list and a Decl list. The Recup_rubrique_Bloc_ methods fill
        /// the Calc lists from a rebuilt declaration. The Decl lists mirror them type for type and
        /// are emptied at the same points. Both are per-instance, unlike the static Diff lists.
        /// </summary>
        private List<C_groupe23> P_listCotAgregeeCalc_1 = new List<C_groupe23>();
        private List<C_groupe23> P_listCotAgregeeDecl_1 = new List<C_groupe23>();
        private List<C_groupe78> P_list78Calc_1 = new List<C_groupe78>();
        private List<C_groupe78> P_list78Decl_1 = new List<C_groupe78>();
        private List<C_groupe79> P_list79Calc_1 = new List<C_groupe79>();
        private List<C_groupe79> P_list79Decl_1 = new List<C_groupe79>();
        private List<C_groupe81> P_list81Calc_1 = new List<C_groupe81>();
        private List<C_groupe81> P_list81Decl_1 = new List<C_groupe81>();
        private List<C_groupe50> P_list50Calc_1 = new List<C_groupe50>();
        private List<C_groupe50> P_list50Decl_1 = new List<C_groupe50>();
        private List<C_groupe51> P_list51Calc_1 = new List<C_groupe51>();
        private List<C_groupe51> P_list51Decl_1 = new List<C_groupe51>();
        private List<C_groupe52> P_list52Calc_1 = new List<C_groupe52>();
        private List<C_groupe52> P_list52Decl_1 = new List<C_groupe52>();
        private List<C_groupe54> P_list54Calc_1 = new List<C_groupe54>();
        private List<C_groupe54> P_list54Decl_1 = new List<C_groupe54>();
        private List<C_groupe20> P_list20Calc_1 = new List<C_groupe20>();
        private List<C_groupe20> P_list20Decl_1 = new List<C_groupe20>();
        private List<C_groupe55> P_list55Calc_1 = new List<C_groupe55>();
        private List<C_groupe55> P_list55Decl_1 = new List<C_groupe55>();
        private List<C_groupe22> P_list22Calc_1 = new List<C_groupe22>();
        private List<C_groupe22> P_list22Decl_1 = new List<C_groupe22>();
        private List<C_groupe58> P_list58Calc_1 = new List<C_groupe58>();
        private List<C_groupe58> P_list58Decl_1 = new List<C_groupe58>();

        /// <summary>
        /// pRegul drives both P_Regulation and P_M_1 and enables the per-month regularisation pass.
        /// F_ChargerRegularisations calls this constructor again with pRegul and pAsujettissement
        /// false, so the nested build never starts its own pass.
        /// </summary>
        public C_DeclarationSocialeNominative(C_Enum.ENatureDeclaration pNatureDeclaration, C_Enum.ETypeDeclaration pTypeDeclaration, C_Enum.ECodeEnvoiFichier pCodeEnvoiFichier, C_ContratTravailFin pContratFin, Salarie pSalarie, C_ArretTravail pArretTravail, DateTime pDebutPeriode, DateTime pFinPeriode, ClassBD pClassBd, string pIdAnnuleeOuRemplacee, bool pRegul, bool pAsujettissement)
        {
            P_Asujettissement = pAsujettissement;
            P_M_1 = P_Regulation = pRegul;
            P_ClassBd = pClassBd;
            // The data service gets a back reference to this declaration, and every sub-group
            // below is built from it, so it must be fully set up before the sub-groups are
            // created.
            P_DsnDataService = new BraleZo.DSN.DAL.C_DataService(P_ClassBd);
            P_DsnDataService.P_MyDsn = this;

            P_DsnDataService.P_DebutPeriode = pDebutPeriode;
            P_DsnDataService.P_FinPeriode = pFinPeriode;
            // The regularisation bounds start empty and are only set inside the monthly loop
            // below.
            P_DsnDataService.P_DebutRegulPeriode = null;
            P_DsnDataService.P_FinRegulPeriode = null;
            P_DsnDataService.P_CodeEnvoiFichier = pCodeEnvoiFichier;
            P_DsnDataService.P_TypeDeclaration = pTypeDeclaration;
            P_DsnDataService.P_NatureDeclaration = pNatureDeclaration;
            P_DsnDataService.P_ContratFin = pContratFin;
            P_DsnDataService.P_Salarie = pSalarie;
            P_DsnDataService.P_ArretTravail = pArretTravail;
            P_DsnDataService.P_IdAnnuleeOuRemplacee = pIdAnnuleeOuRemplacee;

            P_ListAnomalie = new List<string>();

            // Reference data is loaded before F_FillDsnTableInfo and before any sub-group is
            // built, since those read it from the data service.
            P_DsnDataService.P_InfosDsn = P_DsnDataService.F_GetInfosDsn();//Les parametres généraux de l'envoi DSN
            P_DsnDataService.P_ListAdhesionPrevoyance = P_DsnDataService.F_GetListAdhesionPrevoyance(pDebutPeriode);
            P_DsnDataService.P_ListChangementAdhesionPrevoyance = (List<DSN_Changement_Adhesion_Prevoyance>)P_DsnDataService.F_GetListChangementsDestinataireAdhesionPrevoyance();
            P_DsnDataService.P_Societe = P_DsnDataService.F_GetSociete();
            P_DsnDataService.P_InfosPaye = P_DsnDataService.F_GetInfoPaye();

            //Liste des salariés à déclarer
            if (pNatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle && pTypeDeclaration != C_Enum.ETypeDeclaration.NormaleNeant && pTypeDeclaration != C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant)
            {
                // Only a monthly declaration that is not of a néant type loads employees; for
                // other natures and types P_ListSalarie is not assigned here.
                P_DsnDataService.P_ListSalarie = P_DsnDataService.F_GetListSalarie(pDebutPeriode, pFinPeriode);
            }

            P_DsnDataService.F_FillDsnTableInfo();

            P_DsnDataService.P_Liste_cotis_chomage_partiel = P_DsnDataService.P_ExtrairecotisationChomagePartiel();//Extract contribution chomage partiel 
            // When partial-unemployment contributions are found, the user must supply their
            // period. Without an OK from the dialog, the constructor returns before any sub-group
            // is built, so ListSousGroupe stays empty.
            if (P_DsnDataService.P_Liste_cotis_chomage_partiel.Any())
            {
                MessageBox.Show("Vous avez des éléments qui tendent à penser que l'entreprise est en chomage partiel. Veuillez entrer la période correspondant au chomage partiel", "Période du chomage partiel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                var f = new Forms.FormChomagePartielle();
                f.ShowDialog();
                if (f.DialogResult != DialogResult.OK)
                {
                    MessageBox.Show("Impossible de continuer. Vous devez absolument renseigner la période du chômage partiel!", "Interruption", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else P_DsnDataService.P_PeriodeChomagePartiel = f.periode;
                f.Dispose();
            }

            try
            {
                // The envoi sub-group is created first, and the finally block calls
                // F_CloseFormSplash on it whether the rest of the construction succeeds or throws.
                P_Envoi = new C_SousGroupeEnvoi(P_DsnDataService);
                P_Emetteur = new C_SousGroupeEmetteur(P_DsnDataService);
                P_ContactEmetteur = new C_SousGroupeContactEmetteur(P_DsnDataService);

                string numerottp;
                // The order number is keyed by year and month of the period start, e.g. a period
                // starting in March 2019 gives "201903".
                numerottp = pDebutPeriode.ToString("yyyyMM");
                P_DsnDataService.P_NumeroOrdre = DAL.C_DataService.Dsn_Declaration_Get_new_numOrdre(numerottp);

                switch (pNatureDeclaration)
                {
                    case C_Enum.ENatureDeclaration.DsnMensuelle:
                        // All three list families, including the static Diff lists, are cleared
                        // when a regularisation is requested or when no months are pending. A
                        // non-regularisation build while P_LISTE_REGULARISATION holds months
                        // leaves every list as it is.
                        if (pRegul || P_LISTE_REGULARISATION == null || P_LISTE_REGULARISATION.Count == 0)
                        {
                            F_viderTables(true, true, true);
                        }
                        if (pRegul)
                        {
                            // P_Asujettissement is captured before the monthly loop and restored
                            // after it, so whatever the loop's calls set on it does not outlive
                            // the regularisation pass.
                            var boolean = P_Asujettissement;
                            if (P_LISTE_REGULARISATION != null)
                            {
                                P_Regulation_TEMP = true;

                                // Each listed date is taken as the first day of a month. For 1
                                // March 2019 the regularisation window runs from 1 March to 1
                                // April minus one day, i.e. 31 March 2019.
                                foreach (DateTime moisEnCours in P_LISTE_REGULARISATION)
                                {
                                    P_DsnDataService.P_DebutRegulPeriode = moisEnCours;
                                    P_DsnDataService.P_FinRegulPeriode = moisEnCours.AddMonths(1).AddDays(-1);

                                    // Only the Calc and Decl lists are emptied per month; the Diff
                                    // lists keep what earlier months produced, so the results of
                                    // F_ChercherDiffDecl build up across the whole list.
                                    F_viderTables(false, true, true);
                                    this.F_ChargerRegularisations(pNatureDeclaration, pTypeDeclaration, pCodeEnvoiFichier, pContratFin, pSalarie, pArretTravail, (DateTime)P_DsnDataService.P_DebutRegulPeriode, (DateTime)P_DsnDataService.P_FinRegulPeriode, pClassBd, pIdAnnuleeOuRemplacee);
                                    F_ChercherDiffDecl(moisEnCours);
                                }
                                P_Regulation_TEMP = false;
                                P_Asujettissement = boolean;
                            }
                        }

                        // The monthly declaration is built after the loop, so it sees the Diff
                        // lists filled by every month.
                        P_Declaration = new C_SousGroupeDsnMensuelle(P_DsnDataService);
                        break;
                    case C_Enum.ENatureDeclaration.SignalementFinContratTravail:
                        P_Declaration = new C_SousGroupeDsnSignalFinContrat(C_Enum.ENatureDeclaration.SignalementFinContratTravail, P_DsnDataService);
                        break;
                    case C_Enum.ENatureDeclaration.SignalementFCTU:
                        P_Declaration = new C_SousGroupeDsnSignalFinContrat(C_Enum.ENatureDeclaration.SignalementFCTU, P_DsnDataService);
                        break;
                  
                    case C_Enum.ENatureDeclaration.SignalementArretTravail:
                        P_Declaration = new C_SousGroupeDsnSignalArretTravail(P_DsnDataService);
                        break;
                    case C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail:
                        P_Declaration = new C_SousGroupeDsnSignalRepriseTravail(P_DsnDataService);
                        break;
                }

                // Totals start at zero and are computed only after all five sub-groups are in
                // ListSousGroupe, since F_CalcultTotalRubriques and F_CalculTotalDsn run on the
                // assembled list.
                P_TotalEnvoi = new C_SousGroupeTotalEnvoi(0, 0, P_DsnDataService);
                F_FillDsnData();
                ListSousGroupe.Add(P_Envoi);
                ListSousGroupe.Add(P_Emetteur);
                ListSousGroupe.Add(P_ContactEmetteur);
                ListSousGroupe.Add(P_Declaration);
                ListSousGroupe.Add(P_TotalEnvoi);

                F_CalcultTotalRubriques();
                F_CalculTotalDsn();
            }
            finally
            {
                P_Envoi.F_CloseFormSplash();
            }
        }

        /// <summary>
        /// Resets the static state shared by all instances: the OETH flag, the empty-declaration
        /// flag, the PAS total, and every Diff and aggregate list. It assigns new lists rather than
        /// clearing, so any reference still held to an old list keeps its contents.
        /// </summary>
        public static void RazListesDiff()
        {
            C_SousGroupeEntreprise.oeth_decl = false;
            decl_vide = false;
            TotalPAS = 0;

            P_listCotAgregeeDiff_1 = new List<C_groupe23>();
            P_list78Diff_1 = new List<C_groupe78>();
            P_list79Diff_1 = new List<C_groupe79>();
            P_list81Diff_1 = new List<C_groupe81>();
            P_list50Diff_1 = new List<C_groupe50>();
            P_list51Diff_1 = new List<C_groupe51>();
            P_list52Diff_1 = new List<C_groupe52>();
            P_list54Diff_1 = new List<C_groupe54>();
            P_list20Diff_1 = new List<C_groupe20>();
            P_list55Diff_1 = new List<C_groupe55>();
            P_list22Diff_1 = new List<C_groupe22>();
            P_list58Diff_1 = new List<C_groupe58>();
            ListeIndividuTotale = new List<C_SousGroupeIndividu>();
            ListeContratTravailTotale = new List<C_SousGroupeContratTravail>();
        }

        /// <summary>
        /// Each flag selects one family independently. The constructor uses (true, true, true) once
        /// per pass and (false, true, true) per regularisation month.
        /// </summary>
        public void F_viderTables(bool pDifference, bool pCalcul, bool pTableDecl)
        {
            if (pDifference)
            {
                F_viderTablesDiff();
            }
            if (pCalcul)
            {
                F_viderTablesCalc();
            }
            if (pTableDecl)
            {
                F_viderTablesDeclar();
            }
        }
        public void F_viderTablesCalc()
        {
            P_listCotAgregeeCalc_1.Clear();
            P_list78Calc_1.Clear();
            P_list79Calc_1.Clear();
            P_list81Calc_1.Clear();
            P_list50Calc_1.Clear();
            P_list51Calc_1.Clear();
            P_list58Calc_1.Clear();
            P_list52Calc_1.Clear();
            P_list54Calc_1.Clear();
            P_list20Calc_1.Clear();
            P_list55Calc_1.Clear();
            P_list22Calc_1.Clear();
        }
        public void F_viderTablesDiff()
        {
            // These Diff lists are static, so clearing them here affects every instance of the
            // class.
            P_listCotAgregeeDiff_1.Clear();
            P_list78Diff_1.Clear();
            P_list79Diff_1.Clear();
            P_list81Diff_1.Clear();
            P_list50Diff_1.Clear();
            P_list51Diff_1.Clear();
            P_list58Diff_1.Clear();
            P_list52Diff_1.Clear();
            P_list54Diff_1.Clear();
            P_list20Diff_1.Clear();
            P_list55Diff_1.Clear();
            P_list22Diff_1.Clear();
        }
        public void F_viderTablesDeclar()
        {
            P_listCotAgregeeDecl_1.Clear();
            P_list78Decl_1.Clear();
            P_list79Decl_1.Clear();
            P_list81Decl_1.Clear();
            P_list50Decl_1.Clear();
            P_list51Decl_1.Clear();
            P_list58Decl_1.Clear();
            P_list52Decl_1.Clear();
            P_list54Decl_1.Clear();
            P_list20Decl_1.Clear();
            P_list55Decl_1.Clear();
            P_list22Decl_1.Clear();
        }

        /// <summary>
        /// Rebuilds the declaration for one regularisation month. The parsed values land in this
        /// instance's Calc lists, and the month's stored rows are read from dsn_ligne. Months
        /// before 2017 are skipped entirely. Any exception is logged under "DSN" and swallowed, so
        /// the monthly loop goes on to the next month.
        /// </summary>
        private void F_ChargerRegularisations(C_Enum.ENatureDeclaration natureDeclaration, C_Enum.ETypeDeclaration typeDeclaration, C_Enum.ECodeEnvoiFichier codeEnvoiFichier, C_ContratTravailFin contratFin, Salarie salarie, C_ArretTravail arretTravail, DateTime debutPeriode, DateTime finPeriode, ClassBD classBd, string idAnnuleeOuRemplacee)
        {
            // MoisRegul is set before the date check, so it holds the month even when that month
            // is skipped.
            MoisRegul = debutPeriode;
            // "01/01/2017" reads as the same date whether the current culture orders day or month
            // first.
            if (debutPeriode >= Convert.ToDateTime("01/01/2017"))
            {
                try
                {
                    Salarie_Regul sal = new Salarie_Regul("", "");
                    DataTable dt = new DataTable();
                    // Year and month are concatenated without zero padding: March 2019 gives 20193
                    // while November 2019 gives 201911. This number is the key matched against
                    // dl_dsn.
                    int dateg = Convert.ToInt32(debutPeriode.Year.ToString() + debutPeriode.Month.ToString());
                    // The connection is opened and closed by hand around the fill, because the
                    // shared ClassBD command is reused here with its parameters reset first.
                    classBd.Cmd.Connection.Open();
                    classBd.Cmd.Parameters.Clear();
                    if (classBd.Cmd.Parameters.Contains("@dl_dsn"))
                    {
                        classBd.Cmd.Parameters["@dl_dsn"].Value = dateg;
                    }
                    else classBd.AjouterParam("@dl_dsn", dateg);
                    classBd.Cmd.CommandText = "select * from dsn_ligne where dl_dsn=@dl_dsn";
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(dt);
                    classBd.Cmd.Connection.Close();
                    // An empty stored month only triggers a message and sets the static decl_vide
                    // flag; the rebuild below still runs.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("La déclaration initiale " + MoisRegul.ToShortDateString() + " ne contient pas de lignes , tout va donc être remis intégralement");
                        decl_vide = true;
                    }
                    // The nested declaration is built with regularisation and subjection off, so
                    // it computes the month from scratch without recursing into another
                    // regularisation pass.
                    C_DeclarationSocialeNominative dsn = new C_DeclarationSocialeNominative(natureDeclaration, typeDeclaration, codeEnvoiFichier, contratFin, salarie, arretTravail, debutPeriode, finPeriode, classBd, idAnnuleeOuRemplacee, false, false);
                    foreach (C_SousGroupe s in dsn.ListSousGroupe)
                    {
                        // Only top-level sub-groups with code S20.G00.05 are walked; the other
                        // sub-groups in ListSousGroupe are ignored.
                        if (s.P_GroupeCode == "S20.G00.05")
                        {
                            F_ChargerListGroupesdsn20_55_22_Calc_1(s);
                            F_ChargerListGroupesdsn23Calc_1(s);
                            // sal is passed by reference so that an employee context set while
                            // walking one subtree carries over to the next S20.G00.05 sub-group.
                            F_Charger_Infos_Nominatives(s, ref sal, debutPeriode, finPeriode);
                        }
                    }
                    // Loading of the stored rows runs after the Calc lists have been filled from
                    // the rebuilt tree.
                    F_ChargerListGroupesdsnDecl_1(dt, debutPeriode, finPeriode);
                }
                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "DSN");
                }
            }
        }

        /// <summary>
        /// Walks the sub-group tree depth first, comparing codes in upper case. Each recognised
        /// block reads its own rubrics before its children are visited, so child blocks see the
        /// matricule and job number set by their enclosing blocks. Unrecognised codes are only
        /// descended into.
        /// </summary>
        public void F_Charger_Infos_Nominatives(C_SousGroupe sg, ref Salarie_Regul salarie, DateTime debut, DateTime fin)
        {
            if (sg.P_GroupeCode.ToUpper() == "S21.G00.30")
            {
                // An S21.G00.30 block starts a new Salarie_Regul. Because the parameter is passed
                // by reference, the new object replaces the caller's, so the blocks after it,
                // siblings included, are attributed to this employee until the next S21.G00.30.
                salarie = new Salarie_Regul("", "");
                Recup_rubrique_Bloc_30(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.40")
            {
                Recup_rubrique_Bloc_40(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.50")
            {
                Recup_rubrique_Bloc_50(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.51")
            {
                Recup_rubrique_Bloc_51(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.52")
            {
                Recup_rubrique_Bloc_52(sg, ref salarie, debut, fin);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.54")
            {
                Recup_rubrique_Bloc_54(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.58")
            {
                Recup_rubrique_Bloc_58(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.78")
            {
                Recup_rubrique_Bloc_78(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.79")
            {
                Recup_rubrique_Bloc_79(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else if (sg.P_GroupeCode.ToUpper() == "S21.G00.81")
            {
                Recup_rubrique_Bloc_81(sg, ref salarie);
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
            else
            {
                foreach (C_SousGroupe sgroupes in sg.P_ListSousGroupe)
                {
                    F_Charger_Infos_Nominatives(sgroupes, ref salarie, debut, fin);
                }
            }
        }

        public void Recup_rubrique_Bloc_30(C_SousGroupe sg, ref Salarie_Regul sal)
        {
            foreach (C_Rubrique rubrique in sg.P_ListRubrique)
            {
                // The value is cut out of the DSN text by dropping its first 16 characters and its
                // last one. A 30-character string yields the 13 characters from index 16, a
                // 17-character string yields an empty value, and anything shorter throws.
                string val = rubrique.F_GetDsnValue().Substring(16, rubrique.F_GetDsnValue().Length - 17);
                if (rubrique.P_RubriqueCode.EndsWith("019")) sal.Matricule = val;
            }
        }
        public void Recup_rubrique_Bloc_40(C_SousGroupe sg, ref Salarie_Regul sal)
        {
            foreach (C_Rubrique rubrique in sg.P_ListRubrique)
            {
                string val = rubrique.F_GetDsnValue().Substring(16, rubrique.F_GetDsnValue().Length - 17);
                if (rubrique.P_RubriqueCode.EndsWith("009"))
                {
                    sal.NumeroEmploi = val;
                    // Every S21.G00.40 block appends its number to list_NumEmploi;
                    // Recup_rubrique_Bloc_50 uses this count to tell whether the employee has
                    // several jobs.
                    sal.list_NumEmploi.Add(val);
                }
            }
        }
        public void Recup_rubrique_Bloc_51(C_SousGroupe sg, ref Salarie_Regul sal)
        {
            C_groupe51 c = new C_groupe51();
            c.numSalarie = sal.Matricule;
            foreach (C_Rubrique rubrique in sg.P_ListRubrique)
            {
                string val = rubrique.F_GetDsnValue().Substring(16, rubrique.F_GetDsnValue().Length - 17);
                string rubr = rubrique.P_RubriqueCode;
                if (rubr.EndsWith("001")) c.val001DebutPeriodePaie = val;
                if (rubr.EndsWith("002")) c.val002FinPeriodePaie = val;
                if (rubr.EndsWith("010")) c.val010NumeroContrat = val;
                if (rubr.EndsWith("011")) c.val011Type = val;
                if (rubr.EndsWith("012")) c.val012NombresHeures = val;
                if (rubr.EndsWith("013")) c.val013Montant = val;

            }
            // The job number is copied from rubric 010 after the loop, so it stays null when that
            // rubric is absent.
            c.numEmploi = c.val010NumeroContrat;
            P_list51Calc_1.Add(c);
        }

        public void Recup_rubrique_Bloc_52(C_SousGroupe sg, ref Salarie_Regul sal, DateTime debut, DateTime fin)
        {
            C_groupe52 c = new C_groupe52();
            c.numSalarie = sal.Matricule;
            // The period defaults to the month bounds with slashes removed from the short date,
            // e.g. 01/03/2019 becomes "01032019" under a day-first culture. Rubrics 003 and 004
            // overwrite it when present.
            c.val003DebutPeriode = debut.ToShortDateString().Replace("/", "");
            c.val004FinPeriode = fin.ToShortDateString().Replace("/", "");
            foreach (C_Rubrique rubrique in sg.P_ListRubrique)
            {
                string val = rubrique.F_GetDsnValue().Substring(16, rubrique.F_GetDsnValue().Length - 17);
                string rubr = rubrique.P_RubriqueCode;
                if (rubr.EndsWith("001")) c.val001Type = val;
                if (rubr.EndsWith("002")) c.val002Montant = val;
                if (rubr.EndsWith("003")) c.val003DebutPeriode = val;
                if (rubr.EndsWith("004")) c.val004FinPeriode = val;
                if (rubr.EndsWith("006")) c.val006NumeroContrat = val;
                if (rubr.EndsWith("007")) c.val007DateVersementOrigine = val;
                // numEmploi is reassigned on every rubric, so it ends up equal to the contract
                // number, or null when rubric 006 never appears.
                c.numEmploi = c.val006NumeroContrat;
            }
            P_list52Calc_1.Add(c);
        }
        public void Recup_rubrique_Bloc_54(C_SousGroupe sg, ref Salarie_Regul sal)
        {
            C_groupe54 c = new C_groupe54();
            c.numSalarie = sal.Matricule;
            // Unlike blocks 51 and 52, the job number here is inherited from the employee context,
            // meaning the latest S21.G00.40 value or the one set by Recup_rubrique_Bloc_50.
            c.numEmploi = sal.NumeroEmploi;
            foreach (C_Rubrique rubrique in sg.P_ListRubrique)
            {
                string val = rubrique.F_GetDsnValue().Substring(16, rubrique.F_GetDsnValue().Length - 17);
                string rubr = rubrique.P_RubriqueCode;
                if (rubr.EndsWith("001")) c.val001Type = val;
                if (rubr.EndsWith("002")) c.val002Montant = val;
                if (rubr.EndsWith("003")) c.val003DebutPeriode = val;
                if (rubr.EndsWith("004")) c.val004FinPeriode = val;
            }
            P_list54Calc_1.Add(c);
        }
        public void Recup_rubrique_Bloc_58(C_SousGroupe sg, ref Salarie_Regul sal)
        {
            C_groupe58 c = new C_groupe58();
            c.numSalarie = sal.Matricule;
            c.numEmploi = sal.NumeroEmploi;
            foreach (C_Rubrique rubrique in sg.P_ListRubrique)
            {
                string val = rubrique.F_GetDsnValue().Substring(16, rubrique.F_GetDsnValue().Length - 17);
                string rubr = rubrique.P_RubriqueCode;
                if (rubr.EndsWith("001")) c.v001debutperiode = val;
                if (rubr.EndsWith("002")) c.v002finperiode = val;
                if (rubr.EndsWith("003")) c.v003type = val;
                if (rubr.EndsWith("004")) c.v004montant = val;
            }
            P_list58Calc_1.Add(c);
        }
        public void Recup_rubrique_Bloc_50(C_SousGroupe sg, ref Salarie_Regul sal)
        {
            C_groupe50 c = new C_groupe50();
            c.numSalarie = sal.Matricule;
            foreach (C_Rubrique rubrique in sg.P_ListRubrique)
            {
                string val = rubrique.F_GetDsnValue().Substring(16, rubrique.F_GetDsnValue().Length - 17);
                string rubr = rubrique.P_RubriqueCode;
                // Rubric matching is an else-if chain here, so each rubric fills at most one
                // field.
                if (rubr.EndsWith("001")) c.val001DateVersement = val;
                else if (rubr.EndsWith("002")) c.val002RemunerationNetteFiscale = val;
                else if (rubr.EndsWith("003"))
                {
                    c.val003NumeroVersement = val; int i = Convert.ToInt32(val);
                }
                else if (rubr.EndsWith("004")) c.val004MontantNetVersé = val;
                else if (rubr.EndsWith("006")) c.val006Taux = val;
                else if (rubr.EndsWith("007")) c.val007TypePAS = val;
                else if (rubr.EndsWith("008")) c.val008IdentifiantPAS = val;
                else if (rubr.EndsWith("009")) c.val009MontantPAS = val;
            }
            // With more than one job recorded for the employee, the job number is taken from the
            // sub-group label after the first '-': "Versement-12" gives "12". A label without '-'
            // throws IndexOutOfRangeException, and the new value also replaces sal.NumeroEmploi
            // for the blocks that follow.
            if (sal.list_NumEmploi.Count > 1)
            {
                string numero_emploi = sg.P_GroupeLibelle.Split('-')[1];

                sal.NumeroEmploi = numero_emploi;
            }
            c.numEmploi = sal.NumeroEmploi;
            if (sg is C_SousGroupeVersementIndividu)
            {
                // The period is only set for versement sub-groups and is written as day, month,
                // year, e.g. "01032019"; other sub-groups leave it unset.
                c.periode = ((C_SousGroupeVersementIndividu)sg).DebutPeriode.ToString("ddMMyyyy");
            }
            P_list50Calc_1.Add(c);
        }
    }
}
