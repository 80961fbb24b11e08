/*
 * Declares the state held by a Windows Forms form class: two public static bool flags, a component
 * container, the panels and labels that make up its layout, a toolbar with two buttons, a print
 * dialog, and a long set of private decimal, int, DateTime and bool fields. Only fields appear
 * here, with no methods and no initialisers apart from the two static flags. Because the class is
 * partial, these fields are shared by every declaration of it in the same assembly.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_3 : Form
    {
        /// <summary>
        /// Being public and static, this flag is one value for the whole application rather than
        /// one per form. Any code can read or change it, and the value stays the same across
        /// instances of the form until something reassigns it.
        /// </summary>
        public static bool detail = false;
        /// <summary>
        /// Like the flag above, this is one value shared by every instance. It is a separate field
        /// from the instance field _cp_0, so setting either one leaves the other unchanged.
        /// </summary>
        public static bool cp0 = false;

        /// <summary>
        /// In Windows Forms, an IContainer groups components so they can be disposed together. This
        /// field stays null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These panel fields only hold references. Each one is null until a control is created,
        /// assigned to it and added to the form's control tree, so touching one before that throws
        /// a NullReferenceException.
        /// </summary>
        private Panel fond_panel;
        private Panel tableau_panel;
        private Panel elems_panel;
        private Panel non_ded_panel;
        private Panel charges_panel;

        /// <summary>
        /// These amounts are decimal, which is a base-10 type. Sums such as 0.1m + 0.2m come out to
        /// exactly 0.3m, with none of the binary rounding that double would give.
        /// </summary>
        private decimal _smic_mensuel;
        private decimal _smic_horaire;
        /// <summary>
        /// These int fields start at 0. Nothing in these declarations tells an assigned zero apart
        /// from one that was never set.
        /// </summary>
        private int num_paye;
        private int num_sala;
        private int num_emploi;
        private int effectif;
        private int effectif_31_12;
        private decimal droits_conges;

        /// <summary>
        /// Each decimal field here starts at 0m until it is assigned.
        /// </summary>
        private decimal tot_heures_trav;
        /// <summary>
        /// Unassigned DateTime fields hold DateTime.MinValue (01/01/0001 00:00:00). Any comparison
        /// or subtraction done before they are set works from that value.
        /// </summary>
        private DateTime fin_periode;
        private DateTime fin_mois;
        private DateTime debut_periode;
        /// <summary>
        /// The bool fields in this group start at false.
        /// </summary>
        private bool deja_valide;
        private DateTime date_anciennete;
        private bool periode_incomplete;
        private decimal remuneration_due;
        private decimal retenue_pas;
        private decimal taux_pas;
        private bool iccp;
        private bool primeExceptionnelle720;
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
        private decimal retenues;
        private decimal tot_cgss_po;
        private decimal tot_cgss_pp;
        private decimal tot_crr_po;
        private decimal tot_crr_pp;
        private decimal tot_assedic_po;
        private decimal tot_assedic_pp;
        private decimal mt_av_nat;
        /// <summary>
        /// The leading underscore is the only difference from other naming here. This field has no
        /// static counterpart shown, and it is private to each form instance.
        /// </summary>
        private bool _droit_dif;
        private decimal base_taxe_sal;

        /// <summary>
        /// Each decimal in this block begins at 0m. A sum built from them before any assignment
        /// therefore gives 0m rather than an error.
        /// </summary>
        private decimal mt_allegement;
        private decimal mt_chom_part_620;
        private decimal mt_chom_part_380;
        private decimal mt_chom_part_0;
        private decimal base_chom_part;
        private decimal to_chom_part_csg_ded;
        private decimal mt_chom_part_csg_ded;
        private decimal to_chom_part_csg_non_ded;
        private decimal mt_chom_part_csg_non_ded;
        private decimal to_chom_part_rds;
        private decimal mt_chom_part_rds;

        private decimal red_fillon;
        private bool lodeom;
        private decimal limite_lodeom_emp;
        private decimal reduc_lodeom;
        private decimal to_red_lodeom;
        private decimal coeff_lodeom;
        private decimal mt_mutuelle_pat;
        private decimal mt_imposable;
        private bool validation;
        private decimal mut_pp;
        private decimal mut_po;
        private decimal mt_bonus_csg;
        private int nb_indem;
        private decimal cumul_A;
        private decimal cumul_B;
        private decimal cumul_C;
        private decimal cumul_brut;
        private decimal cumul_paye_A;
        private decimal cumul_paye_B;
        private decimal cumul_paye_C;
        private decimal mt_cot_retr_sup_pat;

        /// <summary>
        /// These two decimals are distinct fields from _smic_mensuel and _smic_horaire. Each pair
        /// can hold a different value.
        /// </summary>
        private decimal smic_mensuel0101;
        private decimal smic_horaire0101;
        /// <summary>
        /// From here, control fields are mixed in with data fields. The Label and Panel entries are
        /// display controls, and each is null until created.
        /// </summary>
        private Label conserv_label16;
        private Panel panel_conges;
        private Label label48;
        private Panel trait_elem_paye_panel;
        private Panel panel_cot_gauche;
        private Panel charges_apayer_panel2;
        private Panel panel_charges_entete;
        private Panel panelSal;
        private Label label23;
        private Label label24;
        private Label label19;
        private Panel panelEmp;
        private Label label22;
        private Label label21;
        private Label label18;
        private Label label17;
        private Label label16;
        private Panel panel_detail_charges;
        private Panel mt_sal_panel;
        private Panel to_sal_panel;
        private Panel mt_emp_panel;
        private Panel base_panel;
        private Panel libelle_panel;
        private Panel panel_charge_et_bonus_csg_uniqt;
        private Panel panel_bonus_csg;
        private Panel panel_total_charges;
        private Label tot_charges_lib_label25;
        private Panel panel_cum_net_impo;
        private Label label28;
        private Label cumul_net_impo_label;
        private Label label26;
        private Label salaire_imposable_label;
        private Label cum_net_label;
        private Label cum_brut_label;
        private Label cum_heures_label;
        private Label label7;
        private Label label6;
        private Label label2;
        private Label label25;
        private Panel panel1;
        private Label allegemnt_cotis_label30;
        private Label label27;
        private Panel allegementpanel2;
        private Label label29;
        private Panel tot_verse_emp_panel2;
        private Label tot_verse_emp_label30;
        private Label label31;
        private Label label32;
        private Panel to_emp_panel;
        private Label tot_charges_emp_label26;
        private Label tot_charges_sal_label;
        private Label evoRemuLabel33;
        private Label label30;
        /// <summary>
        /// The ToolStrip and its two ToolStripButton fields are null until created. A button's
        /// Click handler runs only if something subscribes to it.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton imprim_toolStripButton1;
        private ToolStripButton mail_toolStripButton1;
        /// <summary>
        /// A PrintDialog throws when shown unless its Document or PrinterSettings has been set
        /// first.
        /// </summary>
        private PrintDialog printDialog1;
        /// <summary>
        /// This is a per-instance flag, separate from the static cp0. Two open forms can hold
        /// different values here while sharing one cp0.
        /// </summary>
        private bool _cp_0;
        private bool _fin_contrat;
        private bool exopro45;
        /// <summary>
        /// Both counters are int and start at 0. Any division by them before assignment would throw
        /// DivideByZeroException.
        /// </summary>
        private int nbjourstrav;
        private int nb_elem_csg_uniq;
        private Label tot_brut_label;
        private Label brut_label;
        private Label retenue_pas_label33;
        /// <summary>
        /// These decimals, like the others, default to 0m.
        /// </summary>
        private decimal nbh_iccp;
        private decimal nb_heures_mater;
        private Label tot_heures_trav_label;
        private Label apayer_base_label;
        private Label heures_base_label;
        private Label label20;
        private Panel conges_panel;
        private Panel lib_nonded_panel;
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

        /// <summary>
        /// These nine decimal fields all start at 0m. A comparison of an amount against one of them
        /// before assignment is made against zero.
        /// </summary>
        private decimal base_A;
        private decimal base_B;
        private decimal base_C;
        private decimal base_2;
        private decimal charge_sal_retr_sup;
        private decimal plafond_A;
        private decimal plafond_B;
        private decimal plafond_2;
        private decimal plafond_C;
    }
}
