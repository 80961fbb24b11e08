/*
 * Builds one pay slip for an employee's job and pay period. The parameterised constructor first
 * fills the header labels from shared company and payroll settings. It then loads the pay data,
 * picks one contribution-relief regime from the contract code, runs the charge calculation, and
 * saves the contributions, plus the accounting entries when validation is asked for. The steps
 * share state through instance fields: data tables, hashtables, many labels built in code, and
 * flags such as fillon whose final value depends on the order of the constructor's checks.
 * Imprimer prints the slip, and also three leaving documents when the job has ended by the month's
 * end. Cacher_infos hides optional header fields according to payroll settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.PAYE;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : Form
    {
        #region declarations des variables
        /// <summary>
        /// Contract code tested by the constructor. It starts empty, and an empty code matches none
        /// of the named cases. If nothing sets it during loading, the regime selection falls
        /// through to its default branch, with fillon true and lodeom false.
        /// </summary>
        string code_contrat = "";

        /// <summary>
        /// A bold font built once per form instance rather than once per label: 9.75 points
        /// measured in GraphicsUnit.Point, with the last byte argument passed as the GDI character
        /// set.
        /// </summary>
        Font rubFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Far-future default. While it keeps this value, the check date_fin_emploi &lt;= fin_mois
        /// in Imprimer is false, so the leaving documents print only once a real end date has been
        /// loaded. Day and month in the literal are equal, so Convert.ToDateTime gives the same
        /// date whichever order the current culture uses.
        /// </summary>
        DateTime date_fin_emploi = Convert.ToDateTime("01/01/3000");
        string mode_reglement = "";
        /// <summary>
        /// Defaults to true, but every branch of the constructor's first if/else chain overwrites
        /// it. This starting value is therefore seen only by code that runs before that chain, such
        /// as Charger_infos_paye and Remplir_elems.
        /// </summary>
        bool fillon = true;

        #region variables pour le lodeom janvier 2011
        /// <summary>
        /// Fixed decimal values grouped under the lodeom region. The m suffix makes them exact
        /// decimal literals, so comparing or multiplying them with decimal amounts adds no binary
        /// floating-point rounding.
        /// </summary>
        decimal limite_exo_lodeom = 1.40m;
        decimal limite_exo_renfort_lodeom = 1.60m;
        decimal limite_lodeom = 2.2m;
        decimal limite_renfort_lodeom = 2.5m;
        decimal coeff_lodeom_max = 0.281m;
        decimal limite_max_lodeom = 3.8m;
        decimal limite_max_renfort_lodeom = 4.5m;
        #endregion

        /// <summary>
        /// Non-generic hashtables, one per form. Lookups return object and need a cast, a missing
        /// key gives null rather than an exception, and Add with an existing key throws while the
        /// indexer overwrites the old value.
        /// </summary>
        System.Collections.Hashtable table_indem = new System.Collections.Hashtable();
        System.Collections.Hashtable table_av_nat = new System.Collections.Hashtable();
        string categorie = "";
        /// <summary>
        /// Integer layout constants kept as fields, so one edit applies wherever they are read.
        /// </summary>
        int larg_lib_indem = 263;
        int larg_lib_bonus_csg = 600;

        /// <summary>
        /// Employee name inserted into the contract-pro warning. If nothing fills it, the message
        /// shows an empty name before the matricule.
        /// </summary>
        string nom = "";
        /// <summary>
        /// Far-past defaults, the counterpart of date_fin_emploi. If date_naissance keeps this
        /// value, the age computed for a PRU contract is far above 45, so the exopro45 branch is
        /// taken rather than the warning.
        /// </summary>
        DateTime date_naissance = Convert.ToDateTime("01/01/1900");
        DateTime date_debut_emploi = Convert.ToDateTime("01/01/1900");

        /// <summary>
        /// Separate empty tables for retirement data. Each form gets its own instances, so two open
        /// slips never share rows.
        /// </summary>
        System.Data.DataTable dt_retraite_compl = new System.Data.DataTable();
        System.Data.DataTable dt_retraite_sal = new System.Data.DataTable();

        /// <summary>
        /// Empty table created with the form, listed apart from the other tables and kept beside
        /// the penibilite label groups.
        /// </summary>
        System.Data.DataTable dtComptePenibilite = new System.Data.DataTable();

        /// <summary>
        /// Another per-form hashtable, with the same lookup rules as table_indem.
        /// </summary>
        System.Collections.Hashtable tab_cot_retr_sup = new System.Collections.Hashtable();

        /// <summary>
        /// Labels built in code rather than by the designer, one instance per form. A Label created
        /// this way displays nothing until it is added to a container's Controls collection and
        /// given a position and size.
        /// </summary>
        System.Windows.Forms.Label lab_base_forf_socbis = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_to_forf_socbis = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mt_forf_socbis = new System.Windows.Forms.Label();
        /// <summary>
        /// Main pay table for the employee. It must hold at least one row before the constructor
        /// builds the window title and reads date_anciennete, because Rows[0] on an empty table
        /// throws IndexOutOfRangeException.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        System.Data.DataTable dt_elem = new System.Data.DataTable();
        System.Data.DataTable dt_grille_anciennete = new System.Data.DataTable();
        System.Data.DataTable dt_cot = new System.Data.DataTable();

        /// <summary>
        /// One label group per contribution line: a caption label plus _base, _to_emp and _mt_emp,
        /// and also _to_sal and _mt_sal where the line has an employee share. The groups are not
        /// uniform, so code that sets them must follow each group's own set. lab_mal has all six.
        /// </summary>
        System.Windows.Forms.Label lab_mal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_plaf = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_plaf_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_plaf_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_plaf_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_plaf_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_plaf_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_deplaf = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_deplaf_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_deplaf_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_deplaf_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_deplaf_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_vieil_deplaf_mt_sal = new System.Windows.Forms.Label();
        /// <summary>
        /// The groups from alloc_fam through taxe_cont_pat_prev have only the caption, base and
        /// employer pair, with no _sal labels.
        /// </summary>
        System.Windows.Forms.Label lab_alloc_fam = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_alloc_fam_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_alloc_fam_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_alloc_fam_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_AT = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_AT_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_AT_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_AT_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cont_sol_auto = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cont_sol_auto_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cont_sol_auto_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cont_sol_auto_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fnal_plaf = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fnal_plaf_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fnal_plaf_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fnal_plaf_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fnal_20 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fnal_20_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fnal_20_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fnal_20_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_transport = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_transport_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_transport_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_transport_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_cont_pat_prev = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_cont_pat_prev_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_cont_pat_prev_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_cont_pat_prev_mt_emp = new System.Windows.Forms.Label();
        /// <summary>
        /// mal_non_plaf and mal_plaf sit beside lab_mal and, like it, carry both the employer and
        /// the employee pair.
        /// </summary>
        System.Windows.Forms.Label lab_mal_non_plaf = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_non_plaf_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_non_plaf_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_non_plaf_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_non_plaf_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_non_plaf_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_plaf = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_plaf_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_plaf_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_plaf_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_plaf_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mal_plaf_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ags = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ags_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ags_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ags_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ags_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ags_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ass_chom = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ass_chom_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ass_chom_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ass_chom_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ass_chom_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ass_chom_mt_sal = new System.Windows.Forms.Label();
        /// <summary>
        /// The groups from arcco1 through prev_cadres all carry the full six labels, with a base
        /// plus rate and amount for both employer and employee.
        /// </summary>
        System.Windows.Forms.Label lab_arcco1 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco1_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco1_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco1_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco1_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco1_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco2 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco2_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco2_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco2_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco2_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arcco2_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff1 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff1_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff1_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff1_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff1_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff1_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff2 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff2_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff2_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff2_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff2_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agff2_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arccoA = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arccoA_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arccoA_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arccoA_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arccoA_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_arccoA_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircB = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircB_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircB_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircB_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircB_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircB_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircC = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircC_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircC_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircC_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircC_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agircC_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cetABC = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cetABC_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cetABC_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cetABC_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cetABC_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_cetABC_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffA = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffA_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffA_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffA_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffA_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffA_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffB = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffB_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffB_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffB_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffB_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_agffB_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_apecB = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_apecB_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_apecB_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_apecB_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_apecB_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_apecB_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_prev_cadres = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_prev_cadres_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_prev_cadres_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_prev_cadres_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_prev_cadres_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_prev_cadres_mt_sal = new System.Windows.Forms.Label();
        /// <summary>
        /// The groups from taxe_apprentissage through taxe_salaire are employer-only again:
        /// caption, base, _to_emp and _mt_emp.
        /// </summary>
        System.Windows.Forms.Label lab_taxe_apprentissage = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_apprentissage_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_apprentissage_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_apprentissage_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_contrib_apprent = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_contrib_apprent_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_contrib_apprent_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_contrib_apprent_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_formation = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_formation_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_formation_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_formation_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_formation_cdd = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_formation_cdd_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_formation_cdd_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_formation_cdd_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_construction = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_construction_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_construction_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_construction_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_salaire = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_salaire_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_salaire_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_taxe_salaire_mt_emp = new System.Windows.Forms.Label();
        /// <summary>
        /// csg_ded has the opposite shape: base plus the employee pair, with no employer labels.
        /// </summary>
        System.Windows.Forms.Label lab_csg_ded = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_csg_ded_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_csg_ded_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_csg_ded_mt_sal = new System.Windows.Forms.Label();
        /// <summary>
        /// The fillon label group is separate from the bool fillon field, which is what the
        /// constructor sets when it picks the regime.
        /// </summary>
        System.Windows.Forms.Label lab_fillon = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fillon_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fillon_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_fillon_mt_emp = new System.Windows.Forms.Label();
        /// <summary>
        /// csg_hsup and h_sup_exo_po are employee-only. h_sup_exo_pp mixes the two shares, holding
        /// _to_sal and _to_emp but no amount labels.
        /// </summary>
        System.Windows.Forms.Label lab_csg_hsup = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_csg_hsup_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_csg_hsup_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_csg_hsup_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_h_sup_exo_po = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_h_sup_exo_po_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_h_sup_exo_po_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_h_sup_exo_po_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_h_sup_exo_pp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_h_sup_exo_pp_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_h_sup_exo_pp_to_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_h_sup_exo_pp_to_emp = new System.Windows.Forms.Label();
        /// <summary>
        /// gmp and mut skip the base and rate labels: a caption plus one employee and one employer
        /// label each, with mut's labels named _mt_sal and _mt_emp.
        /// </summary>
        System.Windows.Forms.Label lab_gmp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_gmp_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_gmp_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mut = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mut_mt_sal = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_mut_mt_emp = new System.Windows.Forms.Label();
        /// <summary>
        /// The forf_soc trio has no caption label, only amount, base and rate, and the bis trio
        /// declared near the top repeats that shape.
        /// </summary>
        System.Windows.Forms.Label lab_mt_forf_soc = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_base_forf_soc = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_to_forf_soc = new System.Windows.Forms.Label();
        /// <summary>
        /// The syndicat caption is declared after its detail labels. Field initializers run in
        /// textual order, but each one only creates an independent Label, so the order has no
        /// effect.
        /// </summary>
        System.Windows.Forms.Label lab_syndicat_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_syndicat_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_syndicat_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_syndicat = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_comp_af = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_comp_af_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_comp_af_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_comp_af_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ded_af = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ded_af_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ded_af_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_ded_af_mt_emp = new System.Windows.Forms.Label();
        /// <summary>
        /// Three penibilite groups, all employer-only with caption, base, _to_emp and _mt_emp.
        /// </summary>
        System.Windows.Forms.Label lab_penibilite_1_fac = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_1_fac_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_1_fac_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_1_fac_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_plus_fac = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_plus_fac_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_plus_fac_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_plus_fac_mt_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_univ = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_univ_base = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_univ_to_emp = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lab_penibilite_univ_mt_emp = new System.Windows.Forms.Label();
        #endregion
        /// <summary>
        /// Builds only the designer layout. No settings, pay data, calculation or saving runs, and
        /// every field keeps its declared default.
        /// </summary>
        public Form_bulletin_paie_4()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads, calculates and saves the slip for num_sala, num_emploi and num_paye in one pass.
        /// When valider is true, DialogResult reports whether both saves succeeded.
        /// </summary>
        public Form_bulletin_paie_4(int num_sala, int num_emploi, int num_paye, bool valider)
        {
            InitializeComponent();
            // The arguments are stored before any loading call, so they are already in place when
            // Charger_infos_paye and Remplir_elems run on this instance.
            this.validation = valider;
            this.num_emploi = num_emploi;
            this.num_paye = num_paye;
            this.num_sala = num_sala;
            // For example, num_sala 125 gives the text "Matricule : 125".
            this.num_sala_label.Text = "Matricule : " + num_sala.ToString();

            // Header texts come from static settings classes, so every slip built in the same
            // session shows the same company, SIRET, APE, URSSAF and convention values.
            this.entreprise_label.Text = Class_var.soc.Entete_soc();
            this.siret_label.Text = Class_societe._siret;
            this.ape_label.Text = Class_infos_paye._code_ape;
            this.urssaf_label.Text = Class_infos_paye._ursaaf;
            this.num_urssaf_label.Text = Class_infos_paye._num_ursaaf;
            this.convention_col_label.Text = Class_infos_paye._convention;

            // These two calls must run before the next line, which reads row 0 of dt, and before
            // the contract checks, which read code_contrat and dt.
            Charger_infos_paye();
            Remplir_elems();
            // Concatenation calls ToString on each cell, so a DBNull nom or prenom adds an empty
            // string rather than throwing. With nom N and prenom P the title is "BULLETIN N P "
            // followed by the period label's text.
            this.Text = "BULLETIN " + dt.Rows[0]["nom"] + " " + dt.Rows[0]["prenom"] + " " + periode_label.Text;

            // First choice of regime, and exactly one branch runs. CDL or CDO with the _lodeom
            // setting equal to "O" in any letter case gives lodeom. CAE turns both off. Any other
            // code, including CDL with the setting off, gives fillon.
            if ((code_contrat == "CDL" || code_contrat == "CDO") && Class_infos_paye._lodeom.ToUpper() == "O")
            {
                lodeom = true;
                fillon = false;
            }
            else if (code_contrat == "CAE")
            {
                lodeom = false;
                fillon = false;
            }
            else
            {
                //pour les autres on adopte l'inverse une fois lodeom supprimé, par defaut => Fillon
                lodeom = false;
                fillon = true;
            }

            // PRU overrides the result of the chain above. Age is measured from date_naissance to
            // fin_periode, and 45 or over turns off both lodeom and fillon and sets exopro45
            // instead.
            if (code_contrat == "PRU")
            {
                // Age in years is days divided by 365.25. For example, 16,500 days gives about
                // 45.17, which passes, while 16,400 days gives about 44.90, which fails.
                TimeSpan t = fin_periode - date_naissance;
                if ((t.TotalDays / 365.25) >= 45)
                {
                    exopro45 = true;
                    lodeom = false;
                    fillon = false;
                }
                else
                {
                    // The warning blocks until it is dismissed. The code is then downgraded to
                    // PRO, which is why the PRO test comes after this block: a PRU employee under
                    // 45 gets the PRO regime in the same pass.
                    MessageBox.Show("Probleme configuration contrat pro supérieur a 45 ans ! pour " + nom + " " + num_sala + "\nVeuillez revoir sa fiche.");
                    code_contrat = "PRO";
                }
            }

            // PRO replaces whatever the first chain chose. A seniority date before the cutoff
            // literal gives lodeom, and any later date gives fillon.
            if (code_contrat == "PRO")
            {
                // Convert.ToDateTime on a DBNull cell throws InvalidCastException. A PRO contract
                // therefore needs date_anciennete filled in dt's first row, and the literal parses
                // to the same date in either day/month order.
                if (Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < Convert.ToDateTime("01/01/2008"))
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

            // Runs only after lodeom, fillon and exopro45 have their final values, so whatever it
            // reads of them reflects the regime chosen above.
            Calculer_charges();

            // With validation, the accounting save runs only if the contribution save returned
            // true, because && short-circuits. DialogResult becomes OK only when both succeed.
            // Without validation, only the contributions are saved and their result is ignored.
            if (validation)
            {
                if (Enregistrer_cotisations() && Enregistrer_compta())
                    this.DialogResult = DialogResult.OK;
                else
                    this.DialogResult = DialogResult.Cancel;
            }
            else
                Enregistrer_cotisations();
        }
        #region calculer_charges

        #region methodes
        /// <summary>
        /// Prints the slip under the window title, or exports it when pdf is true. When the job has
        /// ended by the month's end, it then prints the three leaving documents in a fixed order.
        /// </summary>
        public void Imprimer(bool pdf)
        {
            try
            {
                // The form itself is handed to PrintForm. The title set by the constructor becomes
                // the job name, so Imprimer expects the parameterised constructor to have run.
                PrintForm pf = new PrintForm(this, false);
                pf.Name = this.Text;
                pf.pdf = pdf;
                pf.Print(this, false, 0, 1);

                // False while date_fin_emploi keeps its far-future default. An end date on or
                // before fin_mois triggers the extra documents.
                if (date_fin_emploi <= fin_mois)
                {
                    {
                        // Each document sits in its own brace block so the name f can be reused.
                        // Each form is shown, printed with the same pdf flag, and disposed before
                        // the next one is created.
                        Form_solde_tout_compte f = new Form_solde_tout_compte(num_sala, num_emploi);
                        f.Show();
                        f.Imprimer(pdf);
                        f.Dispose();
                    }
                    {
                        Form_certif_travail f = new Form_certif_travail(num_sala, date_fin_emploi, false);
                        f.Show();
                        f.Imprimer(pdf);
                        f.Dispose();
                    }
                    {
                        BraleZo.ComptaPaye.PAYE.editions.Form_bordereau_assedic f = new editions.Form_bordereau_assedic(num_sala);
                        f.Show();
                        f.Imprimer(pdf);
                        f.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                // One try covers the slip and all three documents. The first exception stops the
                // remaining prints and is reported with the current company name and the
                // Program.maj value.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        /// <summary>
        /// Hides a header caption together with its value label for each optional field whose
        /// display setting is off. The settings are only read, never changed, so fields already
        /// visible stay visible.
        /// </summary>
        private void Cacher_infos()
        {
            try
            {
                // Each check is independent, so any mix of coefficient, job, contract and category
                // can be hidden. The label numbers pair each caption with its value label.
                if (!Class_infos_paye._aff_coeff)
                {
                    this.label15.Visible = false;
                    this.coef_label.Visible = false;
                }
                if (!Class_infos_paye._aff_emploi)
                {
                    this.label42.Visible = false;
                    this.emlpoi_label.Visible = false;
                }
                if (!Class_infos_paye._aff_contrat)
                {
                    this.label41.Visible = false;
                    this.contrat_label.Visible = false;
                }
                if (!Class_infos_paye._aff_categorie)
                {
                    this.label9.Visible = false;
                    this.cat_label.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // Reports the same way as Imprimer, except that the Program.maj value is prefixed
                // with " v.".
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }
        #endregion
    }
}
