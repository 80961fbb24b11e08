/*
 * Holds the per-instance state of a Windows Forms window: decimal amounts and totals, integer
 * counters, three DateTime values, boolean switches, and the panels, labels and tool strip that
 * make up its layout. The class is partial, so members declared in its other parts read and write
 * these same private fields. Each open instance of the form keeps its own copy of them for as long
 * as that instance lives. Fields written with "= 0" and fields left bare start out the same, since
 * C# sets unassigned decimal and int fields to zero, bool fields to false and DateTime fields to
 * default(DateTime).
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : System.Windows.Forms.Form
    {


        /// <summary>
        /// decimal stores base-10 digits exactly, so a sum such as 0.10 + 0.20 gives exactly 0.30,
        /// unlike double. The int literal 0 converts implicitly to 0m.
        /// </summary>
        decimal _smic_mensuel = 0;
        decimal _smic_horaire = 0;

        /// <summary>
        /// This field has no initializer, so it begins at zero. A zero read later cannot be told
        /// apart from one that was assigned zero.
        /// </summary>
        int num_paye;

        int num_sala;
        int num_emploi;
        /// <summary>
        /// effectif is written "= 0" while effectif_31_12 is not, yet both start at 0, so the
        /// initializer does not change the starting value.
        /// </summary>
        int effectif = 0;
        int effectif_31_12;

        decimal droits_conges;
        decimal tot_heures_trav = 0;


        /// <summary>
        /// Unassigned DateTime fields hold default(DateTime), the smallest value the type can
        /// represent. Compared with any real date before being set, they sort first.
        /// </summary>
        DateTime fin_periode;
        DateTime fin_mois;
        DateTime debut_periode;




        /// <summary>
        /// Both flags start false.
        /// </summary>
        bool deja_valide;
        DateTime date_anciennete;

        bool periode_incomplete;

        /// <summary>
        /// These decimals are bare, unlike several below that carry explicit zeros, but all begin
        /// at 0m. Reading one before it is assigned yields zero rather than an error.
        /// </summary>
        decimal remuneration_due;
        decimal mt_bonus_excep;
        decimal heures_base_mensuel;
        decimal heures_base_mensuel_n;
        decimal salaire_base;
        decimal taux_horaire;

        decimal conges_payes_pris = 0;
        decimal dif_pris = 0;
        decimal mt_cot_pat_prev = 0;
        decimal salaire_brut;

        decimal mt_h_sup_exo;
        decimal nb_h_sup_exo;
        decimal red_h_sup_po;
        decimal red_h_sup_pp;


        decimal mt_indemnites_non_impo = 0;

        /// <summary>
        /// These totals come in pairs that differ only by the _po and _pp suffixes, and all start
        /// at zero. Being instance fields, anything added into them persists across repeated use of
        /// the same form instance unless it is set back to zero.
        /// </summary>
        decimal tot_cgss_po = 0;
        decimal tot_cgss_pp = 0;
        decimal tot_crr_po = 0;
        decimal tot_crr_pp = 0;
        decimal tot_assedic_po = 0;
        decimal tot_assedic_pp = 0;


        decimal mt_av_nat = 0;



        /// <summary>
        /// Underscore-prefixed booleans such as _droit_dif, _cp_0 and _fin_contrat start false, the
        /// same as the unprefixed flags. The prefix does not change access, since every field here
        /// is private by default.
        /// </summary>
        bool _droit_dif = false;

        decimal base_taxe_sal = 0;


        decimal red_fillon = 0;



        /// <summary>
        /// lodeom starts false, and the four decimals declared with it start at zero.
        /// </summary>
        bool lodeom;
        decimal limite_lodeom_emp;
        decimal reduc_lodeom = 0;
        decimal to_red_lodeom = 0;
        decimal coeff_lodeom = 0;

        decimal mt_mutuelle_pat = 0;

        decimal mt_imposable;
        bool validation;



        decimal mut_pp;
        decimal mut_po;

        decimal mt_bonus_csg;
        int nb_indem;


        /// <summary>
        /// cumul_, cumul_paye_, base_ and plafond_ each come in A, B and C forms, making four
        /// parallel groups indexed by the same letters. cumul_brut sits alongside them without a
        /// letter.
        /// </summary>
        decimal cumul_A = 0;
        decimal cumul_B = 0;
        decimal cumul_C = 0;
        decimal cumul_brut = 0;

        decimal cumul_paye_A = 0;
        decimal cumul_paye_B = 0;
        decimal cumul_paye_C = 0;

        decimal mt_cot_retr_sup_pat;

        /// <summary>
        /// These two decimals have no initializer and are separate fields from _smic_mensuel and
        /// _smic_horaire above, which carry an explicit zero. All four still start at 0m.
        /// </summary>
        decimal smic_mensuel0101;
        decimal smic_horaire0101;


        bool _cp_0;


        bool _fin_contrat;

        bool exopro45;

        /// <summary>
        /// nbjourstrav is an int, while nbh_iccp and nb_heures_mater below are decimals, so only
        /// the latter can hold fractional values such as 7.5.
        /// </summary>
        int nbjourstrav;

        int nb_elem_csg_uniq = 0;

        decimal nbh_iccp = 0;
        decimal nb_heures_mater = 0;

        decimal base_A = 0;
        decimal base_B = 0;
        decimal base_C = 0;

        decimal charge_sal_retr_sup = 0;

        decimal plafond_A = 0;
        decimal plafond_B = 0;
        decimal plafond_C = 0;


        /// <summary>
        /// From here on the fields are Windows Forms controls, all private. Code in this class
        /// reaches them directly, and other classes cannot.
        /// </summary>
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Panel tableau_panel;
        private System.Windows.Forms.Panel elems_panel;
        private System.Windows.Forms.Panel non_ded_panel;
        private System.Windows.Forms.Panel charges_panel;
        private System.Windows.Forms.Label tot_brut_label;
        private System.Windows.Forms.Label brut_label;
        private System.Windows.Forms.Label tot_heures_trav_label;
        private System.Windows.Forms.Label apayer_base_label;
        private System.Windows.Forms.Label heures_base_label;
        /// <summary>
        /// Labels named only with a number, such as label20, sit among named ones. Their text and
        /// position are not set in these declarations.
        /// </summary>
        private System.Windows.Forms.Label label20;

        private System.Windows.Forms.Panel conges_panel;
        private System.Windows.Forms.Panel mt_sal_non_ded_panel11;
        private System.Windows.Forms.Label rds_mt_label;
        private System.Windows.Forms.Label csg_non_ded_mt_label;
        private System.Windows.Forms.Panel to_sal_nonded_panel10;
        private System.Windows.Forms.Label rds_to_label;
        private System.Windows.Forms.Label csg_non_ded_to_label;
        private System.Windows.Forms.Panel mt_emp_non_ded_panel9;
        private System.Windows.Forms.Panel to_emp_non_ded_panel;
        private System.Windows.Forms.Panel base_non_ded_panel;
        private System.Windows.Forms.Label rds_base_label;
        private System.Windows.Forms.Label csg_non_ded_base_label;
        private System.Windows.Forms.Panel lib_nonded_panel;
        private System.Windows.Forms.Label rds_label;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label cp_droits_suiv_label4;
        private System.Windows.Forms.Label cp_acquis_label3;
        private System.Windows.Forms.Label droits_conges_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel net_panel;
        private System.Windows.Forms.Label francs_label;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel elem_apayer_panel2;
        private System.Windows.Forms.Label net_apayer_label7;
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

        /// <summary>
        /// components starts null. Calling components.Add or components.Dispose before assigning a
        /// Container to it throws NullReferenceException.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This is the only tool strip declared here, and imprim_toolStripButton1 inside the region
        /// below is the only ToolStripButton.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;

        #region --- edition






        /// <summary>
        /// The #region and #endregion pair only folds lines in the editor and has no effect on
        /// compiled code, so moving this field out of the region changes nothing.
        /// </summary>
        private System.Windows.Forms.ToolStripButton imprim_toolStripButton1;


        #endregion
        /// <summary>
        /// Declaration order among these controls does not set their on-screen stacking. That
        /// depends on the order in which they are added to a parent's Controls collection.
        /// </summary>
        private System.Windows.Forms.Label conserv_label16;
        private System.Windows.Forms.Panel panel_conges;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel trait_elem_paye_panel;
        private System.Windows.Forms.Panel panel_cot_gauche;
        private System.Windows.Forms.Panel charges_apayer_panel2;
        private System.Windows.Forms.Panel panel_charges_entete;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel_detail_charges;
        private System.Windows.Forms.Panel mt_sal_panel;
        private System.Windows.Forms.Panel to_sal_panel;
        private System.Windows.Forms.Panel mt_emp_panel;
        private System.Windows.Forms.Panel to_emp_panel;
        private System.Windows.Forms.Panel base_panel;
        private System.Windows.Forms.Panel libelle_panel;
        private System.Windows.Forms.Panel panel_charge_et_bonus_csg_uniqt;
        private System.Windows.Forms.Panel panel_bonus_csg;
        private System.Windows.Forms.Panel panel_total_charges;
        private System.Windows.Forms.Label tot_charges_sal_label;
        private System.Windows.Forms.Label tot_charges_emp_label26;
        private System.Windows.Forms.Label tot_charges_lib_label25;
        private System.Windows.Forms.Panel panel_cum_net_impo;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label cumul_net_impo_label;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label salaire_imposable_label;
        /// <summary>
        /// The three cpf_ labels and the cumulative labels below are plain Label fields. Like every
        /// control field here, each is null until a Label is constructed and assigned, so touching
        /// one earlier throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Label cpf_h_label2;
        private System.Windows.Forms.Label cpf_qte_label;
        private System.Windows.Forms.Label cpf_text_label;
        private System.Windows.Forms.Label cum_net_label;
        private System.Windows.Forms.Label cum_brut_label;
        private System.Windows.Forms.Label cum_heures_label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// label2, label6 and label7 end the list out of numeric order, so a label's number says
        /// nothing about its place on the form.
        /// </summary>
        private System.Windows.Forms.Label label2;
    }
}
