/*
 * Supplies part of the nominative social declaration: process-wide static state, the S21.G00.13
 * OETH complement and S21.G00.58 net revenue subgroups with their rubrics, and helpers that check,
 * total and write the declaration tree or compute figures from the database. Subgroups build their
 * rubrics in their constructors, and each rubric appends itself to the owning group's
 * P_ListRubrique, so construction order is output order. F_GenererFichier first refreshes the
 * total rubrics, then walks the subgroup tree depth-first and writes one F_GetDsnValue line per
 * rubric. F_CalculerCice and F_CalculerEffectifCgssV2 each build their own ClassBD from the
 * settings of the instance passed in, and query with dates formatted dd/MM/yyyy.
 */
#region reference



using BraleZo.RecupErreur;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;

#endregion



namespace BraleZo.DSN.Classe
{
    /// <summary>
    ///     Déclaration sociale nominative
    /// </summary>
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        // true si assujeti au taux at/mp
        public static bool P_Asujettissement = false;
        // true si régularisation mensuelle
        public static bool P_Regulation = false;
        // true si mode de régularisation actif
        public static bool P_ModeRegulation = false;

        /// <summary>
        ///     Boolean used to check whether a file should be produced or not (--> empty DSN returns false) 
        /// </summary>
        public static bool decl_vide = false;

        /// <summary>
        /// Static lists are shared by every instance of the class for the whole life of the
        /// process, so their contents persist from one declaration built in that process to the
        /// next.
        /// </summary>
        public static List<C_groupe23> P_listCotAgregeeDiff_1 = new List<C_DeclarationSocialeNominative.C_groupe23>();
        public static List<C_groupe78> P_list78Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe78>();
        public static List<C_groupe79> P_list79Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe79>();
        public static List<C_groupe81> P_list81Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe81>();

        public static List<C_groupe50> P_list50Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe50>();
        public static List<C_groupe51> P_list51Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe51>();
        public static List<C_groupe52> P_list52Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe52>();
        public static List<C_groupe54> P_list54Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe54>();
        public static List<C_groupe20> P_list20Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe20>();
        public static List<C_groupe55> P_list55Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe55>();
        public static List<C_groupe22> P_list22Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe22>();


        /// <summary>
        /// Static accumulations of individuals and work contracts, shared process-wide in the same
        /// way as the lists above.
        /// </summary>
        public static List<C_SousGroupeIndividu> ListeIndividuTotale = new List<C_SousGroupeIndividu>();
        public static List<C_SousGroupeContratTravail> ListeContratTravailTotale = new List<C_SousGroupeContratTravail>();

      

        public static List<C_groupe58> P_list58Diff_1 = new List<C_DeclarationSocialeNominative.C_groupe58>();


        /// <summary>
        /// Builds the S21.G00.13 block from a C_ComplementOETH. The constructor creates three
        /// rubrics in the order 002, 003, 004, and each one appends itself to P_ListRubrique, which
        /// fixes the order of their lines in the file.
        /// </summary>
        public class C_SousGroupeComplementOETH : C_SousGroupe
        {
            public C_RubriqueTypeBOETH_Externe Type_BOETH_externe { get; set; }
            public C_RubriqueNombreBOETH_Externe Nombre_BOETH_Externe { get; set; }
            public C_RubriqueMillesimeRattachement MillesimeRattachement { get; set; }

            public C_SousGroupeComplementOETH(C_ComplementOETH complementOETH, C_DataService dsnDataService) : base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S21.G00.13";
                this.P_GroupeLibelle = string.Format("Complément OETH", "");

                this.Type_BOETH_externe = new C_RubriqueTypeBOETH_Externe(complementOETH.Type_BOETH_externe, this.P_ListRubrique);
                // The int Nombre_BOETH_Externe converts implicitly to decimal here, so
                // F_NormaliserDecimal writes a count of 3 as "3.00".
                this.Nombre_BOETH_Externe = new C_RubriqueNombreBOETH_Externe(complementOETH.Nombre_BOETH_Externe, this.P_ListRubrique);
                this.MillesimeRattachement = new C_RubriqueMillesimeRattachement(complementOETH.Millesime_De_Rattachement, this.P_ListRubrique);
            }

            public sealed class C_RubriqueTypeBOETH_Externe : C_Rubrique
            {
                public C_Enum.EType_BOETH_Externe Valeur { get; set; }

                /// <summary>
                /// Parses a two-character code into the enum. Any code outside "01" to "06" gives
                /// null, including null itself and "1" without its leading zero, so callers can
                /// detect an unknown code.
                /// </summary>
                public static C_Enum.EType_BOETH_Externe? GetEnumByCode(string codeMotif)
                {
                    switch (codeMotif)
                    {
                        case "01":
                            return C_Enum.EType_BOETH_Externe.BOETH_interimaires;
                        case "02":
                            return C_Enum.EType_BOETH_Externe.BOETH_salaries_groupement_employeurs_mis_a_disposition;
                        case "03":
                            return C_Enum.EType_BOETH_Externe.BOETH_stagiaires_ayant_pas_fait_objet_une_declaration_nominative_au_préalable;
                        case "04":
                            return C_Enum.EType_BOETH_Externe.BOETH_salaries_association_intermediaire_mis_a_disposition;
                        case "05":
                            return C_Enum.EType_BOETH_Externe.BOETH_salaries_une_agence_mannequin_mis_a_disposition;
                        case "06":
                            return C_Enum.EType_BOETH_Externe.BOETH_salaries_entreprise_de_travail_a_temps_partage_mis_a_disposition;

                        default:
                            return null;
                    }
                }

                /// <summary>
                /// Inverse of GetEnumByCode. A value outside the six mapped members yields the
                /// literal "non défini" instead of a code.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (this.Valeur)
                    {
                        case C_Enum.EType_BOETH_Externe.BOETH_interimaires:
                            return "01";
                        case C_Enum.EType_BOETH_Externe.BOETH_salaries_groupement_employeurs_mis_a_disposition:
                            return "02";
                        case C_Enum.EType_BOETH_Externe.BOETH_stagiaires_ayant_pas_fait_objet_une_declaration_nominative_au_préalable:
                            return "03";
                        case C_Enum.EType_BOETH_Externe.BOETH_salaries_association_intermediaire_mis_a_disposition:
                            return "04";
                        case C_Enum.EType_BOETH_Externe.BOETH_salaries_une_agence_mannequin_mis_a_disposition:
                            return "05";
                        case C_Enum.EType_BOETH_Externe.BOETH_salaries_entreprise_de_travail_a_temps_partage_mis_a_disposition:
                            return "06";

                        default:
                            return "non défini";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(this.Valeur);
                }

                /// <summary>
                /// Overrides the base serialization so the value is quoted. For example, code
                /// S21.G00.13.002 holding the interim-worker value gives S21.G00.13.002,'01'.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", this.P_RubriqueCode, this.F_ValeurToString());
                }

                /// <summary>
                /// This constructor stores the enum and does not set P_Valeur; the written value
                /// comes from F_ValeurToString through the override above.
                /// </summary>
                public C_RubriqueTypeBOETH_Externe(C_Enum.EType_BOETH_Externe motif, List<C_Rubrique> list)
                {
                    this.Valeur = motif;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.13.002";
                    this.P_RubriqueLibelle = "Type BOETH externe";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueNombreBOETH_Externe : C_Rubrique
            {
                public C_RubriqueNombreBOETH_Externe(decimal nombre_boeth_externe, List<C_Rubrique> list)
                {
                    this.P_Valeur = F_NormaliserDecimal(nombre_boeth_externe);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.13.003";
                    this.P_RubriqueLibelle = "Nombre BOETH externe";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueMillesimeRattachement : C_Rubrique
            {
                public C_RubriqueMillesimeRattachement(int millesime_rattachement, List<C_Rubrique> list)
                {
                    // The year is written as plain integer text with no padding, so 2024 becomes
                    // "2024".
                    this.P_Valeur = millesime_rattachement.ToString();
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.13.004";
                    this.P_RubriqueLibelle = "Millésime de rattachement";
                    list.Add(this);
                }
            }
        }

        /// <summary>
        /// Plain input carrier for C_SousGroupeComplementOETH. A new instance has the default enum
        /// value and zero counts.
        /// </summary>
        public class C_ComplementOETH
        {
            public C_Enum.EType_BOETH_Externe Type_BOETH_externe { get; set; }
            public int Nombre_BOETH_Externe { get; set; }
            public int Millesime_De_Rattachement { get; set; }

            public C_ComplementOETH()
            {
            }
        }

        public partial class C_SousGroupeElementRevenuCalculeNet : C_SousGroupe
        {
            public C_RubriqueDateDebutPeriodeRattachement DateDebutPeriodeRattachement { get; set; }
            public C_RubriqueDateFinPeriodeRattachement DateFinPeriodeRattachement { get; set; }
            public C_RubriqueTypeElement TypeElement { get; set; }
            public C_RubriqueMontantRevenu MontantRevenuCalculeNet { get; set; }

            /// <summary>
            /// Adds the start and end rubrics first and then validates. When any of the three
            /// checks fails, it shows a message box and returns early. TypeElement and
            /// MontantRevenuCalculeNet then stay null, and the group holds only the two date
            /// rubrics.
            /// </summary>
            public C_SousGroupeElementRevenuCalculeNet(DateTime dateDebut, DateTime dateFin, C_Enum.ETypeElement type, decimal montant_revenu, C_DataService dsnDataService) : base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S21.G00.58";
                this.P_GroupeLibelle = "Elément de revenu calculé en net : " + Luhn.GetDescription(type);

                // The progress text reaches the splash screen before validation, so it also
                // appears for periods that are later rejected.
                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", this.P_GroupeLibelle));

                this.DateDebutPeriodeRattachement = new C_RubriqueDateDebutPeriodeRattachement(dateDebut, this.P_ListRubrique);
                this.DateFinPeriodeRattachement = new C_RubriqueDateFinPeriodeRattachement(dateFin, this.P_ListRubrique);

                // First check: the end date may equal the start date but must not come before it.
                if (dateFin < dateDebut)
                {
                    System.Windows.Forms.MessageBox.Show(
                        $"La « Date de fin de période de rattachement - S21.G00.58.002 » doit être supérieure ou " +
                        $"égale à la « Date de début de période de rattachement - S21.G00.58.001 »." + $"\n\n" +
                        $"Date de début: {dateDebut.ToString("dd/MM/yyyy")}" +
                        $"\nDate de fin: {dateFin.ToString("dd/MM/yyyy")}",
                        this.P_GroupeLibelle + " - " + dsnDataService.P_Salarie.NomFamille + " " +
                        dsnDataService.P_Salarie.Prenoms, MessageBoxButtons.OK);
                    return;
                }

                DateTime datemax;
                // Rebuilding the date from year, month and day drops any time of day, so the
                // comparison is by date only. Adding two months and then subtracting a day gives
                // the limit. For example, start 01/03/2024 → 01/05/2024 → limit 30/04/2024, the
                // last day of the next month; start 15/01/2024 gives 14/03/2024.
                var datedeb = new DateTime(dateDebut.Year, dateDebut.Month, dateDebut.Day);
                datedeb = datedeb.AddMonths(2);
                datemax = datedeb.AddDays(-1);

                if (dateFin > datemax)
                {
                    System.Windows.Forms.MessageBox.Show(
                        $"La « Date de fin de période de rattachement - S21.G00.58.002 » doit être inférieure ou " +
                        $"égale au dernier jour civil du mois suivant le mois principal déclaré." + $"\n\n" +
                        $"Date de début: {dateDebut.ToString("dd/MM/yyyy")}" +
                        $"\nDate de fin: {dateFin.ToString("dd/MM/yyyy")}" +
                        $"\nDate du dernier jour civil du mois suivant: {datemax.ToString("dd/MM/yyyy")}",
                        this.P_GroupeLibelle + " - " + dsnDataService.P_Salarie.NomFamille + " " +
                        dsnDataService.P_Salarie.Prenoms, MessageBoxButtons.OK);
                    return;
                }

                // Catches periods that pass the two-month limit but cross a year boundary. For
                // example, start 01/12/2023 with end 15/01/2024 is within the limit of 31/01/2024,
                // yet is rejected here.
                if (dateFin.Year != dateDebut.Year)
                {
                    System.Windows.Forms.MessageBox.Show(
                        $"La « Date de fin de période de rattachement - S21.G00.58.002 » doit s’inscrire dans la " +
                        $"même année civile que la « Date de début de période de rattachement - S21.G00.58.001 »." +
                        $"\n\n" +
                        $"Date de début: {dateDebut.ToString("dd/MM/yyyy")}" +
                        $"\nDate de fin: {dateFin.ToString("dd/MM/yyyy")}" +
                        $"\nDate maximum: {new DateTime(dateDebut.Year, 12, 31).ToString("dd/MM/yyyy")}",
                        this.P_GroupeLibelle + " - " + dsnDataService.P_Salarie.NomFamille + " " +
                        dsnDataService.P_Salarie.Prenoms, MessageBoxButtons.OK);
                    return;
                }


                // These lines run only when all three date checks pass.
                this.TypeElement = new C_RubriqueTypeElement(type, this.P_ListRubrique);
                this.MontantRevenuCalculeNet = new C_RubriqueMontantRevenu(montant_revenu, this.P_ListRubrique);
            }

            public sealed class C_RubriqueDateDebutPeriodeRattachement : C_Rubrique
            {
                public C_RubriqueDateDebutPeriodeRattachement(DateTime dateDebutPeriodeRattachement, List<C_Rubrique> list)
                {
                    // Dates are written as ddMMyyyy with no separators, so 5 March 2024 becomes
                    // "05032024". This is the same layout that F_StringToDate reads back.
                    this.P_Valeur = dateDebutPeriodeRattachement.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.58.001";
                    this.P_RubriqueLibelle = "Date de début de période de rattachement";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDateFinPeriodeRattachement : C_Rubrique
            {
                public C_RubriqueDateFinPeriodeRattachement(DateTime dateFinPeriodeRattachement, List<C_Rubrique> list)
                {
                    this.P_Valeur = dateFinPeriodeRattachement.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.58.002";
                    this.P_RubriqueLibelle = "Date de fin de période de rattachement";
                    list.Add(this);
                }
            }

            public sealed partial class C_RubriqueTypeElement : C_Rubrique
            {
                public C_Enum.ETypeElement Valeur { get; set; }

                /// <summary>
                /// Maps codes to element types. There is no case for "02", so "02", like any other
                /// unlisted code, returns null.
                /// </summary>
                public static C_Enum.ETypeElement? GetEnumByCode(string codeMotif)
                {
                    switch (codeMotif)
                    {
                        case "01":
                            return C_Enum.ETypeElement.HeuresComplementaire_supplementaires_exonerees_fiscalement;
                        case "03":
                            return C_Enum.ETypeElement.MontantNetSocial;
                        case "04":
                            return C_Enum.ETypeElement.Potentiel_nouveau_type_element_A;
                        case "05":
                            return C_Enum.ETypeElement.Potentiel_nouveau_type_element_B;
                        case "06":
                            return C_Enum.ETypeElement.Potentiel_nouveau_type_element_C;
                        case "07":
                            return C_Enum.ETypeElement.Potentiel_nouveau_type_element_D;
                        case "08":
                            return C_Enum.ETypeElement.Potentiel_nouveau_type_element_E;

                        default:
                            return null;
                    }
                }
            }
        }

        #region Methods

        /// <summary>
        /// Turns an eight-character ddMMyyyy string into dd/MM/yyyy, so "05032024" becomes
        /// "05/03/2024", and parses it with Convert.ToDateTime. The result therefore depends on the
        /// current culture reading the day first. Any other length returns 01/01/1900 as a
        /// sentinel. A null input or an unparsable string throws inside the try, is logged, and
        /// also yields 01/01/1900.
        /// </summary>
        public static DateTime F_StringToDate(string st)
        {
            try
            {
                if (st.Length == 8)
                {
                    return Convert.ToDateTime(st.Substring(0, 2) + "/" + st.Substring(2, 2) + "/" + st.Substring(4, 4));
                }
                else
                {
                    return Convert.ToDateTime("01/01/1900");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "DSN");
                return Convert.ToDateTime("01/01/1900");
            }
        }

        /// <summary>
        /// Searches depth-first by group code. At each level, a matching entry overwrites res, so a
        /// later match on the same level replaces an earlier one. Children are searched only while
        /// nothing has been found yet. Returns null when no group matches.
        /// </summary>
        public C_SousGroupe F_GetSousGroupe(List<C_SousGroupe> list, string sousGroupeCode)
        {
            C_SousGroupe res = null;
            foreach (C_SousGroupe sg in list)
            {
                if (sg.P_GroupeCode.Equals(sousGroupeCode))
                {
                    res = sg;
                }
                else if (sg.P_ListSousGroupe.Count != 0 && res == null)
                {
                    res = F_GetSousGroupe(sg.P_ListSousGroupe, sousGroupeCode);
                }
            }

            return res;
        }

        /// <summary>
        /// Fills the sender first, then the sender contact, using the data service's DSN
        /// information.
        /// </summary>
        public void F_FillDsnData()
        {
            this.P_Emetteur.FillData();
            this.P_ContactEmetteur.FillData(this.P_DsnDataService.P_InfosDsn);
        }

        private void F_CalculTotalDsn()
        {
            // Counts only top-level groups coded S20.G00.05; matching groups nested deeper are not
            // counted.
            int m = this.ListSousGroupe.Count(sg => sg.P_GroupeCode.Equals("S20.G00.05"));
            this.P_TotalEnvoi.NbDsn.P_Valeur = m.ToString();
        }

        /// <summary>
        /// Clears earlier anomalies so repeated calls don't pile up. Each top-level group then
        /// appends its own anomalies and receives this declaration as context. A non-empty list
        /// opens a modal dialog that blocks until it is closed.
        /// </summary>
        public void F_ControlerCoherences()
        {
            this.P_ListAnomalie.Clear();
            foreach (C_SousGroupe sg in this.ListSousGroupe)
            {
                sg.F_ControlerCoherence(this.P_ListAnomalie, this);
            }

            if (this.P_ListAnomalie.Count() != 0)
                new FormListErreur() { ListErreur = this.P_ListAnomalie }.ShowDialog();
        }

        /// <summary>
        /// Adds up the rubrics of every group in the tree and stores the sum in NbTotal. Groups
        /// coded S10.G00.03 are counted too, although F_AddRubriqueFile writes none of their lines.
        /// </summary>
        public void F_CalcultTotalRubriques()
        {
            int c = 0;
            foreach (C_SousGroupe sg in this.ListSousGroupe)
            {
                F_CoutNbRubrique(sg, ref c);
            }

            this.P_TotalEnvoi.NbTotal.P_Valeur = c.ToString();
        }

        /// <summary>
        /// Walks the tree post-order: children first, then this group's own rubrics. The count is
        /// passed by ref, so it accumulates across the whole walk. For example, a group with 3
        /// rubrics and one child with 2 adds 5.
        /// </summary>
        public void F_CoutNbRubrique(C_SousGroupe sgc, ref int count)
        {
            foreach (C_SousGroupe sg in sgc.P_ListSousGroupe)
            {
                F_CoutNbRubrique(sg, ref count);
            }

            int n = sgc.P_ListRubrique.Count();
            count += n;
        }

        /// <summary>
        /// The totals are computed before writing, so NbTotal and NbDsn already hold their current
        /// values when their own rubrics are written. Without this step, those lines would carry
        /// whatever values the rubrics held before.
        /// </summary>
        public StringBuilder F_GenererFichier()
        {
            this.F_CalcultTotalRubriques();
            this.F_CalculTotalDsn();
            StringBuilder sb = new StringBuilder();
            foreach (C_SousGroupe sg in this.ListSousGroupe)
            {
                F_AddRubriqueFile(sg, ref sb);
            }

            return sb;
        }

        /// <summary>
        /// Walks the tree pre-order: a group's rubric lines come before its children's lines. A
        /// group coded S10.G00.03 is skipped together with its whole subtree, because the recursion
        /// sits inside the same check. A rubric whose serialization throws is logged, its line is
        /// left out, and writing continues.
        /// </summary>
        public void F_AddRubriqueFile(C_SousGroupe sousGroupe, ref StringBuilder sb)
        {
            if (!sousGroupe.P_GroupeCode.Equals("S10.G00.03"))
            {
                if (sousGroupe.P_GroupeCode.StartsWith("S21.G00.23"))
                {
                    foreach (C_Rubrique r in sousGroupe.P_ListRubrique)
                    {
                        // Rubrics are matched on the string name of their runtime class.
                        if (r.GetType().Name == "RubriqueMontantCotisation")
                        {
                            // The value is read from the first rubric of that type in the group,
                            // not necessarily from r. Swapping '.' for ',' suits Convert.ToDecimal
                            // under a comma-decimal culture. Only negative amounts are rewritten:
                            // "-12.5" gives -12.5, then "-12.50". Positive values are left as
                            // stored.
                            string val = sousGroupe.P_ListRubrique.Where(l => l.GetType().Name == "RubriqueMontantCotisation").Select(l => l.P_Valeur).ToList().FirstOrDefault();
                            if (val != null)
                            {
                                decimal decVal = Convert.ToDecimal(val.Replace('.', ','));
                                if (decVal < 0)
                                {
                                    r.P_Valeur = F_NormaliserDecimal(decVal);
                                }
                            }
                        }


                        try
                        {
                            string s = r.F_GetDsnValue();
                            sb.AppendLine(s);
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + BraleZo.DSN.LoggerLineUtils.GetLineNumber());
                        }
                    }
                }
                else
                {
                    foreach (C_Rubrique r in sousGroupe.P_ListRubrique)
                    {
                        try
                        {
                            string s = r.F_GetDsnValue();
                            sb.AppendLine(s);
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + BraleZo.DSN.LoggerLineUtils.GetLineNumber());
                        }
                    }

                }


                foreach (C_SousGroupe sg in sousGroupe.P_ListSousGroupe)
                {
                    F_AddRubriqueFile(sg, ref sb);
                }
            }
        }

        /// <summary>
        /// Returns the number of employees counted and outputs their summed gross pay in montant,
        /// which starts at 0. On any exception it returns -1, and montant keeps whatever had been
        /// summed before the failure.
        /// </summary>
        public static int F_CalculerCice(DateTime dateFin, out decimal montant, BraleZo.BD.ClassBD classBd)
        {
            montant = 0;
            try
            {

                int n = 0;
                BraleZo.BD.ClassBD Bd = new BraleZo.BD.ClassBD(classBd.BDType, classBd.Catalog, classBd.AdresseServeur, classBd.Instance);
                Bd.Cmd.Parameters.Clear();
                DateTime dateDebut = Convert.ToDateTime("01/01/" + dateFin.Year);
                // Loads rate periods still open on 1 January of dateFin's year, newest first, so
                // each payroll row can look up the hourly rate in force.
                Bd.Cmd.CommandText = string.Format("select tc_smic_horaire,tc_debut_periode,tc_fin_periode from taux_cotisation where " +
                                                   " (tc_fin_periode is null or " +
                                                   " tc_fin_periode>='{0}') order by tc_debut_periode desc ", dateDebut.Date.ToString("dd/MM/yyyy"));

                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                DataTable taux = new DataTable();
                Bd.DataAdapter.Fill(taux);


                // Loads payroll lines dated from 1 January to dateFin, excluding category AG. They
                // are sorted by employee so each employee's rows are contiguous, which the running
                // totals below rely on.
                Bd.Cmd.CommandText = string.Format("select  cotsal_num_sala,cotsal_tranche_A+cotsal_tranche_B+cotsal_tranche_C as " +
                                                  " cotsal_salaire_brut,cotsal_total_heures,paye_debut_periode,paye_fin_periode " +
                                                  "  from cotisation_sal join paye on cotsal_num_paye=paye_id " +
                                                  " and paye_debut_periode>='{0}' and " +
                                                  "paye_debut_periode<='{1}' " +
                                                  " join emploi on emp_id=cotsal_num_emploi and emp_num_sala=cotsal_num_sala and emp_categorie<>'AG' " +
                                                  " order by cotsal_num_sala ", dateDebut.Date.ToString("dd/MM/yyyy"),
                                                                                dateFin.Date.ToString("dd/MM/yyyy"));

                DataTable paietTmp = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(paietTmp);

                int idSalTmp = 0;
                decimal cumulBrut = 0;
                decimal plafond = 0;
                foreach (DataRow r in paietTmp.Rows)
                {
                    // DataTable.Select keeps the rate rows whose period covers the pay period's
                    // end date. If none does, smicvalid[0] throws and the method returns -1.
                    DataRow[] smicvalid = taux.Select(
                            "'" + r["paye_fin_periode"] + "'" +
                            ">= tc_debut_periode and (tc_fin_periode is null or " +
                            " '" + r["paye_fin_periode"] + "'<=tc_fin_periode)");
                    var val = smicvalid[0];
                    // For the same employee as the previous row, the row's gross and ceiling are
                    // added to the running totals. Each row's ceiling is 2.5 × hours × hourly
                    // rate; for example, 150 h at 10 gives 3750.
                    if (idSalTmp == Convert.ToInt32(r["cotsal_num_sala"]))
                    {
                        cumulBrut = cumulBrut + Convert.ToDecimal(r["cotsal_salaire_brut"]);
                        plafond = plafond + 2.5M * Convert.ToDecimal(r["cotsal_total_heures"]) * Convert.ToDecimal(val["tc_smic_horaire"]);
                    }
                    else
                    {
                        // When the employee changes, the previous one is counted only if their
                        // accumulated gross is positive and within their accumulated ceiling; the
                        // totals then restart from this row. On the first row cumulBrut is 0, so
                        // nothing is counted.
                        if (cumulBrut > 0 && cumulBrut <= plafond)
                        {
                            montant = montant + cumulBrut;
                            n = n + 1;
                        }
                        idSalTmp = Convert.ToInt32(r["cotsal_num_sala"]);
                        plafond = 2.5M * Convert.ToDecimal(r["cotsal_total_heures"]) * Convert.ToDecimal(val["tc_smic_horaire"]);
                        cumulBrut = Convert.ToDecimal(r["cotsal_salaire_brut"]);
                    }
                }
                // Checks the last employee, who has no following row to trigger the check.
                if (cumulBrut > 0 && cumulBrut <= plafond)
                {
                    montant = montant + cumulBrut;
                    n = n + 1;
                }
                return n;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + BraleZo.DSN.LoggerLineUtils.GetLineNumber());
                return -1;
            }
        }

        /// <summary>
        /// Formats with two decimals and forces '.' as the separator. For example, 1234.567 gives
        /// "1234,57" under a French culture, then "1234.57". No thousands separator is written.
        /// Returns "" if formatting throws.
        /// </summary>
        public static string F_NormaliserDecimal(decimal d)
        {
            try
            {
                return d.ToString("0.00").Replace(",", ".");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + BraleZo.DSN.LoggerLineUtils.GetLineNumber());
                return "";
            }
        }

        /// <summary>
        /// "00.00" pads the integer part to at least two digits, so 5.2 gives "05.20". Wider values
        /// keep all their digits, so 123.4 gives "123.40" and negatives gain a sign.
        /// </summary>
        public static string F_NormaliserDecimal5Caracteres(decimal d)
        {
            try
            {
                return d.ToString("00.00").Replace(",", ".");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + BraleZo.DSN.LoggerLineUtils.GetLineNumber());
                return "";
            }
        }


        /// <summary>
        /// Computes three headcounts through ref parameters. The connection is opened here and
        /// closed in finally. Errors are logged and rethrown, whereas the other helpers here return
        /// a fallback value.
        /// </summary>
        public static void F_CalculerEffectifCgssV2(DateTime dateDebut, DateTime dateFin, ref int effectif, ref int effectif3112,
                                                    ref int effFinPeriode, BraleZo.BD.ClassBD classBd)
        {
            // effectif au 31/12/annee precedente
            string strQuery = string.Format("select  case when sum(emp_heures_semaine/35) is null then 0 else sum(emp_heures_semaine/35) end " +
                                            " from emploi where ( (emp_date_debut<'{0}' and " +
                                            "(emp_date_fin is null or emp_date_fin>'{0}'))  )  " +
                                            "and (emp_contrat like 'CD%'  and emp_contrat<>'CDR' and emp_categorie<>'PS') ",
                                            dateFin.Date.ToString("dd/MM/yyyy"));

            // The first query, built above, covers jobs that start before dateFin and are still
            // open after it. It sums weekly hours / 35 and covers contracts starting with CD
            // except CDR, excluding category PS. A null sum becomes 0, and the result goes into
            // effFinPeriode.
            BraleZo.BD.ClassBD Bd = new BraleZo.BD.ClassBD(classBd.BDType, classBd.Catalog, classBd.AdresseServeur, classBd.Instance);
            // The previous calendar year's bounds are parsed from text, and "31/12/yyyy" parses
            // only under a day-first culture.
            DateTime dateDebutPrec = Convert.ToDateTime("01/01/" + (dateDebut.Year - 1));
            DateTime dateFinPrec = Convert.ToDateTime("31/12/" + (dateDebut.Year - 1));
            try
            {
                Bd.Cmd.Connection.Open();
                Bd.Cmd.CommandText = strQuery;
                int effFinPeriodeTmp = Convert.ToInt32(Bd.Cmd.ExecuteScalar());
                effFinPeriode = effFinPeriodeTmp;

                // Selects jobs that overlap the period: running at its start, starting inside it,
                // or ending inside it.
                strQuery = string.Format("select * from  emploi where ( (emp_date_debut<='{0}' and " +
                                         "(emp_date_fin is null or emp_date_fin>'{0}'))  " +
                                         "or (emp_date_debut>='{0}' and emp_date_debut<'{1}')  " +
                                         "or (emp_date_fin>='{0}' and emp_date_fin<'{1}')  )" +
                                         "  and (emp_contrat like 'CD%' and emp_contrat<>'CDR'  and emp_categorie<>'PS') ",
                                         dateDebut.Date.ToString("dd/MM/yyyy"),
                                         dateFin.Date.ToString("dd/MM/yyyy"));

                Bd.Cmd.CommandText = strQuery;
                DataTable effectifEmploi = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(effectifEmploi);

                double effectifTmp = 0;
                foreach (DataRow r in effectifEmploi.Rows)
                {
                    // Each job's span is clipped to the period. An empty emp_date_fin means the
                    // job runs past dateFin.
                    DateTime dateDebutEmploiTmp = dateDebut;
                    DateTime dateFinEmploiTmp = dateFin;

                    if (Convert.ToDateTime(r["emp_date_debut"]) > dateDebut)
                    {
                        dateDebutEmploiTmp = Convert.ToDateTime(r["emp_date_debut"]);
                    }
                    if (r["emp_date_fin"].ToString().Trim() != "")
                    {
                        if (Convert.ToDateTime(r["emp_date_fin"]) < dateFin)
                        {
                            dateFinEmploiTmp = Convert.ToDateTime(r["emp_date_fin"]);
                        }
                    }

                    // A job with fewer than 35 weekly hours is weighted in proportion; 35 hours or
                    // more counts as 1.
                    double heureNorm = 1;
                    if (Convert.ToInt32(r["emp_heures_semaine"]) < 35)
                    {
                        heureNorm = Convert.ToInt32(r["emp_heures_semaine"]) / 35.0;
                    }


                    // Each job's weight is covered days / period days × the hours factor. For
                    // example, for the period 01/01/2024–31/12/2024 (365 days), a job open since
                    // 01/07/2024 at 21 h gives 183/365 × 0.6 ≈ 0.30.
                    effectifTmp = effectifTmp + ((dateFinEmploiTmp - dateDebutEmploiTmp).TotalDays / (dateFin - dateDebut).TotalDays) * heureNorm;
                }

                // Halves round away from zero, so 2.5 becomes 3 and 2.4 becomes 2.
                double v = Math.Round(effectifTmp, 0, MidpointRounding.AwayFromZero);
                effectif = (int)v;

                // The same clipping and weighting over the previous calendar year produces
                // effectif3112.
                strQuery = string.Format("select * from  emploi where ( (emp_date_debut<='{0}' and " +
                                         "(emp_date_fin is null or emp_date_fin>'{0}'))  " +
                                         "or (emp_date_debut>='{0}' and emp_date_debut<'{1}')  " +
                                         "or (emp_date_fin>='{0}' and emp_date_fin<'{1}')  )" +
                                         "  and (emp_contrat like 'CD%' and emp_contrat<>'CDR'  and emp_categorie<>'PS') ",
                                          dateDebutPrec.Date.ToString("dd/MM/yyyy"),
                                          dateFinPrec.Date.ToString("dd/MM/yyyy"));

                Bd.Cmd.CommandText = strQuery;
                DataTable effectifEmploi2 = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(effectifEmploi2);

                double effectifTmp2 = 0;
                foreach (DataRow r in effectifEmploi2.Rows)
                {
                    DateTime dateDebutEmploiTmp = dateDebutPrec;
                    DateTime dateFinEmploiTmp = dateFinPrec;

                    if (Convert.ToDateTime(r["emp_date_debut"]) > dateDebutPrec)
                    {
                        dateDebutEmploiTmp = Convert.ToDateTime(r["emp_date_debut"]);
                    }
                    if (r["emp_date_fin"].ToString().Trim() != "")
                    {
                        if (Convert.ToDateTime(r["emp_date_fin"]) < dateFinPrec)
                        {
                            dateFinEmploiTmp = Convert.ToDateTime(r["emp_date_fin"]);
                        }
                    }

                    double heureNorm = 1;
                    if (Convert.ToInt32(r["emp_heures_semaine"]) < 35)
                    {
                        heureNorm = Convert.ToInt32(r["emp_heures_semaine"]) / 35.0;
                    }
                    effectifTmp2 = effectifTmp2 + ((dateFinEmploiTmp - dateDebutEmploiTmp).TotalDays / (dateFinPrec - dateDebutPrec).TotalDays) * heureNorm;
                }

                double vv = Math.Round(effectifTmp2, 0, MidpointRounding.AwayFromZero);
                effectif3112 = (int)vv;

                // If no weighted jobs were found for last year, the current period's headcount is
                // used instead.
                if (effectif3112 == 0)
                {
                    effectif3112 = effectif;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + BraleZo.DSN.LoggerLineUtils.GetLineNumber());
                throw;
            }
            finally
            {
                Bd.Cmd.Connection.Close();
            }

        }


        /// <summary>
        /// Returns true for AG, CA, G or C in any letter case. A null input throws inside the try,
        /// is logged, and gives false.
        /// </summary>
        public static bool F_EstCadre(string cat)
        {
            try
            {
                if (cat.ToUpper() == "AG" || cat.ToUpper() == "CA" ||
                    cat.ToUpper() == "G" || cat.ToUpper() == "C")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + BraleZo.DSN.LoggerLineUtils.GetLineNumber());

                return false;
            }
        }

        /// <summary>
        /// Static, so a single running total is shared by all instances.
        /// </summary>
        public static decimal TotalPAS = 0;

        #endregion
    }
}
