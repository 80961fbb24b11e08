/*
 * Builds and saves a payslip for one employee, job and pay number, then prints it. The main
 * constructor loads the data through Charger_infos_paye and Remplir_elems, and picks the exemption
 * regime from the contract code: LODEOM, Fillon, neither, or the over-45 PRU case. It then runs
 * Calculer_charges and saves the contributions; when validating, it also saves the accounting
 * entries and sets DialogResult. The Imprimer overloads send the payslip to a printer or to PDF,
 * with the exit documents when the employment ends by the end of the month. The fields hold
 * contribution labels built in code, shared tables and the flags these steps pass between them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye.PAYE.editions;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2019 : Form
    {
        // VARIABLES GÉNÉRALES

        private string code_contrat = "";
        /// <summary>
        /// These strings start empty rather than null, so string comparisons and concatenations on
        /// them work before any data is loaded.
        /// </summary>
        private string mode_reglement = "";
        private string id_taux_pas = "";
        private string type_taux_pas = "";
        /// <summary>
        /// A far-future default means "no end of employment", so the exit documents are only
        /// printed once a real end date has been loaded.
        /// </summary>
        DateTime date_fin_emploi = System.Convert.ToDateTime("01/01/3000");

        /// <summary>
        /// Fillon is the default regime; the constructor sets it again for each contract type.
        /// </summary>
        bool fillon = true;

        /// <summary>
        /// 2019
        /// </summary>
        DateTime oct2019 = System.Convert.ToDateTime("01/10/2019");

        // valeurs constantes
        decimal limite_exo_lodeom = 1.40m;
        /// <summary>
        /// These limits come in pairs, and the "renfort" value is higher than the plain one in each
        /// pair: 1.60 against 1.40, 2.5 against 2.2 and 4.5 against 3.8.
        /// </summary>
        decimal limite_exo_renfort_lodeom = 1.60m;
        decimal limite_lodeom = 2.2m;
        decimal limite_renfort_lodeom = 2.5m;
        /// <summary>
        /// .281 is a double literal cast to decimal, so the stored value is 0.281m. Writing it as
        /// 0.281m would give the same value without the conversion.
        /// </summary>
        decimal coeff_lodeom_max = (decimal).281;
        decimal limite_max_lodeom = 3.8m;
        decimal limite_max_renfort_lodeom = 4.5m;

        /// <summary>
        /// mise a jour des montant lignes de cotisations
        /// </summary>
        bool recalcul_montants = true;


        /// <summary>
        /// la table sera rempli a l'aide du code pays de l'employeur
        /// </summary>
        System.Collections.Hashtable table_indem = new System.Collections.Hashtable();

        /// <summary>
        /// These are non-generic Hashtables like table_indem, so keys and values come back as
        /// object and have to be cast by whoever reads them.
        /// </summary>
        System.Collections.Hashtable table_av_nat = new System.Collections.Hashtable();

        System.Collections.Hashtable table_bonus_csg = new System.Collections.Hashtable();

        string categorie = "";
        /// <summary>
        /// A bold 7.75-point font is created once for each form instance and shared by any control
        /// given it. Changing it changes every such control at once.
        /// </summary>
        Font rubFont = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

        /// <summary>
        /// These are fixed widths, 263 for indemnities and 600 for the CSG bonus lines.
        /// </summary>
        int larg_lib_indem = 263;

        int larg_lib_bonus_csg = 600;
        string nom = "";
        string mail_cli = "";
        /// <summary>
        /// This default is kept if no birth date is loaded; it makes the PRU check at 45 years
        /// always pass.
        /// </summary>
        DateTime date_naissance = System.Convert.ToDateTime("01/01/1900");
        /// <summary>
        /// Like date_naissance, this starts at 1900 and keeps that value if no start date is
        /// loaded.
        /// </summary>
        DateTime date_debut_emploi = System.Convert.ToDateTime("01/01/1900");
        

        /// <summary>
        /// These tables are created empty, so code that reads their Rows or Columns before they are
        /// filled sees zero rows instead of a null reference.
        /// </summary>
        DataTable dt_retraite_compl = new DataTable();
        DataTable dt_retraite_sal = new DataTable();
        DataTable dtComptePenibilite = new DataTable();


        /// <summary>
        /// This is a separate Hashtable from the three above, with the same non-generic,
        /// object-typed access.
        /// </summary>
        System.Collections.Hashtable tab_cot_retr_sup = new System.Collections.Hashtable();

        #region déclaration des controles
        /// <summary>
        /// These labels are created by field initializers, which run before the constructor body
        /// and before InitializeComponent. Each one exists as an object from the start, whether or
        /// not it is ever placed on the form.
        /// </summary>
        private System.Windows.Forms.Label lab_csg_impo_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label csg_non_ded_base_label_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label csg_non_ded_mt_label_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label csg_non_ded_to_label_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label rds_base_label_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label rds_mt_label_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label rds_to_label_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label csg_rds_mt_label_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_ded_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_ded_base_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_ded_to_sal_620 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_ded_mt_sal_620 = new System.Windows.Forms.Label();
        #endregion
        /// <summary>
        /// In dt, the constructor reads row 0 for nom, prenom and date_anciennete, so at least one
        /// row has to be present once loading is done.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dt_elem = new DataTable();
        DataTable dt_grille_anciennete = new DataTable();
        DataTable dt_cot = new DataTable();

        #region lignes de cotisations
        /// <summary>
        /// Each contribution line has a caption label followed by _base, _to and _mt labels. The
        /// _emp and _sal suffixes split the two shares where a line has both; lines with only _emp
        /// labels have no second share to show.
        /// </summary>
        private System.Windows.Forms.Label lab_base_forf_socbis = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_to_forf_socbis = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mt_forf_socbis = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_rub_sante = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_rub_at = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_rub_retraite = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_rub_famille_ss = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_rub_chomage = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_rub_autres_cotis_employeur = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_rub_allegement_cotis = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_plaf = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_plaf_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_plaf_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_plaf_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_plaf_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_plaf_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_deplaf = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_deplaf_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_deplaf_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_deplaf_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_deplaf_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_vieil_deplaf_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_alloc_fam = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_alloc_fam_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_alloc_fam_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_alloc_fam_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_AT = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_AT_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_AT_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_AT_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cont_sol_auto = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cont_sol_auto_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cont_sol_auto_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cont_sol_auto_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fnal_plaf = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fnal_plaf_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fnal_plaf_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fnal_plaf_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fnal_20 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fnal_20_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fnal_20_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fnal_20_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_transport = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_transport_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_transport_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_transport_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_cont_pat_prev = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_cont_pat_prev_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_cont_pat_prev_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_cont_pat_prev_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_non_plaf = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_non_plaf_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_non_plaf_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_non_plaf_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_non_plaf_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_non_plaf_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_plaf = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_plaf_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_plaf_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_plaf_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_plaf_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mal_plaf_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ags = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ags_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ags_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ags_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ags_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ags_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ass_chom = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ass_chom_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ass_chom_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ass_chom_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ass_chom_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ass_chom_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco1 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco1_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco1_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco1_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco1_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco1_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco2 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco2_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco2_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco2_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco2_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_arcco2_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff1 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff1_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff1_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff1_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff1_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff1_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff2 = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff2_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff2_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff2_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff2_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_agff2_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cetABC = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cetABC_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cetABC_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cetABC_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cetABC_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_cetABC_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_apecB = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_apecB_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_apecB_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_apecB_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_apecB_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_apecB_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_prev_cadres = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_prev_cadres_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_prev_cadres_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_prev_cadres_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_prev_cadres_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_prev_cadres_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_apprentissage = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_apprentissage_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_apprentissage_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_apprentissage_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_contrib_apprent = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_contrib_apprent_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_contrib_apprent_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_contrib_apprent_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_formation = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_formation_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_formation_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_formation_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_formation_cdd = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_formation_cdd_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_formation_cdd_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_formation_cdd_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_construction = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_construction_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_construction_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_construction_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_salaire = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_salaire_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_salaire_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_taxe_salaire_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_ded = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_ded_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_ded_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_ded_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fillon = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fillon_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fillon_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_fillon_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_hsup = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_hsup_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_hsup_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_csg_hsup_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_h_sup_exo_po = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_h_sup_exo_po_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_h_sup_exo_po_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_h_sup_exo_po_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_h_sup_exo_pp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_h_sup_exo_pp_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_h_sup_exo_pp_to_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_h_sup_exo_pp_to_emp = new System.Windows.Forms.Label();
        /// <summary>
        /// The lab_mut line has amount labels only, with no _base or _to label, unlike most other
        /// lines.
        /// </summary>
        private System.Windows.Forms.Label lab_mut = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mut_mt_sal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mut_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_mt_forf_soc = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_base_forf_soc = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_to_forf_soc = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_syndicat_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_syndicat_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_syndicat_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_syndicat = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_comp_af = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_comp_af_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_comp_af_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_comp_af_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_comp_mal = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_comp_mal_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_comp_mal_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_comp_mal_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ded_af = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ded_af_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ded_af_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_ded_af_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_1_fac = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_1_fac_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_1_fac_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_1_fac_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_plus_fac = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_plus_fac_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_plus_fac_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_plus_fac_mt_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_univ = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_univ_base = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_univ_to_emp = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label lab_penibilite_univ_mt_emp = new System.Windows.Forms.Label();
        /// <summary>
        /// These match the _620 labels declared above, but without the suffix. Both sets exist side
        /// by side, so a change to one set does not affect the other.
        /// </summary>
        private System.Windows.Forms.Label csg_non_ded_base_label = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label csg_non_ded_mt_label = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label csg_non_ded_to_label = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label rds_base_label = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label rds_mt_label = new System.Windows.Forms.Label();
        private System.Windows.Forms.Label rds_to_label = new System.Windows.Forms.Label();
        #endregion

        /// <summary>
        /// This holds the outcome of reading the data; it starts true.
        /// </summary>
        bool ok_recup = true;

     
        //CHARGEMENT DU FORMULAIRE
        #region Constructeur
        public Form_bulletin_paie_2019()
        {
            // This overload only builds the controls. Nothing is loaded, calculated or saved, and
            // the employee, job and pay numbers keep their default values.
            InitializeComponent();
        }
        /// <summary>
        /// Constructeur principal
        /// </summary>
        /// <param name="num_sala"></param>
        /// <param name="num_emploi"></param>
        /// <param name="num_paye"></param>
        /// <param name="valider"></param>
        public Form_bulletin_paie_2019(int num_sala, int num_emploi, int num_paye, bool valider, bool recalcul_elems, bool _recalc_cotis)
        {
            // This runs before any text is assigned to the form's labels in the steps below.
            InitializeComponent();

            // The order of these steps decides the recalculation flag. The caller's choice is
            // overridden by deja_valide, and _recalc overrides both. Example: recalcul_elems =
            // true, deja_valide = true and _recalc_cotis = false gives no recalculation; any case
            // with _recalc_cotis = true gives recalculation.
            _recalc = _recalc_cotis;
            recalcul_montants = recalcul_elems;
            // deja_valide is read here, before Charger_infos_paye runs, so only its value at this
            // point in construction counts toward recalcul_montants.
            if (deja_valide)
                recalcul_montants = false;

            if (_recalc)
                recalcul_montants = true;

            // This flag decides, at the end of the constructor, whether the accounting entries are
            // saved and whether DialogResult is set.
            validation = valider;

            // The identifiers are stored before the loading calls, which take no arguments.
            this.num_emploi = num_emploi;
            this.num_paye = num_paye;
            this.num_sala = num_sala;

            // The int is concatenated into the text, so a matricule of 42 shows as "Matricule :
            // 42".
            num_sala_label.Text = "Matricule : " + num_sala;
            // The header text comes from the company object held in Class_var.soc.
            entreprise_label.Text = Class_var.soc.Entete_soc();

            // infos générales exemplaire salarié
            siret_label.Text = Class_societe._siret;
            ape_label.Text = Class_infos_paye._code_ape;
            urssaf_label.Text = Class_infos_paye._ursaaf;
            num_urssaf_label.Text = Class_infos_paye._num_ursaaf;
            convention_col_label.Text = Class_infos_paye._convention;


            //infos salarié
            Charger_infos_paye();
            // If the form was disposed during loading, construction stops here. No elements are
            // filled, no charges are calculated and nothing is saved; the caller gets back a
            // disposed form.
            if (IsDisposed)
                return;

            // Remplir_elems runs only after loading succeeds, and it comes before the title and
            // regime steps that read dt and code_contrat.
            Remplir_elems();
                      

            // This throws if dt has no rows, so the employee and job have to exist for this
            // payslip.
            this.Text = "BULLETIN " + dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"] + " " + periode_label.Text;
    
            // Only the CDL and CDO contracts follow the company-wide LODEOM setting ("O",
            // case-insensitive); LODEOM and Fillon are never both set here, so each later branch
            // sets the pair together.
            if (code_contrat == "CDL" || code_contrat == "CDO")
            {
                // ToUpper makes "o" and "O" equal. Any other value, including an empty string,
                // selects Fillon. A null setting would throw here.
                if (Class_infos_paye._lodeom.ToUpper() == "O")
                {
                    lodeom = true;
                    fillon = false;
                }
                else
                {
                    lodeom = false;
                    fillon = true;
                }
            }
            else
            {
                // CAE is the only contract code here that turns off both LODEOM and Fillon.
                if (code_contrat == "CAE")
                {
                    lodeom = false;
                    fillon = false;
                }
                else
                {
                    // Every other code, PRU and PRO included, starts with Fillon here. The two
                    // blocks below can then override this for PRU and PRO.
                    lodeom = false;
                    fillon = true;
                }
            }

            // A PRU contract needs the employee to be at least 45 at the end of the period,
            // counted in 365.25-day years. Under that age the contract is downgraded to PRO for
            // this payslip only, so it falls through to the PRO rule below.
            if (code_contrat=="PRU") //maintien de salaire + 45 ans
            {
                // Worked example: born 1 March 1975 with fin_periode on 31 January 2020 gives
                // 16,407 days. Divided by 365.25 that is about 44.92, so the contract is
                // downgraded to PRO. TotalDays also counts any time-of-day difference as a
                // fraction of a day.
                if ((fin_periode-date_naissance).TotalDays / 365.25>=45)
                {
                    // exopro45 is a third regime: it clears both LODEOM and Fillon instead of
                    // choosing one of them.
                    exopro45 = true;
                    lodeom = false;
                    fillon = false;
                }
                else
                {
                    // The message box blocks construction until it is closed. The downgrade only
                    // changes the in-memory code_contrat and does not alter the employee record.
                    MessageBox.Show("Probleme configuration contrat pro supérieur a 45 ans ! pour " + nom + " " + num_sala + "\nVeuillez revoir sa fiche.");
                    code_contrat = "PRO";
                }
            }

            // This check must stay after the PRU block, because a PRU employee under 45 reaches it
            // as PRO. The seniority date decides the regime: before the start of 2008 it is
            // LODEOM, from then on Fillon.
            if (code_contrat=="PRO")
            {
                // This throws if date_anciennete is DBNull or not a date, and it reads the first
                // row of dt, which Charger_infos_paye is expected to have filled.
                if (System.Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < System.Convert.ToDateTime("01/01/2008"))
                {
                    // Example: a seniority date of 31/12/2007 gives LODEOM, while 01/01/2008 gives
                    // Fillon, because the comparison is a strict less-than.
                    lodeom = true;
                    fillon = false;
                }
                else
                {
                    lodeom = false;
                    fillon = true; 
                }
            }
           
            
            // The exemption regime (lodeom, fillon, exopro45) must be fully settled before the
            // charges are calculated, which is why this call comes after all the contract checks.
            Calculer_charges();

            // When validating, DialogResult is OK only if both the contributions and the
            // accounting entries are saved. Because && short-circuits, the accounting entries are
            // not attempted when saving the contributions fails. Without validation the
            // contributions are still saved, and the result is ignored.
            if (validation)
            {
                if (Enregistrer_cotisations() && Enregistrer_compta())
                {
                    // This is set while the form is still being constructed, before it has been
                    // shown.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Cancel covers both failure cases, so the caller cannot tell from this value
                    // which save failed.
                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // The return value is discarded and DialogResult is never assigned on this path,
                // so it keeps the Form default of None.
                Enregistrer_cotisations();  
            }                     
        }
        #endregion

        #region Impression
        /// <summary>
        /// Impression du bulletin (imprimante choisie ou pdf), avec les documents de sortie si l'emploi se termine dans le mois
        /// </summary>
        /// <param name="pdf"></param>
        public void Imprimer(bool pdf)
        {
            // An exception at any point, including in one of the exit documents, ends the method.
            // Any documents not yet printed are skipped, and the error goes to ClassErreur.Erreur.
            try
            {
                if (!pdf)
                {
                    // Nothing is printed if the printer dialog is cancelled, and that includes the
                    // exit documents.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The payslip and every exit document reuse this one printer name, so they
                        // all go to the printer picked in the dialog.
                        string imprimante = printDialog1.PrinterSettings.PrinterName;

                        // The print job is named after the window title built in the constructor
                        // from the employee's name and the period.
                        PrintForm impression = new PrintForm(this, false);
                        impression.Name = this.Text;
                        impression.Print(this, false, 0, 1, imprimante);

                        // The final settlement, the work certificate and the unemployment form are
                        // printed only when the employment ends on or before the last day of the
                        // payslip month. They go to the same printer or output as the payslip, and
                        // each form is disposed right after printing.
                        if (date_fin_emploi <= fin_mois)
                        {
                            // Each exit document is built, shown, printed to the chosen printer
                            // and disposed before the next one starts. The settlement receives the
                            // employee and job numbers, the certificate receives the end date, and
                            // the unemployment form receives only the employee number.
                            Form_solde_tout_compte solde = new Form_solde_tout_compte(num_sala, num_emploi);
                            solde.Show();
                            solde.Imprimer(imprimante);
                            solde.Dispose();

                            Form_certif_travail certificat = new Form_certif_travail(num_sala, date_fin_emploi, false);
                            certificat.Show();
                            certificat.Imprimer(imprimante);
                            certificat.Dispose();

                            Form_bordereau_assedic bordereau = new Form_bordereau_assedic(num_sala);
                            bordereau.Show();
                            bordereau.Imprimer(imprimante);
                            bordereau.Dispose();
                        }
                    }
                }
                else
                {
                    // The PDF path builds the same PrintForm but passes no printer name, and it
                    // sets the pdf flag before calling Print.
                    PrintForm impression = new PrintForm(this, false);
                    impression.Name = this.Text;
                    // In PDF mode no printer is chosen; the pdf flag is passed to the payslip and
                    // to each exit document.
                    impression.pdf = pdf;
                    impression.Print(this, false, 0, 1);

                    // Example: with an employment end of 31/03 and fin_mois also 31/03, the test
                    // passes because it uses <=. With the 3000 default, it never passes.
                    if (date_fin_emploi <= fin_mois)
                    {
                        Form_solde_tout_compte solde = new Form_solde_tout_compte(num_sala, num_emploi);
                        solde.Show();
                        // pdf is always true in this branch, so each exit document receives true.
                        solde.Imprimer(pdf);
                        solde.Dispose();

                        Form_certif_travail certificat = new Form_certif_travail(num_sala, date_fin_emploi, false);
                        certificat.Show();
                        certificat.Imprimer(pdf);
                        certificat.Dispose();

                        Form_bordereau_assedic bordereau = new Form_bordereau_assedic(num_sala);
                        bordereau.Show();
                        bordereau.Imprimer(pdf);
                        bordereau.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error text is the full exception, including the stack trace, tagged with the
                // current company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Impression du bulletin sur l'imprimante indiquée
        /// </summary>
        /// <param name="nomImp"></param>
        public void Imprimer(string nomImp)
        {
            // This overload shows no dialog. It prints straight to the named printer, with the
            // same rule for adding the exit documents.
            try
            {
                PrintForm impression = new PrintForm(this, false);
                impression.Name = this.Text;
                impression.Print(this, false, 0, 1, nomImp);

                // The same end-of-employment test as in Imprimer(bool) applies here, and all three
                // documents go to nomImp.
                if (date_fin_emploi <= fin_mois)
                {
                    Form_solde_tout_compte solde = new Form_solde_tout_compte(num_sala, num_emploi);
                    solde.Show();
                    solde.Imprimer(nomImp);
                    solde.Dispose();

                    Form_certif_travail certificat = new Form_certif_travail(num_sala, date_fin_emploi, false);
                    certificat.Show();
                    certificat.Imprimer(nomImp);
                    certificat.Dispose();

                    Form_bordereau_assedic bordereau = new Form_bordereau_assedic(num_sala);
                    bordereau.Show();
                    bordereau.Imprimer(nomImp);
                    bordereau.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        /// <summary>
        /// Masque les informations que les paramètres de paye demandent de ne pas afficher
        /// </summary>
        private void Cacher_infos()
        {
            // Each setting hides a caption label together with its value label. A true setting
            // leaves both as they are, so this method can only hide labels and never shows them
            // again.
            try
            {
                if (!Class_infos_paye._aff_coeff)
                {
                    label15.Visible = false;
                    coef_label.Visible = false;
                }

                if (!Class_infos_paye._aff_emploi)
                {
                    label42.Visible = false;
                    emlpoi_label.Visible = false;
                }

                if (!Class_infos_paye._aff_contrat)
                {
                    label41.Visible = false;
                    contrat_label.Visible = false;
                }

                if (!Class_infos_paye._aff_categorie)
                {
                    label9.Visible = false;
                    cat_label.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // This message tags the version with " v.", while the two Imprimer methods use a
                // plain space before Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
