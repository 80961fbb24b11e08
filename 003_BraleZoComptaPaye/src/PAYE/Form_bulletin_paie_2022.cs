/*
 * Declares the state of a Windows Forms form. The state has two public static flags, a long set of
 * private decimal, int, short, bool and DateTime working values, one DataRow reference, and the
 * Panel, Label, ToolStrip and PrintDialog controls the form holds. The class is declared partial,
 * so these fields are shared by every part of the same class. No field has an initializer except
 * components, so each value starts at its type's default until something assigns it.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
  public partial class Form_bulletin_paie_2022 : Form
  {
    /// <summary>
    /// Being static, detail and cp0 belong to the Form_bulletin_paie_2022 type rather than to one
    /// form. Setting one on any instance changes it for every open instance, and both read false
    /// until first set.
    /// </summary>
    public static bool detail;
    public static bool cp0;
    /// <summary>
    /// Each instance decimal starts at 0m. Decimal arithmetic is base-10, so 0.10m * 3 gives
    /// exactly 0.30m with no binary rounding drift, and the result keeps the operands' scale.
    /// </summary>
    private decimal _smic_mensuel;
    private decimal _smic_horaire;
    private decimal droits_conges;
    private decimal tot_heures_trav;
    /// <summary>
    /// nbj_abs is an int that starts at 0. Mixing it with a decimal converts it implicitly, so
    /// nbj_abs = 2 times 1.5m yields 3.0m.
    /// </summary>
    private int nbj_abs;
    /// <summary>
    /// An unassigned DateTime field holds default(DateTime), which equals DateTime.MinValue. Code
    /// comparing against it should treat that value as "not yet set".
    /// </summary>
    private DateTime debut_periode;
    /// <summary>
    /// Every bool field here, periode_incomplete included, starts false.
    /// </summary>
    private bool periode_incomplete;
    private decimal remuneration_due;
    private decimal retenue_pas;
    private decimal taux_pas;
    private bool tauxPasNeutre;
    private bool iccp;
    private decimal mt_bonus_excep;
    private decimal heures_base_mensuel;
    private decimal heures_base_mensuel_n;
    private decimal salaire_base;
    private decimal taux_horaire;
    private decimal taux_horaire_bis;
    private decimal conges_payes_pris;
    private decimal dif_pris;
    private decimal mt_cot_pat_prev;
    private decimal salaire_brut;
    private decimal mt_h_sup_exo;
    private decimal nb_h_sup_exo;
    private decimal red_h_sup_po;
    private decimal red_h_sup_pp;
    private decimal mt_indemnites_non_impo;
    private decimal to_red_hsup_po;
    private decimal retenues;
    private decimal tot_cgss_po;
    private decimal tot_cgss_pp;
    private decimal tot_crr_po;
    private decimal tot_crr_pp;
    private decimal tot_assedic_po;
    private decimal tot_assedic_pp;
    private decimal base_apprenti_non_exo;
    private decimal mt_av_nat;
    private bool _droit_dif;
    private decimal base_taxe_sal;
    private decimal mt_allegement;
    private decimal prime_anciennete;
    /// <summary>
    /// taux_anciennete is a short, limited to -32768 through 32767. In arithmetic with a decimal it
    /// converts implicitly, so 3 times 100m gives 300m.
    /// </summary>
    private short taux_anciennete;
    private decimal red_fillon;
    private decimal limite_lodeom_emp;
    private decimal reduc_lodeom;
    private decimal to_red_lodeom;
    private decimal coeff_lodeom;
    private decimal mt_mutuelle_pat;
    private decimal mt_imposable;
    private decimal reduction_cgss;
    private decimal reduction_retraite;
    private decimal reduction_chomage;
    private decimal mut_pp;
    private decimal mut_po;
    private decimal mt_bonus_csg;
    private int nb_indem;
    private decimal cumul_A;
    private decimal cumul_B;
    private decimal cumul_brut;
    private decimal cumul_paye_A;
    private decimal cumul_paye_B;
    private decimal mt_cot_retr_sup_pat;
    private decimal smic_mensuel0101;
    private decimal smic_horaire0101;
    /// <summary>
    /// _cp_0 is a per-instance bool and is separate from the static cp0 above. The two differ only
    /// by underscore and case, so assigning one never affects the other.
    /// </summary>
    private bool _cp_0;
    private bool _fin_contrat;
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
    private decimal nbh_chomage_partiel;
    private decimal ecretement_csg;
    private bool forfait_jour;
    /// <summary>
    /// drcot is a DataRow reference that is null until assigned. Indexing a column on it before
    /// that throws NullReferenceException.
    /// </summary>
    private DataRow drcot;
    /// <summary>
    /// coeff, nbjourstrav and nb_elem_csg_uniq are ints. Dividing two ints truncates, so 7 / 2
    /// gives 3 unless one side is converted to decimal first.
    /// </summary>
    private int coeff;
    private int nbjourstrav;
    private int nb_elem_csg_uniq;
    private decimal nbh_iccp;
    private decimal nb_heures_mater;
    private decimal base_A;
    private decimal base_B;
    private decimal charge_sal_retr_sup;
    private decimal plafond_A_theo;
    private decimal plafond_B_theo;
    private decimal plafond_A;
    private decimal plafond_B;
    /// <summary>
    /// The container is explicitly null here. Any code that disposes it has to test for null first,
    /// or it will throw when no component was ever added.
    /// </summary>
    private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;
    /// <summary>
    /// Every control field from here down is a reference that stays null until an instance is
    /// created and assigned. Touching a Text property before then throws NullReferenceException.
    /// </summary>
    private Panel fond_panel;
    private Panel tableau_panel;
    private Panel elems_panel;
    private Panel non_ded_panel;
    private Label tot_brut_label;
    private Label brut_label;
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
    private Label netAPayerlabel5;
    private Panel elem_apayer_panel2;
    private Label net_apayer_avant_ir_label7;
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
    /// toolStrip1 and its two ToolStripButton fields hold the form's toolbar items. A button only
    /// reacts once a Click handler is attached to it.
    /// </summary>
    private ToolStrip toolStrip1;
    private ToolStripButton imprim_toolStripButton1;
    private Label conserv_label16;
    private Panel panel_conges;
    private Label label48;
    private Panel trait_elem_paye_panel;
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
    private Panel panel_bonus_csg;
    private Panel panel_total_charges;
    private Label tot_charges_lib_label25;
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
    private Panel to_emp_panel;
    private Label tot_charges_emp_label26;
    private Label tot_charges_sal_label;
    private Panel net_panel2;
    private Label label5;
    private Label netAPaerEurolabel33;
    private Label evoRemuLabel33;
    private Label label30;
    private ToolStripButton mail_toolStripButton1;
    /// <summary>
    /// printDialog1 is a System.Windows.Forms.PrintDialog. ShowDialog on it returns a DialogResult,
    /// and only DialogResult.OK means the user accepted the print settings.
    /// </summary>
    private PrintDialog printDialog1;
    private Label date_sortie_label33;
    private Label label34;
    /// <summary>
    /// panel_impot and the numbered panels and labels after it are plain Panel and Label
    /// references. Their Text values are strings, so any amount shown there has to be formatted
    /// from its decimal first.
    /// </summary>
    private Panel panel_impot;
    private Panel panel6;
    private Label mt_hsup_compl_cumul_label58;
    private Label mt_impot_pas_cumul_label59;
    private Label mt_net_imposable_cumul_label60;
    private Label label61;
    private Panel panel5;
    private Label mt_hsup_compl_exo_label54;
    private Label mt_impot_pas_label55;
    private Label mt_net_imposable_label56;
    private Label label57;
    private Panel panel4;
    private Label taux_impot_pas_label51;
    private Label label53;
    private Panel panel3;
    private Label base_impot_pas_label39;
    private Label label49;
    private Panel panel2;
    private Label label37;
    private Label label36;
    private Label label35;
    private Label label33;
    private Panel panel_evo_remun_suppr_cotis;
    private Panel panel7;
    private Label tot_verse_emp_label30;
    /// <summary>
    /// label28 is the last control field. The decimal working values declared above are not bound
    /// to any of these labels by the declarations themselves.
    /// </summary>
    private Label label28;
  }
}
