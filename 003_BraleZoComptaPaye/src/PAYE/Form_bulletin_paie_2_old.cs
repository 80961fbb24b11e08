/*
 * Holds the working state behind a Windows Forms payslip form. Dozens of decimal, integer, date
 * and flag fields hold pay amounts, hours, contribution totals and reduction parameters, and
 * DataTables and Hashtables hold tabular and keyed data. The Panel and Label fields make up the
 * display. The lab_ fields are built by field initializers and grouped per contribution line: a
 * caption label followed by _base, _to_emp, _mt_emp and, for some lines, _to_sal and _mt_sal
 * labels. Fields without an initializer start at their type's default: zero for numbers, false for
 * flags, DateTime.MinValue for dates and null for controls.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2_old : Form
    {
        /// <summary>
        /// These two fields are separate from smic_mensuel0101 and smic_horaire0101 further down,
        /// and all four start at zero until assigned.
        /// </summary>
        private decimal _smic_mensuel;
        private decimal _smic_horaire;
        private int num_paye;
        private int num_sala;
        private int num_emploi;
        private int effectif;
        private int effectif_31_12;
        private decimal droits_conges;
        private decimal tot_heures_trav;
        private string code_contrat = "";
        private string mode_reglement = "";
        /// <summary>
        /// Defaults to 1 January 3000 instead of DateTime.MinValue, later than any payroll period.
        /// Because day and month are both 01, the string gives the same date whether the current
        /// culture reads the day or the month first.
        /// </summary>
        private DateTime date_fin_emploi = Convert.ToDateTime("01/01/3000");
        /// <summary>
        /// Unlike date_fin_emploi, these three period dates have no initializer, so each holds
        /// DateTime.MinValue (1 January 0001) until it is assigned.
        /// </summary>
        private DateTime fin_periode;
        private DateTime fin_mois;
        private DateTime debut_periode;
        private bool deja_valide;
        /// <summary>
        /// fillon is the only boolean field here that starts true. lodeom below is set to false
        /// explicitly, and every other flag is false by default.
        /// </summary>
        private bool fillon = true;
        private DateTime date_anciennete;
        private bool periode_incomplete;
        private decimal remuneration_due;
        private decimal mt_bonus_excep;
        private decimal heures_base_mensuel;
        private decimal heures_base_mensuel_n;
        private decimal salaire_base;
        private decimal taux_horaire;
        private decimal conges_payes_pris;
        private decimal dif_pris;
        private decimal mt_cot_pat_prev;
        private decimal salaire_brut;
        private decimal mt_h_sup_exo;
        private decimal nb_h_sup_exo;
        private decimal red_h_sup_po;
        private decimal red_h_sup_pp;
        private decimal mt_indemnites_non_impo;
        private decimal tot_cgss_po;
        private decimal tot_cgss_pp;
        private decimal tot_crr_po;
        private decimal tot_crr_pp;
        private decimal tot_assedic_po;
        private decimal tot_assedic_pp;
        private decimal mt_av_nat;
        private bool _droit_dif;
        private decimal base_taxe_sal;
        private decimal red_fillon;
        private bool lodeom = false;
        /// <summary>
        /// These lodeom parameters are fixed at declaration as decimal literals; the m suffix keeps
        /// them exact rather than binary floating point. Apart from coeff_lodeom_max, they come in
        /// pairs of a plain value and a renfort value, and in each pair the renfort value is
        /// larger: 1.40 against 1.60, 2.2 against 2.5, 3.8 against 4.5.
        /// </summary>
        private decimal limite_exo_lodeom = 1.40m;
        private decimal limite_exo_renfort_lodeom = 1.60m;
        private decimal limite_lodeom = 2.2m;
        private decimal limite_renfort_lodeom = 2.5m;
        private decimal coeff_lodeom_max = 0.281m;
        private decimal limite_max_lodeom = 3.8m;
        private decimal limite_max_renfort_lodeom = 4.5m;
        /// <summary>
        /// Unlike the fixed parameters above, these four lodeom fields have no initializer, so they
        /// read as zero until assigned.
        /// </summary>
        private decimal limite_lodeom_emp;
        private decimal reduc_lodeom;
        private decimal to_red_lodeom;
        private decimal coeff_lodeom;
        private decimal mt_mutuelle_pat;
        private decimal mt_imposable;
        private bool validation;
        /// <summary>
        /// These are non-generic Hashtables, so keys and values are typed as object and every read
        /// needs a cast. Indexing a key that is absent returns null instead of throwing.
        /// </summary>
        private System.Collections.Hashtable table_indem = new System.Collections.Hashtable();
        private System.Collections.Hashtable table_av_nat = new System.Collections.Hashtable();
        private string categorie = "";
        private decimal mut_pp;
        private decimal mut_po;
        /// <summary>
        /// These two ints have no access modifier, so like any class member without one they are
        /// private. They hold the fixed values 263 and 600.
        /// </summary>
        int larg_lib_indem = 263;
        int larg_lib_bonus_csg = 600;
        private decimal mt_bonus_csg;
        private int nb_indem;
        private string nom = "";
        /// <summary>
        /// Both dates default to 1 January 1900, not DateTime.MinValue. With 01 as both day and
        /// month, the parse does not depend on whether the culture puts the day or the month first.
        /// </summary>
        private DateTime date_naissance = Convert.ToDateTime("01/01/1900");
        private DateTime date_debut_emploi = Convert.ToDateTime("01/01/1900");
        /// <summary>
        /// Two parallel sets of A, B and C decimals, plus base_A, base_B and base_C further down.
        /// Nothing in the declarations links them, and all start at zero.
        /// </summary>
        private decimal cumul_A;
        private decimal cumul_B;
        private decimal cumul_C;
        private decimal cumul_brut;
        private decimal cumul_paye_A;
        private decimal cumul_paye_B;
        private decimal cumul_paye_C;
        /// <summary>
        /// Each DataTable starts empty, with no columns and no rows, so code that reads one before
        /// it is filled sees zero rows.
        /// </summary>
        private DataTable dt_retraite_compl = new DataTable();
        private DataTable dt_retraite_sal = new DataTable();
        /// <summary>
        /// Another non-generic Hashtable: values come back as object and need a cast, and a missing
        /// key yields null.
        /// </summary>
        private System.Collections.Hashtable tab_cot_retr_sup = new System.Collections.Hashtable();
        private decimal mt_cot_retr_sup_pat;
        private decimal smic_mensuel0101;
        private decimal smic_horaire0101;
        private bool _cp_0;
        private int nbjourstrav;
        private int nb_elem_csg_uniq;
        private decimal nbh_iccp;
        private decimal base_A;
        private decimal base_B;
        private decimal base_C;
        /// <summary>
        /// These socbis labels are created when the form is constructed. A Label is not displayed
        /// until it is added to some Controls collection, so creating them here does not show them.
        /// </summary>
        private Label lab_base_forf_socbis = new Label();
        private Label lab_to_forf_socbis = new Label();
        private Label lab_mt_forf_socbis = new Label();
        private decimal charge_sal_retr_sup;
        /// <summary>
        /// No access modifier, so these three DataTables are private. Each starts as an empty
        /// table.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dt_elem = new DataTable();
        DataTable dt_cot = new DataTable();

        /// <summary>
        /// Every field from here to dif_text_label lacks an initializer, so each Panel, Label and
        /// ToolStrip reference is null until assigned. Accessing a member of one before then throws
        /// NullReferenceException.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel fond_panel;
        private Panel tableau_panel;
        private Panel elems_panel;
        private Panel non_ded_panel;
        private Panel charges_panel;
        private Label tot_brut_label;
        private Label brut_label;
        private Label tot_heures_trav_label;
        private Label apayer_base_label;
        private Label heures_base_label;
        private Label label20;
        private Panel conges_panel;
        private Panel mt_sal_non_ded_panel11;
        private Label rds_mt_label;
        private Label csg_non_ded_mt_label;
        private Panel to_sal_nonded_panel10;
        private Label rds_to_label;
        private Label csg_non_ded_to_label;
        private Panel mt_emp_non_ded_panel9;
        private Panel to_emp_non_ded_panel;
        private Panel base_non_ded_panel;
        private Label rds_base_label;
        private Label csg_non_ded_base_label;
        private Panel lib_nonded_panel;
        private Label rds_label;
        private Label label29;
        private Label label4;
        private Label label3;
        private Label cp_droits_suiv_label4;
        private Label cp_acquis_label3;
        private Label droits_conges_label;
        private Label label1;
        private Panel net_panel;
        private Label francs_label;
        private Label label5;
        private Panel elem_apayer_panel2;
        private Label net_apayer_label7;
        private Panel indem_apayer_panel;
        private Label label8;
        private Panel entreprise_panel1;
        private Label entreprise_label;
        private Panel date_paie_panel1;
        private Label num_secu_label;
        private Label num_sala_label;
        private Label periode_label;
        private Label Date_paie_label;
        private Panel infos_emploi_panel;
        private Label taux_horaire_label;
        private Label salaire_base_label;
        private Label heures_hebdo_label;
        private Label coef_label;
        private Label cat_label;
        private Label contrat_label;
        private Label date_anc_label;
        private Label date_entree_label;
        private Label emlpoi_label;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label41;
        private Label label42;
        private Panel salarie_panel;
        private Label salarie_label;
        private Panel infos_cgss_panel;
        private Label num_urssaf_label;
        private Label urssaf_label;
        private Label convention_col_label;
        private Label ape_label;
        private Label siret_label;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private ToolStrip toolStrip1;
        private ToolStripButton imprim_toolStripButton1;
        private Label conserv_label16;
        private Panel panel_conges;
        private Label label48;
        private Panel trait_elem_paye_panel;
        private Panel panel_cot_gauche;
        private Panel charges_apayer_panel2;
        private Panel panel_charges_entete;
        private Panel panel3;
        private Label label23;
        private Label label24;
        private Label label19;
        private Panel panel1;
        private Label label22;
        private Label label21;
        private Label label18;
        private Label label17;
        private Label label16;
        private Panel panel_detail_charges;
        private Panel mt_sal_panel;
        private Panel to_sal_panel;
        private Panel mt_emp_panel;
        private Panel to_emp_panel;
        private Panel base_panel;
        private Panel libelle_panel;
        private Panel panel_charge_et_bonus_csg_uniqt;
        private Panel panel_bonus_csg;
        private Panel panel_total_charges;
        private Label tot_charges_sal_label;
        private Label tot_charges_emp_label26;
        private Label tot_charges_lib_label25;
        private Panel panel_cum_net_impo;
        private Label label28;
        private Label cumul_net_impo_label;
        private Label label26;
        private Label salaire_imposable_label;
        private Label dif_h_label2;
        private Label dif_qte_label;
        private Label dif_text_label;

        /// <summary>
        /// C# runs all field initializers before the constructor body, including those of the lab_
        /// labels declared after this constructor. Those labels already exist when
        /// InitializeComponent is called, wherever they appear in the class.
        /// </summary>
        public Form_bulletin_paie_2_old()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Six-label groups such as lab_mal have a caption, a _base label, employer-side _to_emp
        /// and _mt_emp labels, and salary-side _to_sal and _mt_sal labels, so they can show figures
        /// for both sides.
        /// </summary>
        private Label lab_mal = new Label();
        private Label lab_mal_base = new Label();
        private Label lab_mal_to_emp = new Label();
        private Label lab_mal_mt_emp = new Label();
        private Label lab_mal_to_sal = new Label();
        private Label lab_mal_mt_sal = new Label();

        private Label lab_vieil_plaf = new Label();
        private Label lab_vieil_plaf_base = new Label();
        private Label lab_vieil_plaf_to_emp = new Label();
        private Label lab_vieil_plaf_mt_emp = new Label();
        private Label lab_vieil_plaf_to_sal = new Label();
        private Label lab_vieil_plaf_mt_sal = new Label();

        private Label lab_vieil_deplaf = new Label();
        private Label lab_vieil_deplaf_base = new Label();
        private Label lab_vieil_deplaf_to_emp = new Label();
        private Label lab_vieil_deplaf_mt_emp = new Label();
        private Label lab_vieil_deplaf_to_sal = new Label();
        private Label lab_vieil_deplaf_mt_sal = new Label();

        /// <summary>
        /// From lab_alloc_fam through lab_taxe_cont_pat_prev, each group has only four labels and
        /// no _to_sal or _mt_sal, so these lines can show only employer-side figures.
        /// </summary>
        private Label lab_alloc_fam = new Label();
        private Label lab_alloc_fam_base = new Label();
        private Label lab_alloc_fam_to_emp = new Label();
        private Label lab_alloc_fam_mt_emp = new Label();

        private Label lab_AT = new Label();
        private Label lab_AT_base = new Label();
        private Label lab_AT_to_emp = new Label();
        private Label lab_AT_mt_emp = new Label();

        private Label lab_cont_sol_auto = new Label();
        private Label lab_cont_sol_auto_base = new Label();
        private Label lab_cont_sol_auto_to_emp = new Label();
        private Label lab_cont_sol_auto_mt_emp = new Label();

        private Label lab_fnal_plaf = new Label();
        private Label lab_fnal_plaf_base = new Label();
        private Label lab_fnal_plaf_to_emp = new Label();
        private Label lab_fnal_plaf_mt_emp = new Label();

        private Label lab_fnal_20 = new Label();
        private Label lab_fnal_20_base = new Label();
        private Label lab_fnal_20_to_emp = new Label();
        private Label lab_fnal_20_mt_emp = new Label();

        private Label lab_transport = new Label();
        private Label lab_transport_base = new Label();
        private Label lab_transport_to_emp = new Label();
        private Label lab_transport_mt_emp = new Label();

        private Label lab_taxe_cont_pat_prev = new Label();
        private Label lab_taxe_cont_pat_prev_base = new Label();
        private Label lab_taxe_cont_pat_prev_to_emp = new Label();
        private Label lab_taxe_cont_pat_prev_mt_emp = new Label();

        /// <summary>
        /// Six-label groups resume here. From lab_mal_non_plaf through lab_prev_cadres, every group
        /// has both employer and salary columns.
        /// </summary>
        private Label lab_mal_non_plaf = new Label();
        private Label lab_mal_non_plaf_base = new Label();
        private Label lab_mal_non_plaf_to_emp = new Label();
        private Label lab_mal_non_plaf_mt_emp = new Label();
        private Label lab_mal_non_plaf_to_sal = new Label();
        private Label lab_mal_non_plaf_mt_sal = new Label();

        private Label lab_mal_plaf = new Label();
        private Label lab_mal_plaf_base = new Label();
        private Label lab_mal_plaf_to_emp = new Label();
        private Label lab_mal_plaf_mt_emp = new Label();
        private Label lab_mal_plaf_to_sal = new Label();
        private Label lab_mal_plaf_mt_sal = new Label();

        private Label lab_ags = new Label();
        private Label lab_ags_base = new Label();
        private Label lab_ags_to_emp = new Label();
        private Label lab_ags_mt_emp = new Label();
        private Label lab_ags_to_sal = new Label();
        private Label lab_ags_mt_sal = new Label();

        private Label lab_ass_chom = new Label();
        private Label lab_ass_chom_base = new Label();
        private Label lab_ass_chom_to_emp = new Label();
        private Label lab_ass_chom_mt_emp = new Label();
        private Label lab_ass_chom_to_sal = new Label();
        private Label lab_ass_chom_mt_sal = new Label();

        private Label lab_arcco1 = new Label();
        private Label lab_arcco1_base = new Label();
        private Label lab_arcco1_to_emp = new Label();
        private Label lab_arcco1_mt_emp = new Label();
        private Label lab_arcco1_to_sal = new Label();
        private Label lab_arcco1_mt_sal = new Label();

        private Label lab_arcco2 = new Label();
        private Label lab_arcco2_base = new Label();
        private Label lab_arcco2_to_emp = new Label();
        private Label lab_arcco2_mt_emp = new Label();
        private Label lab_arcco2_to_sal = new Label();
        private Label lab_arcco2_mt_sal = new Label();

        private Label lab_agff1 = new Label();
        private Label lab_agff1_base = new Label();
        private Label lab_agff1_to_emp = new Label();
        private Label lab_agff1_mt_emp = new Label();
        private Label lab_agff1_to_sal = new Label();
        private Label lab_agff1_mt_sal = new Label();

        private Label lab_agff2 = new Label();
        private Label lab_agff2_base = new Label();
        private Label lab_agff2_to_emp = new Label();
        private Label lab_agff2_mt_emp = new Label();
        private Label lab_agff2_to_sal = new Label();
        private Label lab_agff2_mt_sal = new Label();

        private Label lab_arccoA = new Label();
        private Label lab_arccoA_base = new Label();
        private Label lab_arccoA_to_emp = new Label();
        private Label lab_arccoA_mt_emp = new Label();
        private Label lab_arccoA_to_sal = new Label();
        private Label lab_arccoA_mt_sal = new Label();

        private Label lab_agircB = new Label();
        private Label lab_agircB_base = new Label();
        private Label lab_agircB_to_emp = new Label();
        private Label lab_agircB_mt_emp = new Label();
        private Label lab_agircB_to_sal = new Label();
        private Label lab_agircB_mt_sal = new Label();

        private Label lab_agircC = new Label();
        private Label lab_agircC_base = new Label();
        private Label lab_agircC_to_emp = new Label();
        private Label lab_agircC_mt_emp = new Label();
        private Label lab_agircC_to_sal = new Label();
        private Label lab_agircC_mt_sal = new Label();

        private Label lab_cetABC = new Label();
        private Label lab_cetABC_base = new Label();
        private Label lab_cetABC_to_emp = new Label();
        private Label lab_cetABC_mt_emp = new Label();
        private Label lab_cetABC_to_sal = new Label();
        private Label lab_cetABC_mt_sal = new Label();

        private Label lab_agffA = new Label();
        private Label lab_agffA_base = new Label();
        private Label lab_agffA_to_emp = new Label();
        private Label lab_agffA_mt_emp = new Label();
        private Label lab_agffA_to_sal = new Label();
        private Label lab_agffA_mt_sal = new Label();

        private Label lab_agffB = new Label();
        private Label lab_agffB_base = new Label();
        private Label lab_agffB_to_emp = new Label();
        private Label lab_agffB_mt_emp = new Label();
        private Label lab_agffB_to_sal = new Label();
        private Label lab_agffB_mt_sal = new Label();

        private Label lab_apecB = new Label();
        private Label lab_apecB_base = new Label();
        private Label lab_apecB_to_emp = new Label();
        private Label lab_apecB_mt_emp = new Label();
        private Label lab_apecB_to_sal = new Label();
        private Label lab_apecB_mt_sal = new Label();

        private Label lab_prev_cadres = new Label();
        private Label lab_prev_cadres_base = new Label();
        private Label lab_prev_cadres_to_emp = new Label();
        private Label lab_prev_cadres_mt_emp = new Label();
        private Label lab_prev_cadres_to_sal = new Label();
        private Label lab_prev_cadres_mt_sal = new Label();

        /// <summary>
        /// From lab_taxe_apprentissage through lab_taxe_salaire, the groups go back to four labels
        /// with employer-side columns only.
        /// </summary>
        private Label lab_taxe_apprentissage = new Label();
        private Label lab_taxe_apprentissage_base = new Label();
        private Label lab_taxe_apprentissage_to_emp = new Label();
        private Label lab_taxe_apprentissage_mt_emp = new Label();

        private Label lab_contrib_apprent = new Label();
        private Label lab_contrib_apprent_base = new Label();
        private Label lab_contrib_apprent_to_emp = new Label();
        private Label lab_contrib_apprent_mt_emp = new Label();

        private Label lab_formation = new Label();
        private Label lab_formation_base = new Label();
        private Label lab_formation_to_emp = new Label();
        private Label lab_formation_mt_emp = new Label();

        private Label lab_formation_cdd = new Label();
        private Label lab_formation_cdd_base = new Label();
        private Label lab_formation_cdd_to_emp = new Label();
        private Label lab_formation_cdd_mt_emp = new Label();

        private Label lab_construction = new Label();
        private Label lab_construction_base = new Label();
        private Label lab_construction_to_emp = new Label();
        private Label lab_construction_mt_emp = new Label();

        private Label lab_taxe_salaire = new Label();
        private Label lab_taxe_salaire_base = new Label();
        private Label lab_taxe_salaire_to_emp = new Label();
        private Label lab_taxe_salaire_mt_emp = new Label();

        /// <summary>
        /// lab_csg_ded reverses the usual pattern: beside its caption and base it has only _to_sal
        /// and _mt_sal labels. The lab_fillon group that follows has only employer-side labels.
        /// </summary>
        private Label lab_csg_ded = new Label();
        private Label lab_csg_ded_base = new Label();
        private Label lab_csg_ded_to_sal = new Label();
        private Label lab_csg_ded_mt_sal = new Label();

        private Label lab_fillon = new Label();
        private Label lab_fillon_base = new Label();
        private Label lab_fillon_to_emp = new Label();
        private Label lab_fillon_mt_emp = new Label();

        /// <summary>
        /// lab_csg_hsup and lab_h_sup_exo_po also carry only salary-side rate and amount labels,
        /// with no employer columns.
        /// </summary>
        private Label lab_csg_hsup = new Label();
        private Label lab_csg_hsup_base = new Label();
        private Label lab_csg_hsup_to_sal = new Label();
        private Label lab_csg_hsup_mt_sal = new Label();

        private Label lab_h_sup_exo_po = new Label();
        private Label lab_h_sup_exo_po_base = new Label();
        private Label lab_h_sup_exo_po_to_sal = new Label();
        private Label lab_h_sup_exo_po_mt_sal = new Label();

        /// <summary>
        /// This group mixes the two sides: it has both _to_sal and _to_emp labels but no _mt_ label
        /// for either side.
        /// </summary>
        private Label lab_h_sup_exo_pp = new Label();
        private Label lab_h_sup_exo_pp_base = new Label();
        private Label lab_h_sup_exo_pp_to_sal = new Label();
        private Label lab_h_sup_exo_pp_to_emp = new Label();

        /// <summary>
        /// lab_gmp and lab_mut have no _base or _to_ labels. Each consists of a caption plus one
        /// salary-side and one employer-side label.
        /// </summary>
        private Label lab_gmp = new Label();
        private Label lab_gmp_sal = new Label();
        private Label lab_gmp_emp = new Label();

        private Label lab_mut = new Label();
        private Label lab_mut_mt_sal = new Label();
        private Label lab_mut_mt_emp = new Label();

        /// <summary>
        /// These three labels mirror lab_base_forf_socbis, lab_to_forf_socbis and
        /// lab_mt_forf_socbis near the top, giving two parallel forf_soc sets. Neither set has a
        /// caption label of its own.
        /// </summary>
        private Label lab_mt_forf_soc = new Label();
        private Label lab_base_forf_soc = new Label();
        private Label lab_to_forf_soc = new Label();
    }
}
