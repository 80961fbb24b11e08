/*
 * Computes and displays one employee's payslip for one pay run in a Windows Forms dialog. The
 * parameter constructor does the whole run. It fills the header labels from shared company
 * settings, loads the period's data, picks the contribution reduction regime from the contract
 * code, computes the charges and builds the grid. When asked to validate, it saves contributions
 * and then accounting entries, setting DialogResult to Cancel at the first failure. Almost every
 * intermediate result lives in a private field, so the calculation steps pass data through this
 * shared state, and the call order in the constructor matters. The parameterless constructor only
 * builds the grid from the fields' default values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using BraleZo.RecupErreur;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Printings;
using System.Drawing.Printing;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        /// <summary>
        /// Set from the constructor's _recalc_cotis argument. When true it clears deja_valide,
        /// forces recalcul_montants to true, and stops a successful validation from setting
        /// DialogResult.OK, so a caller running a recalculation must not wait for OK.
        /// </summary>
        public bool _recalc;
        /// <summary>
        /// Fixed counts used as initialised here, not computed from data; change them with the
        /// layout code that reads them.
        /// </summary>
        private int nbMaxElem1Page = 19; int HtotRem = 17;
        /// <summary>
        /// Fonts are created in field initialisers, so they exist before either constructor body
        /// runs and each form instance gets its own Font objects.
        /// </summary>
        private System.Drawing.Font fontPetit = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))); private Font fontPetitBold = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        private Font rubFont = new System.Drawing.Font("Microsoft Sans Serif", 7.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        private System.Drawing.Font fontNetaPayerAvantIR = new Font("Microsoft Sans Serif", 14, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        private System.Drawing.Font fontElem = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        private Font fontElemHeuresBase = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))); private Font fontElemTotal = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Runs only InitializeComponent and ConstruireGrille, so the grid is built from the
        /// fields' default values: empty tables and zero amounts.
        /// </summary>
        public Form_bulletin_paie_2023()
        {
            InitializeComponent();
            ConstruireGrille();
        }

        private Color coul_gris = Color.LightGray;
        /// <summary>
        /// Employee and job table. The constructor reads its first row for nom, prenom and
        /// date_anciennete, and an empty table makes it show a message and cancel before any
        /// computation.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dt_elem = new DataTable();
        private DataTable dt_grille_anciennete = new DataTable();
        private DataTable dt_cot = new DataTable();
        /// <summary>
        /// code_contrat steers the regime choice in the constructor. CDL and CDO can take Lodeom,
        /// CAE takes neither, PRU and PRO have their own checks, and any other value, including the
        /// empty default, falls back to Fillon.
        /// </summary>
        private int coeff; string code_contrat = ""; string mode_reglement = ""; string id_taux_pas = ""; string type_taux_pas = "";
        /// <summary>
        /// Static, unlike the fields around it: one value shared by every instance of this form,
        /// kept from one payslip to the next until something assigns it again.
        /// </summary>
        public static bool detail;
        public static bool cp0;
        private decimal _smic_mensuel;
        private decimal _smic_horaire;
        private int num_paye;
        private int num_sala;
        private int num_emploi;
        private decimal droits_conges;
        private decimal tot_heures_trav;
        private int nbj_abs;
        private System.DateTime fin_periode;
        private System.DateTime fin_mois;
        private System.DateTime debut_periode;
        private bool deja_valide;
        /// <summary>
        /// Convert.ToDateTime parses this text with the current culture, so the date literals in
        /// these initialisers rely on a culture that reads the day before the month.
        /// </summary>
        private DateTime date_fin_emploi = Convert.ToDateTime("01/01/3000");
        private System.DateTime date_anciennete;
        private bool ok_recup = true;
        private bool periode_incomplete;
        //ELEMS
        private decimal remuneration_due;
        /// <summary>
        /// Each amount field starts at zero, because decimal fields default to zero; a step that
        /// never assigns one leaves zero in later sums rather than raising an error.
        /// </summary>
        private decimal retenue_pas;
        private decimal taux_pas; private bool tauxPasNeutre;
        private bool iccp;//Ind compensatrice de préavis
        private decimal mt_bonus_excep;
        private decimal mt_indem_rupconv_retr;
        private decimal mt_retr_impo;
        private decimal heures_base_mensuel;
        private decimal heures_base_mensuel_n;
        private decimal salaire_base;
        private decimal taux_horaire;
        private decimal taux_horaire_bis;
        private decimal conges_payes_pris;
        private decimal dif_pris;
        private decimal mt_cot_pat_prev;
        private decimal salaire_brut; private decimal salaire_brut_non_impo; private decimal mt_h_sup_exo;
        private decimal nb_h_sup_exo; decimal red_h_sup_po; decimal red_h_sup_pp; decimal mt_indemnites_non_impo;
        private decimal to_red_hsup_po;
        private decimal retenues;
        private decimal tot_cgss_po;
        private decimal tot_cgss_pp;
        private decimal tot_crr_po;
        private decimal tot_crr_pp;
        private decimal tot_assedic_po;
        private decimal tot_assedic_pp;
        private decimal base_apprenti_non_exo;
        private decimal tot_charg_emp; private decimal mt_av_nat; private DataRow drcot;
        private bool _droit_dif;

        /// <summary>
        /// Untyped Hashtables: keys and values come back as object and must be cast by the reading
        /// code, and an absent key returns null rather than throwing.
        /// </summary>
        private Hashtable table_indemn = new Hashtable();
        private Hashtable table_remb = new Hashtable();
        private Hashtable table_av_nat = new Hashtable();
        private Hashtable table_bonus_csg = new Hashtable();
        private Hashtable table_retenues = new Hashtable();
        private string categorie = "";
        private decimal base_taxe_sal;
        private decimal mt_allegement;
        private decimal prime_anciennete;
        private Int16 taux_anciennete;
        private decimal red_fillon;
        private bool lodeom;
        private decimal limite_lodeom_emp;
        private decimal reduc_lodeom;
        private decimal to_red_lodeom;
        private decimal coeff_lodeom;
        private decimal mt_mutuelle_pat;
        private decimal mt_imposable;
        private decimal reduction_cgss;
        /// <summary>
        /// The Lodeom thresholds and the maximum coefficient are fixed in these initialisers rather
        /// than read with the period's rates, so editing them changes every payslip this form
        /// computes.
        /// </summary>
        private decimal limite_exo_lodeom = 1.40m;
        private decimal limite_exo_renfort_lodeom = 1.60m;
        private decimal limite_lodeom = 2.2m;
        private decimal limite_renfort_lodeom = 2.5m;
        private decimal coeff_lodeom_max = 0.281m;
        private decimal limite_max_lodeom = 3.8m;
        private decimal limite_max_renfort_lodeom = 4.5m;
        private decimal reduction_retraite;
        private decimal reduction_chomage;
        private bool validation;
        private decimal mut_pp;
        private decimal mut_po;
        private decimal mt_bonus_csg;


        /// <summary>
        /// Default true; the parameter constructor overwrites it with recalcul_elems and then
        /// forces it back to true when _recalc is set.
        /// </summary>
        private bool recalcul_montants = true;
        /// <summary>
        /// Default true, matching the constructor's fallback. The parameter constructor assigns
        /// lodeom and fillon together in every branch, and no branch leaves both true.
        /// </summary>
        private bool fillon = true;
        //subtotaux
        private decimal cumul_A, cumul_B, cumul_brut; private decimal cumul_paye_A; private decimal cumul_paye_B; private decimal cumul_paye_C; private decimal cumul_paye_cet; private decimal mt_cot_retr_sup_pat;
        private string nom = "";
        private string mail_cli = "";
        private System.DateTime date_naissance = Convert.ToDateTime("01/01/1900");
        private System.DateTime date_debut_emploi = Convert.ToDateTime("01/01/1900");
        private DataTable dt_retraite_compl = new DataTable();
        private DataTable dt_retraite_sal = new DataTable();
        private DataTable dtComptePenibilite = new DataTable();
        Hashtable tab_cot_retr_sup = new Hashtable();
        /// <summary>
        /// The day part of this literal is above twelve, so it parses only under a day-first
        /// culture; a month-first culture would make Convert.ToDateTime throw FormatException when
        /// the form is created.
        /// </summary>
        private System.DateTime date_modif_cumul_cp_maladie = Convert.ToDateTime("13/09/2023");
        private bool ecretement_possible = true;

        //OCT2019
        private System.DateTime oct2019 = Convert.ToDateTime("01/10/2019");
        //SEPT23
        private System.DateTime sept2023 = Convert.ToDateTime("01/09/2023");

        //fin OCT2019
        private decimal smic_mensuel0101;
        private decimal smic_horaire0101;
        private bool _cp_0, _fin_contrat;

        /// <summary>
        /// All computation happens during construction, so the caller gets either a finished form
        /// or one whose DialogResult is already Cancel. num_sala, num_emploi and num_paye select
        /// the employee, the job and the pay run, valider asks for saving, recalcul_elems sets
        /// recalcul_montants, and _recalc_cotis sets _recalc.
        /// </summary>
        public Form_bulletin_paie_2023(int num_sala, int num_emploi, int num_paye, bool valider, bool recalcul_elems, bool _recalc_cotis)
        {
            InitializeComponent();
            recalcul_montants = recalcul_elems;
            _recalc = _recalc_cotis;
            if (deja_valide)
            {
                recalcul_montants = false;
            }
            // This check comes after recalcul_montants takes the caller's value, so a requested
            // recalculation overrides recalcul_elems = false.
            if (_recalc)
            {
                deja_valide = false;
                recalcul_montants = true;
            }
            validation = valider;
            this.num_emploi = num_emploi;
            this.num_paye = num_paye;
            this.num_sala = num_sala;
            num_sala_label.Text = "Matricule : " + num_sala.ToString();

            // The header labels come from static settings on Class_var, Class_societe and
            // Class_infos_paye. They are set only after InitializeComponent has created the
            // labels, and they show whatever those settings hold when the form is constructed.
            entreprise_label.Text = Class_var.soc.Entete_soc();
            siret_label.Text = Class_societe._siret;
            ape_label.Text = Class_infos_paye._code_ape;
            urssaf_label.Text = Class_infos_paye._ursaaf;
            num_urssaf_label.Text = Class_infos_paye._num_ursaaf;
            convention_col_label.Text = Class_infos_paye._convention;
            //recup des infos de base
            Charger_infos_paye();
            // Without rates for the period the loaders dispose the form: nothing is computed.
            if (IsDisposed)
                return;
            //Recup des montants de base
            Remplir_elems();

            // Remplir_elems has already run at this point; the check guards the dt.Rows[0] reads
            // that follow, which would throw on an empty table.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(" Info non trouvée pour le salarié : " + num_sala + " emploi " + num_emploi.ToString() + " pour la paye n° " + num_paye);
                DialogResult = DialogResult.Cancel;
                return;
            }
            // periode_label.Text is used as the loaders left it, so the window title carries the
            // period text they wrote.
            this.Text = "BULLETIN " + dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"] + " " + periode_label.Text;

            // ToUpper makes the company flag case-insensitive, so "o" and "O" both enable Lodeom
            // for CDL and CDO. With the flag off these codes fall to the final else and get
            // Fillon.
            if ((code_contrat == "CDL" || code_contrat == "CDO") && Class_infos_paye._lodeom.ToUpper() == "O")
            {
                lodeom = true; fillon = false;
            }
            else if (code_contrat == "CAE")
            {
                lodeom = false; fillon = false;
            }
            else { lodeom = false; fillon = true; }

            // The age is the day count divided by 365.25. For example, 16,500 days gives about
            // 45.17, which sets exopro45 and clears both regimes; 16,400 days gives about 44.90,
            // which takes the else branch.
            if (code_contrat == "PRU")
            {
                if ((fin_periode - date_naissance).TotalDays/365.25 >= 45)
                {
                    exopro45 = true;
                    lodeom = false; fillon = false;
                }
                else
                {
                    // Because code_contrat is rewritten to PRO before the next test, an under-45
                    // PRU goes straight into the PRO check and ends with the regime that check
                    // picks.
                    MessageBox.Show("Probleme configuration contrat pro supérieur a 45 ans ! pour " + nom + " " + num_sala + "\nVeuillez revoir sa fiche.");
                    code_contrat = "PRO";
                    
                }
            }
            // This PRO check overrides whatever the earlier branches chose, and it ignores the
            // company Lodeom flag: an anciennete date before the cutoff gives Lodeom, any later
            // date gives Fillon.
            if (code_contrat == "PRO")
            {
                // Convert.ToDateTime on a DBNull value throws InvalidCastException, so a PRO
                // employee without date_anciennete stops the constructor here.
                if (Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < Convert.ToDateTime("01/01/2008"))
                {
                    lodeom = true; fillon = false;

                }
                else
                {
                    lodeom = false; fillon = true;
                }
            }


            // Runs only after lodeom, fillon and exopro45 are settled. If it sets DialogResult to
            // Cancel, the constructor returns without building the grid or saving anything.
            Calculer_charges();
            if (DialogResult == DialogResult.Cancel)
                return;

            // The grid is rebuilt after the overtime and PAS cumuls are computed, so the rows are
            // filled from the final field values; the grid built by the parameterless path holds
            // defaults only.
            CalculerHsupEXoetPASCumul();
            ConstruireGrille();

            // Saving is sequential: the accounting entries are written only after the
            // contributions succeed, and a failure in either step sets Cancel and returns. Success
            // sets OK only outside a recalculation.
            if (validation)
            {
                if (Enregistrer_cotisations())
                {
                    if (Enregistrer_compta())
                    {
                        if (!_recalc)
                            DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            else
            {
                // In preview mode the contributions are still saved, and the return value is
                // ignored, so a failed save leaves the dialog result unchanged.
                Enregistrer_cotisations();
            }
        }

        DataTable dt_coeff_sal_conv = new DataTable();


        /// <summary>
        /// One DataGridViewRow object per section or line of the contributions and elements tables,
        /// each created with the form. A DataGridViewRow can belong to only one grid at a time, so
        /// one object cannot be added to two grids.
        /// </summary>
        private DataGridViewRow
            rwSante = new DataGridViewRow(),
            rwSecuriteSocialeMaladie = new DataGridViewRow(),
            rwComplGarantieFraisSante = new DataGridViewRow(),
            rwAccidentTravail = new DataGridViewRow(),
            rwRetraite = new DataGridViewRow(),
            rwSecurtieSocialeVieillessePlaf = new DataGridViewRow(),
            rwSecurtieSocialeVieillesseDeplaf = new DataGridViewRow(),
            rwRetraiteComplCegCetT1 = new DataGridViewRow(),
            rwRetraiteComplCegCetT2 = new DataGridViewRow(),
            rwFamille = new DataGridViewRow(),
            rwAssChomage = new DataGridViewRow(),
            rwApec = new DataGridViewRow(),
            rwAutrescharges = new DataGridViewRow(),
            rwCotisationStatutairesOuPrevuesConvCollective = new DataGridViewRow(),
            rwCsgDeductibleImpot = new DataGridViewRow(),
            rwCsgCrdsNonDeductibleImpot = new DataGridViewRow(),
            rwCsgCrdsRevenusNonImposables = new DataGridViewRow(),
            rwTotalDesCotisationsEtContributionsObligatoires = new DataGridViewRow(),
            rwExonerationsEtAllegementsCotisations = new DataGridViewRow(),
            rwCotisationsEtContributionsSocialesFacultatives = new DataGridViewRow(),
            rwPrevoyanceIncapaciteInvaliditeDeces = new DataGridViewRow(),
            rwRetraiteSupplementaire = new DataGridViewRow(),
            rwMontantNetSocial = new DataGridViewRow(),
            rwRemboursementsEtDeductionsDiverses = new DataGridViewRow(),
            rwFraisDeTransport = new DataGridViewRow(),
            rwTitresRestaurant = new DataGridViewRow(),
            rwChequesVances = new DataGridViewRow(),
            rwAutres = new DataGridViewRow(),
            rwMontantNetAPayerAvantImpotSurLeRevenu = new DataGridViewRow(),
            rwMontantImpotSurLeRevenu = new DataGridViewRow(),
            rwMontantNetImposable = new DataGridViewRow(),
            rwMontantNetHcHsRttExo = new DataGridViewRow(),
            rwImpotSurRevenuPAS = new DataGridViewRow(),
            rwMontantNetAPayer = new DataGridViewRow(),
            rwEspace = new DataGridViewRow(),
            rwTotalVersePArEmployeur = new DataGridViewRow(),
            elem_heures_base_row = new DataGridViewRow(),
            elem_total_row = new DataGridViewRow();

        /// <summary>
        /// Three lists of Cot_retr_sup entries, each empty when the form is created.
        /// </summary>
        private List<Cot_retr_sup> liste_cot_statutaire = new List<Cot_retr_sup>();
        private List<Cot_retr_sup> liste_cot_prevoyance = new List<Cot_retr_sup>();
        private List<Cot_retr_sup> liste_cot_retraite_sup = new List<Cot_retr_sup>();


        //DIF
        private bool forfait_jour = false; private decimal cum_mt_hsup_exo_fisc; private decimal mthsupexofisc; decimal cum_mt_pas; private int nbjourstrav = 0;
        private int nb_elem_csg_uniq = 0; decimal nbh_iccp; decimal nb_heures_mater; private decimal nb_h_abs_non_aut; private decimal nb_h_maladie;
        decimal mt_ppv = 0;
        //plafonds
        decimal base_A = 0; decimal base_B = 0; decimal base_C = 0; decimal base_cet = 0; private decimal charge_sal_retr_sup = 0;
        private decimal plafond_A_theo = 0;
        private decimal plafond_B_theo = 0;
        private decimal plafond_A = 0;
        private decimal plafond_B = 0;
        private bool dejacree = false;

        //ELEMS

        private decimal csg_non_ded_base = 0;
        private decimal csg_non_ded_taux = 0;
        private decimal csg_non_ded_mt = 0;
        // NON DEDUCTIBLES
        private decimal mut_mt_sal;
        private decimal mut_mt_emp;
        private decimal mal;
        private decimal mal_base;
        private decimal mal_to_emp;
        private decimal mal_mt_emp;
        private decimal mal_to_sal;
        private decimal mal_mt_sal;
        private decimal vieil_plaf_base;
        private decimal vieil_plaf_to_emp;
        private decimal vieil_plaf_mt_emp;
        private decimal vieil_plaf_to_sal;
        private decimal vieil_plaf_mt_sal;
        private decimal vieil_deplaf_base;
        private decimal vieil_deplaf_to_emp;
        private decimal vieil_deplaf_mt_emp;
        private decimal vieil_deplaf_to_sal;
        private decimal vieil_deplaf_mt_sal;
        private decimal alloc_fam_base;
        private decimal alloc_fam_to_emp;
        private decimal alloc_fam_mt_emp;
        private decimal AT_base;
        private decimal AT_to_emp;
        private decimal AT_mt_emp;
        private decimal cont_sol_auto_base;
        private decimal cont_sol_auto_to_emp;
        private decimal cont_sol_auto_mt_emp;
        private decimal fnal_plaf_base;
        private decimal fnal_plaf_to_emp;
        private decimal fnal_plaf_mt_emp;
        private decimal fnal_20_base;
        private decimal fnal_20_to_emp;
        private decimal fnal_20_mt_emp;
        private decimal transport_base;
        private decimal transport_to_emp;
        private decimal transport_mt_emp;
        private decimal taxe_cont_pat_prev_base;
        private decimal taxe_cont_pat_prev_to_emp;
        private decimal taxe_cont_pat_prev_mt_emp;
        private decimal mal_non_plaf_base;
        private decimal mal_non_plaf_to_emp;
        private decimal mal_non_plaf_mt_emp;
        private decimal mal_non_plaf_to_sal;
        private decimal mal_non_plaf_mt_sal;
        private decimal mal_plaf_base;
        private decimal mal_plaf_to_emp;
        private decimal mal_plaf_mt_emp;
        private decimal mal_plaf_to_sal;
        private decimal mal_plaf_mt_sal;
        private decimal ags_base;
        private decimal ags_to_emp;
        private decimal ags_mt_emp;
        private decimal ags_to_sal;
        private decimal ags_mt_sal;
        private decimal ass_chom_base; private decimal ass_chom_to_emp; private decimal ass_chom_mt_emp;
        private decimal ass_chom_to_sal;
        private decimal ass_chom_mt_sal;
        private decimal arcco1_base; private decimal arcco1_to_emp; private decimal arcco1_mt_emp; private decimal arcco1_to_sal; private decimal arcco1_mt_sal;
        private decimal arcco2_base; private decimal arcco2_to_emp; private decimal arcco2_mt_emp; private decimal arcco2_to_sal; private decimal arcco2_mt_sal;
        private decimal agff1_base; private decimal agff1_to_emp; private decimal agff1_mt_emp; private decimal agff1_to_sal; private decimal agff1_mt_sal;
        private decimal agff2_base;
        private decimal agff2_to_emp;
        private decimal agff2_mt_emp;
        private decimal agff2_to_sal;
        private decimal agff2_mt_sal;
        private decimal cetABC_to_emp;
        private decimal cetABC_mt_emp;
        private decimal cetABC_to_sal;
        private decimal cetABC_mt_sal;
        private decimal apecB_base; private decimal apecB_to_emp; private decimal apecB_mt_emp; private decimal apecB_to_sal; private decimal apecB_mt_sal;
        private decimal prev_cadres_base;
        private decimal prev_cadres_to_emp;
        private decimal prev_cadres_mt_emp;
        private decimal taxe_apprentissage_base;
        private decimal taxe_apprentissage_to_emp;
        private decimal taxe_apprentissage_mt_emp;
        private decimal contrib_apprent_base;
        private decimal contrib_apprent_to_emp;
        private decimal contrib_apprent_mt_emp;
        private decimal formation_base;
        private decimal formation_to_emp;
        private decimal formation_mt_emp;
        private decimal formation_cdd_base;
        private decimal formation_cdd_to_emp;
        private decimal formation_cdd_mt_emp;
        private decimal construction_base;
        private decimal construction_to_emp;
        private decimal construction_mt_emp;
        private decimal taxe_salaire_base;
        private decimal taxe_salaire_to_emp;
        private decimal taxe_salaire_mt_emp;
        //Deductibles
        private decimal csg_ded_base;
        private decimal csg_ded_to_sal;
        private decimal csg_ded_mt_sal;
        private decimal fillon_base;
        private decimal fillon_mt_emp;
        //h_sup_exo
        private decimal csg_hsup_base;
        private decimal csg_hsup_mt_sal;
        private decimal h_sup_exo_po_mt_sal;
        private decimal h_sup_exo_pp_base;
        private decimal h_sup_exo_pp_to_sal;
        private decimal h_sup_exo_pp_to_emp;
        private decimal mt_forf_soc;
        private decimal base_forf_soc;
        private decimal to_forf_soc;
        private decimal syndicat_base;
        private decimal syndicat_to_emp;
        private decimal syndicat_mt_emp;
        private decimal comp_af_base;
        private decimal comp_af_to_emp;
        private decimal comp_af_mt_emp;
        private decimal ded_af_base;
        private decimal ded_af_to_emp;
        private decimal ded_af_mt_emp;
        private decimal comp_mal_base;
        private decimal comp_mal_to_emp;
        private decimal comp_mal_mt_emp;
        private decimal penibilite_1_fac_base;
        private decimal penibilite_1_fac_to_emp;
        private decimal penibilite_1_fac_mt_emp;
        private decimal penibilite_plus_fac_base;
        private decimal penibilite_plus_fac_to_emp;
        private decimal penibilite_plus_fac_mt_emp;
        private decimal penibilite_univ_base;
        private decimal penibilite_univ_to_emp;
        private decimal penibilite_univ_mt_emp;
        private decimal rds_mt;
        private decimal csg_non_ded_to;
        private decimal rds_to;
        private decimal rds_base;
        private decimal base_forf_socbis;
        private decimal mt_forf_socbis;
        private decimal to_forf_socbis;
        private decimal net_a_payer;
        private decimal base_indem_rupconv_retr;
        private decimal mt_cot_indem_rupconv_retr;
        private decimal to_indem_rupconv_retr;
        /// <summary>
        /// Running totals are kept in instance fields, separate from the amounts of the current
        /// period.
        /// </summary>
        private decimal cum_brut; private decimal cum_net; private decimal cum_heures; decimal net_a_payer_avant_ir;
        private decimal mt_net_imposable_cumul;
        private decimal tot_charges_sal;
        private decimal cp_acquis; private decimal cp_droits_suiv;
        private decimal mt_emp;
        private decimal ecret_mt; private decimal allegemnt_cotis;
        private decimal salaire_imposable;

        //chomage parti 232
        private decimal mt_chom_part_620=0;
        /// <summary>
        /// The chômage partiel amounts are split by the suffixes _620, _380 and _0, and each suffix
        /// keeps its own field; the CSG and RDS fields below repeat that split with their own base,
        /// rate and amount fields.
        /// </summary>
        private decimal mt_chom_part_380 = 0;
        private decimal mt_chom_part_0 = 0;
        private decimal base_chom_part = 0;
        private decimal to_chom_part_csg_ded = 0;
        private decimal mt_chom_part_csg_ded;
        private decimal to_chom_part_csg_non_ded = 0;
        private decimal mt_chom_part_csg_non_ded;
        private decimal to_chom_part_rds;
        private decimal mt_chom_part_rds;
        private decimal nbh_chomage_partiel = 0;

        private decimal montant_ticket_resto;
        private decimal montant_cheques_vacances;
        private decimal montant_frais_transport;
        private decimal montant_retenue_autre;

        /// <summary>
        /// Suffixed pairs of CSG non déductible fields; each suffix has its own base, rate and
        /// amount, kept apart from the unsuffixed csg_non_ded_* fields above.
        /// </summary>
        private decimal csg_non_ded_mt_620;
        private decimal csg_non_ded_mt_380;
        private decimal csg_non_ded_base_620;
        private decimal csg_non_ded_base_380;
        private decimal csg_non_ded_to_620;
        private decimal csg_non_ded_to_380;


        private decimal rds_mt_620;
        private decimal rds_mt_380;
        private decimal rds_to_620;
        private decimal rds_to_380;
        private decimal rds_base_620;
        private decimal rds_base_380;



        private decimal csg_ded_mt_sal_620;
        private decimal csg_ded_mt_sal_380;
        private decimal csg_ded_base_380;
        private decimal csg_ded_to_sal_380;
        private decimal csg_ded_base_620;
        private decimal csg_ded_to_sal_620;

        /// <summary>
        /// Explicitly zero so that a payslip with no écrêtement adds nothing in later sums.
        /// </summary>
        private decimal ecretement_csg = 0;
        private decimal mt_net_social;
        private decimal tot_charge_emp_facultatif;
        private decimal tot_charge_sal_facultatif;
        /// <summary>
        /// Set only on the PRU branch with age 45 or over; it stays false for every other contract.
        /// </summary>
        private bool exopro45;
        private decimal remboursementDeductionsDiverses;

        /// <summary>
        /// Container for components that need disposal together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Control fields used by the constructor; the header labels are written only after
        /// InitializeComponent, which must run first for these fields to refer to controls.
        /// </summary>
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Panel tableau_panel;
        private System.Windows.Forms.Panel elems_panel;
        private System.Windows.Forms.Panel non_ded_panel;
        private System.Windows.Forms.Panel lib_nonded_panel;
        private System.Windows.Forms.Panel indem_apayer_panel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label entreprise_label;
        private System.Windows.Forms.Panel date_paie_panel1;
        private System.Windows.Forms.Label num_secu_label;
        private System.Windows.Forms.Label num_sala_label;
        private System.Windows.Forms.Label periode_label;
        private System.Windows.Forms.Label Date_paie_label;
        private System.Windows.Forms.Panel infos_emploi_panel;
        private System.Windows.Forms.Label taux_horaire_label;
        private System.Windows.Forms.Label salaire_base_label;
        private System.Windows.Forms.Label heures_hebdo_label;
        private System.Windows.Forms.Label coef_label;
        private System.Windows.Forms.Label cat_label;
        private System.Windows.Forms.Label contrat_label;
        private System.Windows.Forms.Label date_anc_label;
        private System.Windows.Forms.Label date_entree_label;
        private System.Windows.Forms.Label emlpoi_label;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel salarie_panel;
        private System.Windows.Forms.Label salarie_label;
        private System.Windows.Forms.Panel infos_cgss_panel;
        private System.Windows.Forms.Label num_urssaf_label;
        private System.Windows.Forms.Label urssaf_label;
        private System.Windows.Forms.Label convention_col_label;
        private System.Windows.Forms.Label ape_label;
        private System.Windows.Forms.Label siret_label;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imprim_toolStripButton1;
        private System.Windows.Forms.Panel panel_detail_charges;
        private System.Windows.Forms.ToolStripButton mail_toolStripButton1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Label date_sortie_label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel_infos;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label conserv_label16;
        private System.Windows.Forms.DataGridView cotis_dataGridView1;
        private System.Windows.Forms.DataGridView elem_dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label droits_conges_label;
        private System.Windows.Forms.Label cp_acquis_label3;
        private System.Windows.Forms.Label cum_net_label;
        private System.Windows.Forms.Label cum_brut_label;
        private System.Windows.Forms.Label cp_droits_suiv_label4;
        private System.Windows.Forms.Label cum_heures_label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Column fields of the two grids, referenced by name when rows and cells are filled.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_elem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_montant;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_lib;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_base;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_taux_sal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_val_sal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ecart;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_val_employeur;
        private System.Windows.Forms.Panel allegementpanel2;
        private System.Windows.Forms.Label net_a_payer_label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label page_label;

    }
}
