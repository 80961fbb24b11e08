/*
 * Holds the state of a Windows Forms payslip form: flags, counters, dates and decimal amounts,
 * plus references to the panels, labels, toolbar buttons and print dialog it displays. The class
 * is partial, and the only behaviour shown is disposal. Dispose releases the components container
 * and then hands control to the base Form, so the container is freed before the form's own
 * resources. Every field starts at its language default (zero, false, DateTime.MinValue or null)
 * unless it is given a value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleZo.Printings;
using System.Drawing.Printing;

namespace BraleZo.ComptaPaye.PAYE
{
	public partial class Form_bulletin_paie_2019 : Form
	{
		/// <summary>
		/// Public instance field, so any code holding the form can set it directly.
		/// </summary>
		public bool _recalc;
		/// <summary>
		/// Static, so one value is shared by every instance of this form rather than kept per
		/// payslip; it starts false.
		/// </summary>
		public static bool detail;
		/// <summary>
		/// Also static and shared across all instances, defaulting to false; it is separate from
		/// the per-instance _cp_0 field declared below.
		/// </summary>
		public static bool cp0;

		/// <summary>
		/// SMIC mensuel
		/// </summary>
		private decimal _smic_mensuel;
		/// <summary>
		/// Decimal fields such as this one hold exact base-10 values and read 0 until assigned.
		/// </summary>
		private decimal _smic_horaire;

		private int num_paye;
		private int num_sala;
		private int num_emploi;
		private decimal droits_conges;
		private decimal tot_heures_trav;

		/// <summary>
		/// DateTime fields read DateTime.MinValue until assigned, so comparing an unset date with a
		/// real one always finds the unset date earlier.
		/// </summary>
		private DateTime fin_periode;
		private DateTime fin_mois;
		private DateTime debut_periode;
		private bool deja_valide;
		/// <summary>
		/// ANCIENNETE
		/// </summary>
		private DateTime date_anciennete;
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
		private short taux_anciennete;
		private decimal red_fillon;
		private bool lodeom;
		private decimal limite_lodeom_emp;
		private decimal reduc_lodeom;
		private decimal to_red_lodeom;
		private decimal coeff_lodeom;
		private decimal mt_mutuelle_pat;
		private decimal mt_imposable;
		private decimal reduction_cgss;
		private decimal reduction_retraite;
		private decimal reduction_chomage;
		private bool validation;
		/// <summary>
		/// The explicit = 0 gives the same value as the decimal default; these initializers run
		/// before the constructor body.
		/// </summary>
		private decimal mut_pp = 0;
		private decimal mut_po = 0;
		private decimal mt_bonus_csg = 0;
		private int nb_indem;
		private decimal cumul_A;
		private decimal cumul_B;
		private decimal cumul_brut = 0;
		private decimal cumul_paye_A;
		private decimal cumul_paye_B = 0;
		private decimal mt_cot_retr_sup_pat;
		/// <summary>
		/// Both values start at zero, like every other decimal field here, whether or not they are
		/// written with an initializer.
		/// </summary>
		private decimal smic_mensuel0101 = 0;
		private decimal smic_horaire0101 = 0;
		private bool _cp_0;
		private bool _fin_contrat;
		private bool exopro45;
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
		/// <summary>
		/// Reference to a single ADO.NET data row; it is null and holds no row until assigned.
		/// </summary>
		private System.Data.DataRow drcot;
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
		/// Container for non-visual components; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Control references start null and point at nothing until they are created and assigned.
		/// </summary>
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
		private ToolStrip toolStrip1;
		private ToolStripButton imprim_toolStripButton1;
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
		private Panel prelev_panel2;
		private Label label5;
		private Label retenue_pas_label;
		private Label netAPaerEurolabel33;
		private Label evoRemuLabel33;
		private Label label30;
		private ToolStripButton mail_toolStripButton1;
		/// <summary>
		/// A standard Windows Forms print dialog held as a field; like the controls, it is null
		/// until assigned.
		/// </summary>
		private PrintDialog printDialog1;
		private Label date_sortie_label33;
		private Label label34;

		#region Constructeur
		#endregion

		#region Méthode Dispose
		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose() is called explicitly and false on the finalizer
			// path; other managed objects are only touched in the first case.
			if( disposing )
			{
				// Guards against a form whose components container was never created; calling
				// Dispose on null would throw.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs on both paths so that Form can release its own resources, such as the window
			// handle, even when disposing is false.
			base.Dispose( disposing );
		}
		#endregion



	}
}
